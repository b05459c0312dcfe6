/*
 * Holds every score banner setting as an option object, each created with its default value. The
 * integer indexes give each field's place: DisplaySettings renumbers them 1 to n, and
 * ScoreBannerScreen sorts by them when laying out the strip. The boolean switches are combined
 * there with the config's flags, and the colours are read on each paint.
 */
using System.Drawing;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// Settings of the score banner window: the display order of its fields (team fields 1 to 3,
    /// main fields 1 to 7), the fields shown, and its colours.
    /// </summary>
    internal class ScoreBannerOption : BaseOptionObject
    {
        /// <summary>
        /// Default team order: logo, then name, then score. When mirrored, the visitor's order is
        /// reversed on screen, but these values stay the same.
        /// </summary>
        public IntegerOption TeamIndexTeamLogo = new IntegerOption(1);
        public IntegerOption TeamIndexTeamName = new IntegerOption(2);
        public IntegerOption TeamIndexTeamScore = new IntegerOption(3);
        /// <summary>
        /// Default main order follows the declaration order below, 1 to 7.
        /// </summary>
        public IntegerOption MainIndexScoreboardLogo = new IntegerOption(1);
        public IntegerOption MainIndexTeamHome = new IntegerOption(2);
        public IntegerOption MainIndexTeamVisitor = new IntegerOption(3);
        public IntegerOption MainIndexPeriod = new IntegerOption(4);
        public IntegerOption MainIndexPeriodTime = new IntegerOption(5);
        public IntegerOption MainIndexShotClock = new IntegerOption(6);
        public IntegerOption MainIndexDownAndDistance = new IntegerOption(7);
        /// <summary>
        /// All four switches start off. Title and timeouts also need the config's ShownFieldTitle
        /// and ShownFieldTOLs to appear.
        /// </summary>
        public BooleanOption ShownFieldsTitle = new BooleanOption(false);
        public BooleanOption ShownFieldsTimeouts = new BooleanOption(false);
        public BooleanOption MirrorTeamDisplayOrder = new BooleanOption(false);
        public BooleanOption AlwaysOnTop = new BooleanOption(false);
        /// <summary>
        /// A dark grey that fills the strip behind the fields.
        /// </summary>
        public ColorOption ColorBackground = new ColorOption(Color.FromArgb(64, 64, 64));
        /// <summary>
        /// Fills the whole client area before anything else is drawn, so the title band and any
        /// area too small to lay out show this key colour.
        /// </summary>
        public ColorOption ColorChromaKeyBackground = new ColorOption(Color.Green);
        public ColorOption ColorSeparators = new ColorOption(Color.White);
        public ColorOption ColorTitleForeColor = new ColorOption(Color.White);
        public ColorOption ColorPeriodForeColor = new ColorOption(Color.Black);
        public ColorOption ColorPeriodBackColor = new ColorOption(Color.White);
        public ColorOption ColorTimeForeColor = new ColorOption(Color.Black);
        public ColorOption ColorTimeBackColor = new ColorOption(Color.White);
        /// <summary>
        /// White text on red for the shot clock box.
        /// </summary>
        public ColorOption ColorShotClockForeColor = new ColorOption(Color.White);
        public ColorOption ColorShotClockBackColor = new ColorOption(Color.Red);
        public ColorOption ColorNameForeColorHome = new ColorOption(Color.White);
        public ColorOption ColorNameBackColorHome = new ColorOption(Color.Black);
        public ColorOption ColorScoreForeColorHome = new ColorOption(Color.White);
        public ColorOption ColorScoreBackColorHome = new ColorOption(Color.Black);
        /// <summary>
        /// Lit and unlit colours of the timeout lights; a team's first N lights, where N is its
        /// timeouts left, use the lit colour.
        /// </summary>
        public ColorOption ColorTolLitColorHome = new ColorOption(Color.Yellow);
        public ColorOption ColorTolUnlitColorHome = new ColorOption(Color.Black);
        public ColorOption ColorNameForeColorVisitor = new ColorOption(Color.White);
        public ColorOption ColorNameBackColorVisitor = new ColorOption(Color.Black);
        public ColorOption ColorScoreForeColorVisitor = new ColorOption(Color.White);
        public ColorOption ColorScoreBackColorVisitor = new ColorOption(Color.Black);
        public ColorOption ColorTolLitColorVisitor = new ColorOption(Color.Yellow);
        public ColorOption ColorTolUnlitColorVisitor = new ColorOption(Color.Black);
    }
}
