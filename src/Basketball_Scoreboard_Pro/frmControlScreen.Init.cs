/*
 * Builds the control screen around a scoreboard. Each LED field gets a handler joining it to a
 * formatted source and, where one is given, a controller. Each scoreboard flag gets a
 * SourceGenericWatcher, and a SourceSelector switches the main clock LED among period time,
 * timeout and time of day. The logo pictures are then tied to their file options, and text sizing
 * and key debouncing are set up before stretching and options. Order matters: InitializeComponent
 * must run before any control is used, and the selector field must be set before its callback
 * acts.
 */
using System.Collections.Generic;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModularUI;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Pro
{
    partial class frmControlScreen
    {
        /// <summary>
        /// The framework makes the screen with its scoreboard. Every field is shown by its
        /// handler or watcher, fed from the scoreboard's formatted values and controllers; the
        /// fouls fields have no controller, because their entries go through the player prompt.
        /// The layout is recorded for stretching before the options are applied.
        /// </summary>
        public frmControlScreen(BasketballScoreboardPro TheScoreboard)
        {
            Disposed += frmControlScreen_Disposed;
            FormClosing += frmControlScreen_FormClosing;
            FormClosed += frmControlScreen_FormClosed;
            Shown += frmControlScreen_Shown;
            KeyDown += frmControlScreen_KeyDown;
            KeyUp += frmControlScreen_KeyUp;
            SizeChanged += frmControlScreen_SizeChanged;
            CodeResizingChanged += frmControlScreen_CodeResizingChanged;
            Activated += frmControlScreen_Activated;
            Deactivate += frmControlScreen_Deactivate;
            m_oCover = new GALRARIX.Common.RedrawCover(this);

            // Creates the LEDs, labels and pictures that every step below uses.
            InitializeComponent();
            // Tab moves between the fields only, as on the earlier version's control screen, and
            // the arrows reach the keys (possession) from a clicked button too.
            foreach (System.Windows.Forms.Control TheControl in Controls)
            {
                // Only the form's direct children are checked; buttons inside containers keep
                // their TabStop.
                if (TheControl is System.Windows.Forms.Button)
                {
                    TheControl.TabStop = false;
                }
            }
            GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new System.Type[] { typeof(System.Windows.Forms.Button) }, null);

            m_oScoreboard = TheScoreboard;
            // The caption is the screen name, a dash and the program name.
            Text = SCREEN_NAME + " - " + m_oScoreboard.ProgramName;

            // Made without a source or controller; these come with the main clock source option
            // applied below.
            m_oMainClockHandler = UIHelper.CreateTimeHandler(ledtMainClock, TimeHandler.TimeModeEnum.MinutesSeconds, null, null);
            // The shot clock is shown in seconds with decimals, the main clock in minutes and
            // seconds.
            m_oShotClockTimeHandler = UIHelper.CreateTimeHandler(ledtShotClock, TimeHandler.TimeModeEnum.SecondsDecimals, m_oScoreboard.ShotClockTimeFormatted, m_oScoreboard.ShotClockTimeController);
            m_oShotClockTime = m_oScoreboard.ShotClockTime;
            m_oLeftScoreHandler = UIHelper.CreateNumberHandler(lednLeftScore, m_oScoreboard.Team1ScoreFormatted, m_oScoreboard.Team1ScoreController);
            m_oLeftFoulsHandler = UIHelper.CreateNumberHandler(lednLeftFouls, m_oScoreboard.Team1FoulsFormatted, null);
            m_oLeftTolHandler = UIHelper.CreateNumberHandler(lednLeftTol, m_oScoreboard.Team1TolFormatted, m_oScoreboard.Team1TolController);
            m_oRightScoreHandler = UIHelper.CreateNumberHandler(lednRightScore, m_oScoreboard.Team2ScoreFormatted, m_oScoreboard.Team2ScoreController);
            m_oRightFoulsHandler = UIHelper.CreateNumberHandler(lednRightFouls, m_oScoreboard.Team2FoulsFormatted, null);
            m_oRightTolHandler = UIHelper.CreateNumberHandler(lednRightTol, m_oScoreboard.Team2TolFormatted, m_oScoreboard.Team2TolController);
            m_oPeriodHandler = UIHelper.CreateNumberHandler(lednPeriod, m_oScoreboard.PeriodFormatted, m_oScoreboard.PeriodController);
            // The player fouls and player number fields have controllers, unlike the team fouls
            // fields.
            m_oPlayerFoulsHandler = UIHelper.CreateNumberHandler(lednPlayerFouls, m_oScoreboard.PlayerFoulsFormatted, m_oScoreboard.PlayerFoulsController);
            // The player number is a string, so it gets a StringHandler, not a NumberHandler.
            m_oPlayerNumberHandler = UIHelper.CreateStringHandler(lednPlayerNumber, m_oScoreboard.PlayerNumberFormatted, m_oScoreboard.PlayerNumberController);
            // The possession handler is given only its source.
            m_oGamePossessionHandler = new GALRARIX.PossessionComponents.PossessionHandler();
            m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;
            m_oTeam1PlayerStatisticsController = m_oScoreboard.Team1PlayerStatisticsController;
            m_oTeam2PlayerStatisticsController = m_oScoreboard.Team2PlayerStatisticsController;

            // Each watcher is stored before its source is set, so the first DataChanged already
            // reaches this form's handler.
            m_oTeam1SingleBonusWatcher = new SourceGenericWatcher<bool>();
            m_oTeam1SingleBonusWatcher.Source = m_oScoreboard.Team1SingleBonus;
            m_oTeam1DoubleBonusWatcher = new SourceGenericWatcher<bool>();
            m_oTeam1DoubleBonusWatcher.Source = m_oScoreboard.Team1DoubleBonus;
            m_oTeam2SingleBonusWatcher = new SourceGenericWatcher<bool>();
            m_oTeam2SingleBonusWatcher.Source = m_oScoreboard.Team2SingleBonus;
            m_oTeam2DoubleBonusWatcher = new SourceGenericWatcher<bool>();
            m_oTeam2DoubleBonusWatcher.Source = m_oScoreboard.Team2DoubleBonus;
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            m_oCanStartMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStartMainClockWatcher.Source = m_oScoreboard.CanStartMainClock;
            m_oCanStopMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopMainClockWatcher.Source = m_oScoreboard.CanStopMainClock;
            m_oCanResetMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanResetMainClockWatcher.Source = m_oScoreboard.CanResetMainClock;
            // This watcher carries the timeout type enum rather than a flag.
            m_oTimeoutTypeWatcher = new SourceGenericWatcher<BasketballScoreboardPro.TimeoutTypeEnum>();
            m_oTimeoutTypeWatcher.Source = m_oScoreboard.TimeoutType;
            m_oCanToggleTimeOfDayWatcher = new SourceGenericWatcher<bool>();
            m_oCanToggleTimeOfDayWatcher.Source = m_oScoreboard.CanToggleTimeOfDay;
            m_oCanStartShotClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStartShotClockWatcher.Source = m_oScoreboard.CanStartShotClock;
            m_oCanStopShotClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopShotClockWatcher.Source = m_oScoreboard.CanStopShotClock;
            m_oCanResetShotClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanResetShotClockWatcher.Source = m_oScoreboard.CanResetShotClock;
            m_oCanShowScoreboardWatcher = new SourceGenericWatcher<bool>();
            m_oCanShowScoreboardWatcher.Source = m_oScoreboard.CanShowScoreboard;

            // The video player control works through the scoreboard's own controller.
            vpcVideoPlayerControl.VideoPlayerController = m_oScoreboard.VideoPlayerController;

            // Maps each main clock source to its option: the text to show, the controller, the
            // caption and the clock behind it.
            Dictionary<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> oMainClockSources = new Dictionary<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>();
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "PERIOD TIME", m_oScoreboard.PeriodTime));
            // Timeout is given no controller, unlike period time.
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "TIMEOUT", m_oScoreboard.TimeoutTime));
            // Time of day has no controller and no clock; its running state is fixed at Running.
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "TIME OF DAY", null, MainClockSourceOption.ConstantRunningStateEnum.Running));
            // The selector hands over the first option while it is being made, before this field
            // holds it, and SetMainClockSource reads the field; so that option is applied after.
            m_oMainClockSourceSelector = new SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(m_oScoreboard.MainClockSource, oMainClockSources, delegate (MainClockSourceOption TheOption)
            {
                if (m_oMainClockSourceSelector != null)
                {
                    SetMainClockSource(TheOption);
                }
            });
            // Applied by hand with the selector's current source, e.g. the TIMEOUT option when the
            // scoreboard's source is Timeout.
            SetMainClockSource(oMainClockSources[m_oMainClockSourceSelector.CurrentSource]);

            m_oFileOptionAppliers = new FileOptionApplierList();
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.Team1.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.Image));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.Team2.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.Image));
            // The scoreboard logo option feeds two picture boxes, so it is added once for each.
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.Image));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogoNoShotClock, FileOptionApplier.PictureBoxPropertyEnum.Image));

            // Team names are sized as one group, apart from the caption labels below.
            m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeLabels = new GALRARIX.Common.TextAutoSize(false, lblLeftScore, lblRightScore, lblLeftFouls, lblRightFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblShotClock, lblPeriod, lblPossession, lblBonus, lblPlayerNumber, lblPlayerFoul);
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

            m_oStretch = new GALRARIX.Stretch.Stretch(this, null);
            // Records the layout as designed, before options change any control.
            m_oStretch.RecordProps();

            // The shot clock's running display is set once from the current state.
            UpdateShotClockRunningDisplay();
            ApplyOptions();
            // Set last, so it is true only once every field above is in place.
            m_Constructed = true;
        }
    }
}
