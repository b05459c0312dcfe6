using GALRARIX.LED;
using GALRARIX.OptionsModularUI;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Pro
{
    partial class frmShotClockPortraitWithoutPeriodTime
    {
        /// <summary>
        /// Made with its scoreboard like the other screens; no screen group offers it.
        /// </summary>
        public frmShotClockPortraitWithoutPeriodTime(BasketballScoreboardPro TheScoreboard)
        {
            Disposed += frmShotClockPortraitWithoutPeriodTime_Disposed;
            FormClosing += frmShotClockPortraitWithoutPeriodTime_FormClosing;
            FormClosed += frmShotClockPortraitWithoutPeriodTime_FormClosed;
            Shown += frmShotClockPortraitWithoutPeriodTime_Shown;
            KeyDown += frmShotClockPortraitWithoutPeriodTime_KeyDown;
            KeyUp += frmShotClockPortraitWithoutPeriodTime_KeyUp;
            SizeChanged += frmShotClockPortraitWithoutPeriodTime_SizeChanged;
            CodeResizingChanged += frmShotClockPortraitWithoutPeriodTime_CodeResizingChanged;
            Activated += frmShotClockPortraitWithoutPeriodTime_Activated;
            Deactivate += frmShotClockPortraitWithoutPeriodTime_Deactivate;
            m_oCover = new GALRARIX.Common.RedrawCover(this);

            InitializeComponent();

            // m_oScoreboard must be set before the title and every handler, watcher and applier
            // below that read from it.
            m_oScoreboard = TheScoreboard;
            Text = SCREEN_NAME + " - " + m_oScoreboard.ProgramName;

            // Only the shot clock gets a time handler. Unlike frmShotClockPortrait, no main clock
            // handler or source selector is made.
            m_oShotClockTimeHandler = UIHelper.CreateTimeHandler(ledtShotClock, TimeHandler.TimeModeEnum.SecondsDecimals, m_oScoreboard.ShotClockTimeFormatted, m_oScoreboard.ShotClockTimeController);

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
