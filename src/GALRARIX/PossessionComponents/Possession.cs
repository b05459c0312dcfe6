/*
 * Holds which team has the ball as one enum value on the generic scoreboard item base, and hands
 * out a read-only view that wraps this same item rather than a snapshot of it.
 */
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
    /// <summary>
    /// Which team has the ball, if any.
    /// </summary>
    public class Possession : SingleValueEnhancedGeneric<Possession.PossessionEnum, EnumOption<Possession.PossessionEnum>>
    {
        public enum PossessionEnum
        {
            None = 0,
            Team1 = 1,
            Team2 = 2
        }

        /// <summary>
        /// Created on the first call to AsReadOnly and reused after that, so every caller gets the
        /// same wrapper object.
        /// </summary>
        private PossessionReadOnly m_oReadOnly;

        public Possession(PossessionEnum InitialValue) : base(InitialValue)
        {
        }

        public Possession(PossessionEnum InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : base(InitialValue, TheScoreboardItemContainer, TheName)
        {
        }

        public Possession(PossessionEnum InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName, ScoreboardItemFeatures EnabledScoreboardItemFeatures) : base(InitialValue, TheScoreboardItemContainer, TheName, EnabledScoreboardItemFeatures)
        {
        }

        /// <summary>
        /// Hides the base AsReadOnly with one typed as PossessionReadOnly; a call made through a
        /// base-typed reference reaches the base method instead.
        /// </summary>
        public new PossessionReadOnly AsReadOnly()
        {
            if (m_oReadOnly == null)
            {
                m_oReadOnly = new PossessionReadOnly(this);
            }
            return m_oReadOnly;
        }

        /// <summary>
        /// Supplies the option object that stores the value: an EnumOption starting at
        /// DefaultValue.
        /// </summary>
        protected override EnumOption<PossessionEnum> CreateOption(PossessionEnum DefaultValue)
        {
            return new EnumOption<PossessionEnum>(DefaultValue);
        }
    }
}
