using System.Collections.Generic;
using GALRARIX.LED;
using GALRARIX.OptionsModularUI;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Pro
{
    partial class frmShotClockPortrait
    {
        /// <summary>
        /// The framework makes the screen with its scoreboard, for shot clock screen 1 and 2. The
        /// main clock shows whichever source the scoreboard's main clock follows.
        /// </summary>
        public frmShotClockPortrait(BasketballScoreboardPro TheScoreboard)
        {
            Disposed += frmShotClockPortrait_Disposed;
            FormClosing += frmShotClockPortrait_FormClosing;
            FormClosed += frmShotClockPortrait_FormClosed;
            Shown += frmShotClockPortrait_Shown;
            KeyDown += frmShotClockPortrait_KeyDown;
            KeyUp += frmShotClockPortrait_KeyUp;
            SizeChanged += frmShotClockPortrait_SizeChanged;
            CodeResizingChanged += frmShotClockPortrait_CodeResizingChanged;
            Activated += frmShotClockPortrait_Activated;
            Deactivate += frmShotClockPortrait_Deactivate;
            m_oCover = new GALRARIX.Common.RedrawCover(this);

            InitializeComponent();

            // m_oScoreboard must be set before anything below, because the title, time handlers,
            // watchers and option appliers all read from it.
            m_oScoreboard = TheScoreboard;
            Text = SCREEN_NAME + " - " + m_oScoreboard.ProgramName;

            // The main clock starts with no source and no controller. The selector below picks its
            // source and reports changes through selectorMainClockSourceChanged.
            m_oMainClockHandler = UIHelper.CreateTimeHandler(ledtMainClock, TimeHandler.TimeModeEnum.MinutesSeconds, null, null);
            m_oShotClockTimeHandler = UIHelper.CreateTimeHandler(ledtShotClock, TimeHandler.TimeModeEnum.SecondsDecimals, m_oScoreboard.ShotClockTimeFormatted, m_oScoreboard.ShotClockTimeController);

            Dictionary<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> oMainClockSources = new Dictionary<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>();
            // Only period time gets a controller; timeout time and time of day are given a display
            // source alone. Dictionary.Add throws on a repeated key, so each enum value may appear
            // only once.
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController));
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted));
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay));
            // The selector starts on whatever MainClockSource the scoreboard holds right now.
            m_oMainClockSourceSelector = new SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(m_oScoreboard.MainClockSource, oMainClockSources, selectorMainClockSourceChanged);

            // Each watcher is stored before its source is set, so the first DataChanged already
            // reaches this form's handler.
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            m_oShotClockExpirationBorderShownWatcher = new SourceGenericWatcher<bool>();
            m_oShotClockExpirationBorderShownWatcher.Source = m_oScoreboard.ShotClockExpirationBorderShown;

            m_oFileOptionAppliers = new FileOptionApplierList();
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.Image));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureBackgroundPictureShotClockScreen, FileOptionApplier.CreateApplyCallbackForBackgroundImage(this));
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

            m_oStretch = new GALRARIX.Stretch.Stretch(this, null);
            // This runs after InitializeComponent, so it records the properties of the controls
            // the designer has just built.
            m_oStretch.RecordProps();

            // This runs last, once every handler, watcher, applier and the stretch above exist.
            ApplyOptions();
        }
    }
}
