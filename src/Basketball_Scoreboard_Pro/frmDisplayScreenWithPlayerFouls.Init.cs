/*
 * Builds the display screen around one BasketballScoreboardPro by hooking the form's events,
 * creating the designer controls and binding each LED field to a handler fed from the scoreboard.
 * The main clock field is the exception: a source selector chooses among period time, timeout time
 * and time of day and hands the chosen option to ApplyMainClockSourceOption. Watchers for the
 * bonus, fouled-out and created-by flags, file appliers for logos and pictures, auto-size groups
 * and a stretch recorder are then set up in turn. ApplyOptions runs last, once all of these exist.
 */
using System.Collections.Generic;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModularUI;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Pro
{
    partial class frmDisplayScreenWithPlayerFouls
    {
        /// <summary>
        /// The framework makes the screen with its scoreboard. Every field is shown by its
        /// handler or watcher, fed from the scoreboard's formatted values and controllers; the
        /// fouls fields have no controller, because their entries go through the player prompt.
        /// The scoreboard panel's layout is recorded for stretching before the options are
        /// applied.
        /// </summary>
        public frmDisplayScreenWithPlayerFouls(BasketballScoreboardPro TheScoreboard)
        {
            // These form events are wired before InitializeComponent creates any control.
            Disposed += frmDisplayScreenWithoutStats_Disposed;
            FormClosing += frmDisplayScreenWithoutStats_FormClosing;
            FormClosed += frmDisplayScreenWithoutStats_FormClosed;
            Shown += frmDisplayScreenWithoutStats_Shown;
            KeyDown += frmDisplayScreenWithoutStats_KeyDown;
            KeyUp += frmDisplayScreenWithoutStats_KeyUp;
            CodeResizingChanged += frmDisplayScreenWithoutStats_CodeResizingChanged;
            Activated += frmDisplayScreenWithoutStats_Activated;
            Deactivate += frmDisplayScreenWithoutStats_Deactivate;
            m_oCover = new GALRARIX.Common.RedrawCover(this);

            // Must run before the handlers below, since they receive the designer's controls
            // (ledtMainClock, lednLeftScore and so on), which are null until this call.
            InitializeComponent();

            // Stored before the title and handlers, which all read from this field.
            m_oScoreboard = TheScoreboard;
            // The window title joins SCREEN_NAME, " - " and the program name.
            Text = SCREEN_NAME + " - " + m_oScoreboard.ProgramName;

            // The main clock handler starts with a null source and controller; its value comes
            // from whichever option the main clock source selector below passes to
            // ApplyMainClockSourceOption.
            m_oMainClockHandler = UIHelper.CreateTimeHandler(ledtMainClock, TimeHandler.TimeModeEnum.MinutesSeconds, null, null);
            // The shot clock uses the seconds-with-decimals mode, unlike the minutes-and-seconds
            // main clock.
            m_oShotClockTimeHandler = UIHelper.CreateTimeHandler(ledtShotClock, TimeHandler.TimeModeEnum.SecondsDecimals, m_oScoreboard.ShotClockTimeFormatted, m_oScoreboard.ShotClockTimeController);
            m_oLeftScoreHandler = UIHelper.CreateNumberHandler(lednLeftScore, m_oScoreboard.Team1ScoreFormatted, m_oScoreboard.Team1ScoreController);
            m_oLeftFoulsHandler = UIHelper.CreateNumberHandler(lednLeftFouls, m_oScoreboard.Team1FoulsFormatted, null);
            m_oLeftTolHandler = UIHelper.CreateNumberHandler(lednLeftTol, m_oScoreboard.Team1TolFormatted, m_oScoreboard.Team1TolController);
            m_oRightScoreHandler = UIHelper.CreateNumberHandler(lednRightScore, m_oScoreboard.Team2ScoreFormatted, m_oScoreboard.Team2ScoreController);
            m_oRightFoulsHandler = UIHelper.CreateNumberHandler(lednRightFouls, m_oScoreboard.Team2FoulsFormatted, null);
            m_oRightTolHandler = UIHelper.CreateNumberHandler(lednRightTol, m_oScoreboard.Team2TolFormatted, m_oScoreboard.Team2TolController);
            m_oPeriodHandler = UIHelper.CreateNumberHandler(lednPeriod, m_oScoreboard.PeriodFormatted, m_oScoreboard.PeriodController);
            m_oPlayerFoulsHandler = UIHelper.CreateNumberHandler(lednPlayerFouls, m_oScoreboard.PlayerFoulsFormatted, m_oScoreboard.PlayerFoulsController);
            // The player number goes through a string handler, while the other fields here use
            // number handlers.
            m_oPlayerNumberHandler = UIHelper.CreateStringHandler(lednPlayerNumber, m_oScoreboard.PlayerNumberFormatted, m_oScoreboard.PlayerNumberController);
            // The possession handler takes no control here and gets its data only through Source.
            m_oGamePossessionHandler = new GALRARIX.PossessionComponents.PossessionHandler();
            m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;

            // Dictionary.Add throws on a repeated key, so each main clock source value can appear
            // only once. Only the period time option gets a controller; timeout gets a formatted
            // value alone and time of day gets the scoreboard's TimeOfDay.
            Dictionary<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption> oMainClockSources = new Dictionary<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>();
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController));
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted));
            oMainClockSources.Add(BasketballScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay));
            // Links the scoreboard's MainClockSource value to the three options above and to the
            // callback that applies the chosen one.
            m_oMainClockSourceSelector = new SourceSelector<BasketballScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(m_oScoreboard.MainClockSource, oMainClockSources, ApplyMainClockSourceOption);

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
            m_oPlayerFouledOutWatcher = new SourceGenericWatcher<bool>();
            m_oPlayerFouledOutWatcher.Source = m_oScoreboard.PlayerFouledOut;
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            // The video player controller is only kept as a reference from the scoreboard.
            m_oVideoPlayerController = m_oScoreboard.VideoPlayerController;

            // Pairs each file option with a callback. Team and scoreboard logos go into picture
            // box images, the two top pictures use this form's own callback, and the background
            // picture goes onto the form.
            m_oFileOptionAppliers = new FileOptionApplierList();
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.Team1.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.Image));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.Team2.Logo, FileOptionApplier.CreateApplyCallbackForPictureBox(picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.Image));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureScoreboardLogo, FileOptionApplier.CreateApplyCallbackForPictureBox(picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.Image));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture));
            m_oFileOptionAppliers.Add(m_oScoreboard.Options.PictureBackgroundPictureDisplayScreen, FileOptionApplier.CreateApplyCallbackForBackgroundImage(this));

            // Three separate auto-size groups, so team names, bonus labels and the smaller
            // captions are each sized together within their own group.
            m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeBonusIndicators = new GALRARIX.Common.TextAutoSize(false, lblLeftSingleBonus, lblLeftDoubleBonus, lblRightSingleBonus, lblRightDoubleBonus);
            m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft = new GALRARIX.Common.TextAutoSize(false, lblShotClock, lblPeriod, lblLeftFouls, lblRightFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft);
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

            // Created after InitializeComponent, so RecordProps captures the designer's layout of
            // the scoreboard panel.
            m_oStretch = new GALRARIX.Stretch.Stretch(pspMainScoreboard, null);
            m_oStretch.RecordProps();

            // Runs only after handlers, appliers, auto-size groups and the stretch recorder exist.
            ApplyOptions();
        }
    }
}
