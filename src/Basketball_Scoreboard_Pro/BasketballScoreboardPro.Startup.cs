/*
 * Builds and wires every part of the scoreboard at start-up. InitializeScoreboard first creates
 * the shared item container, where the later steps register their values by name, and loads the
 * options. It then runs the Initialize steps in an order where each step uses objects made by the
 * ones before it. It checks the licence, applies the options once and refreshes the dependent
 * flags. It then either shows the intro or launches straight away. ScoreboardLaunched runs after
 * the screens exist: it restores the saved game, starts the timers and handles the first-run
 * set-up.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;
using Basketball_Scoreboard_Pro.My;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// The scoreboard's start-up: its parts are made and joined in InitializeScoreboard, and the
    /// work that needs the screens shown runs in ScoreboardLaunched.
    /// </summary>
    public partial class BasketballScoreboardPro
    {
        #region Formatters
        /// <summary>
        /// Each formatter wraps one clock or number and registers the display string it produces in
        /// m_oScoreboardItems under its own name; the watchers and the main clock selector read
        /// these strings rather than the raw values.
        /// </summary>
        private TimeFormatter m_oPeriodTimeFormatter;
        private TimeFormatter m_oTimeoutTimeFormatter;
        private TimeFormatter m_oShotClockTimeFormatter;
        /// <summary>
        /// A second formatter over the same shot clock, kept apart because the data output needs
        /// plain whole seconds rather than the display format.
        /// </summary>
        private TimeFormatter m_oShotClockTimeFormatterSportzcast;
        /// <summary>
        /// m_oPeriodFormatter and m_oPeriodFormatterSportzcast both read m_oPeriod; the first is
        /// built with no explicit format, the second with the general number format.
        /// </summary>
        private NumberFormatter m_oPeriodFormatter;
        private NumberFormatter m_oPeriodFormatterSportzcast;
        private NumberFormatter m_oTeam1ScoreFormatter;
        private NumberFormatter m_oTeam2ScoreFormatter;
        private NumberFormatter m_oTeam1FoulsFormatter;
        private NumberFormatter m_oTeam2FoulsFormatter;
        private NumberFormatter m_oTeam1TolFormatter;
        private NumberFormatter m_oTeam2TolFormatter;
        private NumberFormatter m_oPlayerFoulsFormatter;
        #endregion

        #region Start-up
        // Program codes of the levels the program is sold in (the earlier version's codes): level 1
        // without the control screen, level 2 with it, level 3 adds the web remote and the score
        // banner, level 4 adds videos. Each "without NorriRex" code is the same level without the
        // created-by text; none is known for levels 1 and 2.
        private const long PROGRAM_CODE_WITHOUT_CONTROL_SCREEN = 1013;
        private const long PROGRAM_CODE_WITH_CONTROL_SCREEN = 1014;
        private const long PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER = 1073;
        private const long PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER_WITHOUT_NORRIREX = 1074;
        private const long PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER_VIDEOS = 1163;
        private const long PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER_VIDEOS_WITHOUT_NORRIREX = 1164;

        /// <summary>
        /// The save timer's interval is ten times the clock timer's, and the licence recheck's is
        /// 15 * 60 * 1000 = 900000, nine hundred times the save interval.
        /// </summary>
        private const int CLOCK_TIMER_INTERVAL = 100;
        private const int SAVE_STATE_TIMER_INTERVAL = 1000;
        private const int REGISTRATION_DURING_RUN_TIMER_INTERVAL = 15 * 60 * 1000;

        /// <summary>
        /// The shared registry of named scoreboard items; it must exist before anything else is
        /// built, since nearly every value below is constructed with it and a unique name.
        /// </summary>
        private ScoreboardItemContainer m_oScoreboardItems;
        private System.Drawing.Icon m_oIcon;

        /// <summary>
        /// The program's icon for its dialogs; null when the program file has none.
        /// </summary>
        internal System.Drawing.Icon Icon
        {
            get
            {
                return m_oIcon;
            }
        }

        /// <summary>
        /// Makes every part of the scoreboard and joins them, checks the licence, applies the options
        /// once, then shows the intro, or launches the screens at once when the intro is switched off.
        /// </summary>
        protected override void InitializeScoreboard()
        {
            // Made first because each later Initialize step registers into it; the two lists start
            // empty here.
            m_oScoreboardItems = new ScoreboardItemContainer();
            m_oWeakReferences = new List<WeakReference>();
            m_oFileOptionAppliers = new List<FileOptionApplier>();
            try
            {
                // ExtractAssociatedIcon can throw for a path it cannot read; the program then runs
                // with a null Icon instead of failing at start-up.
                m_oIcon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            }
            catch (Exception)
            {
                m_oIcon = null;
            }

            // Options are loaded from the registry before anything else is built, since
            // InitializeClocks reads the period direction and lengths, and the banner and web
            // remote read the interactive options.
            InitializeOptions();
            // Sets up the level codes and the licensed-feature list before any licence check runs
            // further down.
            InitializeRegistration();
            // The created-by text is shared only as network state; unlike the team names it
            // carries no DataOutput feature.
            m_oCreatedBy = new MD.StringComponents.StringValue("", m_oScoreboardItems, "CreatedBy", SingleValueEnhancedGeneric<string, BaseOptionValue<string>>.ScoreboardItemFeatures.NetworkState);
            UpdateCreatedBy();
            m_oActionSender = new GALRARIX.NetworkScoreboardComponents.NetworkActionSender(m_oScoreboardItems, "Scoreboard", this);
            InitializeClocks();
            InitializeNumbers();
            // Must stay after InitializeNumbers: the team statistics are sized from
            // m_oTeam1Score.Max and m_oPlayerFouls.Max, which exist only once the numbers are
            // made.
            InitializeTeams();
            InitializeSoundsAndVideo();
            // Made after the clocks, numbers and teams have registered in the container it is
            // given.
            m_oDataOutput = new MD.DataOutput.DataOutput(m_oScoreboardItems);
            m_oNoticeLogger = new NoticeLog.NoticeLogger();
            // The banner is the first window made: the web remote server made next answers on
            // the thread of the windows, which the first window sets up.
            InitializeScoreBanner();
            // Placed after the teams and the video player, because the web remote registers their
            // token content and binds commands to their controllers.
            InitializeWebRemote();
            // The watchers wrap the formatters and the main clock passthrough, so they must come
            // after both exist.
            InitializeWatchers();
            m_oHelp = new GALRARIX.Common.HelpFile(ProgramName);
            m_oOptionsUpgradePrompt = new GALRARIX.Common.OptionsUpgradePrompt(ProgramName, new OptionsUpgraderBasketballProV2());
            m_oScoreboardStateSaver = new MD.ScoreboardStateSave.ScoreboardStateSaver(m_oScoreboardItems);
            // The saved game lives under a State key below the program's registry key, apart from
            // the two option paths.
            m_oScoreboardStateStorage = new OptionStorageRegistry.ParentKeyKeyPath(ProfileRegistryParentKey, ProgramRegistryKeyPath + "\\State");
            // The three timers are only created here; ScoreboardLaunched starts them once the
            // screens are up.
            m_oClockTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(CLOCK_TIMER_INTERVAL);
            m_oSaveStateTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(SAVE_STATE_TIMER_INTERVAL);
            m_oRegistrationDuringRunTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(REGISTRATION_DURING_RUN_TIMER_INTERVAL);

            // The licence is checked before any option is applied, so that no licensed feature
            // runs before it; the profile is read first for the screens placed by coordinates.
            LoadProfile();
            CheckRegistrationDuringRun(DuringRunReasonEnum.Startup);
            // Hooked before the first apply below, so that if applying raises OptionsChanged the
            // sound files are set on that same pass.
            OptionsChanged += ApplySoundOptions;
            ScoreboardOptionsChanged();
            // Each dependent flag was created as false in its Initialize step; this gives them
            // their first real values now that the options are applied.
            UpdateAllDependentValues();

            m_oScoreboardIntro = new MD.ScoreboardIntro.ScoreboardIntro(ProgramName);
            if (m_oOptions.ShowIntroScreenAtStartup.Value)
            {
                // The callback given here defers the launch until the intro window has finished
                // closing.
                m_oScoreboardIntro.Show(LaunchAfterIntroClosed);
            }
            else
            {
                // With the intro switched off, the launch runs at once with Continue, the same
                // reason the intro would pass when the user goes on.
                LaunchAfterIntro(MD.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum.Continue);
            }
        }

        /// <summary>
        /// The intro calls back while its window is still closing; the launch, which may open
        /// dialogs, waits until the window has closed.
        /// </summary>
        private void LaunchAfterIntroClosed(MD.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum CloseReason)
        {
            // On the thread of the windows this is normally the message loop's context; it can be
            // null when none has been installed.
            SynchronizationContext TheContext = SynchronizationContext.Current;

            if (TheContext == null)
            {
                // With no context to queue on, the launch runs inline as a fallback.
                LaunchAfterIntro(CloseReason);
                return;
            }
            // Post returns at once and queues the launch to run after the current message, which
            // is the intro's close, has been handled.
            TheContext.Post(delegate { LaunchAfterIntro(CloseReason); }, null);
        }

        private void InitializeOptions()
        {
            m_oOptions = new ScoreboardOptions();
            m_oOptionsStorage = new OptionStorageRegistry.ParentKeyKeyPathOptions(ProfileRegistryParentKey, OptionsRegistryKeyPath, m_oOptions);
            // Each storage object holds the options object it was given, so a later Save on it
            // writes that same object back; DoFirstRunActions relies on this for
            // FirstRunCompleted.
            m_oOptionsStorage.Load();
            m_oInteractiveOptions = new InteractiveOptions();
            m_oInteractiveOptionsStorage = new OptionStorageRegistry.ParentKeyKeyPathOptions(ProfileRegistryParentKey, InteractiveOptionsRegistryKeyPath, m_oInteractiveOptions);
            m_oInteractiveOptionsStorage.Load();
        }

        /// <summary>
        /// The licensed features are the five that can be switched off during a run; the control
        /// screen and the top left/right pictures have no entry and so are always enabled.
        /// </summary>
        private void InitializeRegistration()
        {
            PROGRAM_CODE_LEVEL_1 = PROGRAM_CODE_WITHOUT_CONTROL_SCREEN;
            PROGRAM_CODE_LEVEL_2 = PROGRAM_CODE_WITH_CONTROL_SCREEN;
            PROGRAM_CODE_LEVEL_3 = PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER;
            PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX = PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER_WITHOUT_NORRIREX;
            PROGRAM_CODE_LEVEL_4 = PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER_VIDEOS;
            PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX = PROGRAM_CODE_WITH_CONTROL_SCREEN_WEB_REMOTE_SCORE_BANNER_VIDEOS_WITHOUT_NORRIREX;
            // The primary code is the highest level, the one with videos.
            PROGRAM_CODE_PRIMARY = PROGRAM_CODE_LEVEL_4;
            // Only the level 3 and level 4 variants have a "without" code, so only these two are
            // listed.
            m_oProgramCodesWithoutNorriRex = new long[] { PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX };
            // Highest level first: the running code reported is the first one an enabled feature
            // needs, else the last.
            m_oRegistrationMain = new MD.Registration.RegMain(ProgramName, new long[] { PROGRAM_CODE_LEVEL_4, PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_3, PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_2, PROGRAM_CODE_LEVEL_1 }, MyProject.Application.Info.Version.ToString(), WEBSITE_URL);
            // Each entry pairs the level code it needs with an is-enabled test and a disable
            // routine; three need level 4 and two need level 3.
            m_oLicensedFeatures = new List<LicensedFeature>();
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, "Position Screens Using Coordinates", "Screens placed by coordinates become ordinary windows.", PROGRAM_CODE_LEVEL_4, IsPositionScreensUsingCoordinatesFeatureEnabled, DisablePositionScreensUsingCoordinatesFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.DataOutput, "Data Output", "Data output is turned off.", PROGRAM_CODE_LEVEL_4, IsDataOutputFeatureEnabled, DisableDataOutputFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.Videos, "Videos", "Videos are turned off.", PROGRAM_CODE_LEVEL_4, IsVideosFeatureEnabled, DisableVideosFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.ScoreBanner, "Score Banner", "The score banner is hidden.", PROGRAM_CODE_LEVEL_3, IsScoreBannerFeatureEnabled, DisableScoreBannerFeature));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.WebRemote, "Web Remote", "The web remote is stopped.", PROGRAM_CODE_LEVEL_3, IsWebRemoteFeatureEnabled, DisableWebRemoteFeature));
        }

        /// <summary>
        /// The period clock starts at the period length counting down, or at zero counting up;
        /// the shot clock at its first length. The main clock shows the period time.
        /// </summary>
        private void InitializeClocks()
        {
            // Any direction other than Up counts down from the period length; for example, a 10:00
            // period counting down starts at 10:00, while counting up it starts at 0:00.
            TimeSpan PeriodStartTime = m_oOptions.PeriodClockDirection.Value == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up ? TimeSpan.Zero : m_oOptions.TimePeriodLength.Value;

            m_oPeriodTime = new Clock(PeriodStartTime, m_oOptions.PeriodClockDirection.Value, m_oScoreboardItems, "PeriodTime");
            // The period time formatter is built with no explicit format, unlike the timeout
            // formatter below it.
            m_oPeriodTimeFormatter = new TimeFormatter(null, m_oPeriodTime, m_oScoreboardItems, "PeriodTimeFormatted");
            // The timeout clock starts at zero with the timeout type None, so no timeout is
            // running when the program starts.
            m_oTimeoutTime = new Clock(TimeSpan.Zero, GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down, m_oScoreboardItems, "TimeoutTime");
            m_oTimeoutTimeFormatter = new TimeFormatter(new TimeFormatterMinutesSecondsDecimals(2, 0), m_oTimeoutTime, m_oScoreboardItems, "TimeoutTimeFormatted");
            m_oTimeoutType = new EnumValueGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None, m_oScoreboardItems, "TimeoutType");
            m_oTimeOfDay = new GALRARIX.TimeComponents.TimeOfDay(m_oScoreboardItems, "TimeOfDay");
            // The shot clock starts at the first of its configured lengths and counts down.
            m_oShotClockTime = new Clock(m_oOptions.TimeShotClockLength1.Value, GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down, m_oScoreboardItems, "ShotClockTime");
            m_oShotClockTimeFormatter = new TimeFormatter(null, m_oShotClockTime, m_oScoreboardItems, "ShotClockTimeFormatted");
            // Data output takes the shot clock as plain whole seconds; the last two of three
            // digits are sent.
            m_oShotClockTimeFormatterSportzcast = new TimeFormatter(new TimeFormatterSeconds(3, TimeSpan.Zero, 0), m_oShotClockTime, m_oScoreboardItems, "ShotClockTimeFormattedSportzcast");
            // Unlike its neighbours, this flag gets no container or name, so it is not registered
            // as a scoreboard item.
            m_oShotClockExpirationBorderShown = new SingleValueGeneric<bool>(false);

            // The current and previous sources both start on the period time, so going back to the
            // previous source at start-up has nothing to switch to.
            m_oMainClockSource = new EnumValueGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime, m_oScoreboardItems, "MainClockSource");
            m_oMainClockPreviousSource = new EnumValueGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime, m_oScoreboardItems, "MainClockPreviousSource");
            // The passthrough's source is switched by the selector through
            // SetMainClockFormattedSource; the main clock watcher reads this passthrough, so it
            // follows whichever source is selected.
            m_oMainClockFormatted = new MD.StringComponents.StringPassthrough();
            // Only the period time has a controller; the timeout and the time of day are given
            // none and are marked as always running, so the main clock's start, stop and set
            // controls have nothing to drive for them.
            m_oMainClockSourceSelector = new SourceSelector<MainClockSourceEnum, MainClockSourceOption>(m_oMainClockSource, new Dictionary<MainClockSourceEnum, MainClockSourceOption>
            {
                { MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oPeriodTimeFormatter, PeriodTimeController, "", m_oPeriodTime) },
                { MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oTimeoutTimeFormatter, null, "", m_oTimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.Running) },
                { MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oTimeOfDay, null, "", null, MainClockSourceOption.ConstantRunningStateEnum.Running) }
            }, SetMainClockFormattedSource);

            // All of the Can... flags start false and get their first values in
            // UpdateAllDependentValues.
            m_oCanStartStopMainClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanStartMainClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanStopMainClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanSetMainClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanResetMainClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanToggleTimeOfDay = new DependentSingleValueGeneric<bool>(false);
            m_oCanStartStopShotClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanStartShotClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanStopShotClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanSetShotClock = new DependentSingleValueGeneric<bool>(false);
            m_oCanResetShotClock = new DependentSingleValueGeneric<bool>(false);
        }

        /// <summary>
        /// The limits are what the screens' digits can show: scores to 199, team fouls to 19,
        /// timeouts and player fouls to 9, the period from 1 (its top is set by the options).
        /// </summary>
        private void InitializeNumbers()
        {
            m_oTeam1Score = new NumberContainer(0, 199, false, m_oScoreboardItems, "Team1Score");
            m_oTeam1ScoreFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oTeam1Score, m_oScoreboardItems, "Team1ScoreFormatted");
            m_oTeam2Score = new NumberContainer(0, 199, false, m_oScoreboardItems, "Team2Score");
            m_oTeam2ScoreFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oTeam2Score, m_oScoreboardItems, "Team2ScoreFormatted");
            m_oTeam1Fouls = new NumberContainer(0, 19, false, m_oScoreboardItems, "Team1Fouls");
            m_oTeam1FoulsFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oTeam1Fouls, m_oScoreboardItems, "Team1FoulsFormatted");
            m_oTeam2Fouls = new NumberContainer(0, 19, false, m_oScoreboardItems, "Team2Fouls");
            m_oTeam2FoulsFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oTeam2Fouls, m_oScoreboardItems, "Team2FoulsFormatted");
            m_oTeam1Tol = new NumberContainer(0, 9, false, m_oScoreboardItems, "Team1Tol");
            // Each timeouts-left counter is reset right after it is made, before its formatter
            // wraps it.
            ResetTimeoutsLeft(m_oTeam1Tol);
            m_oTeam1TolFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oTeam1Tol, m_oScoreboardItems, "Team1TolFormatted");
            m_oTeam2Tol = new NumberContainer(0, 9, false, m_oScoreboardItems, "Team2Tol");
            ResetTimeoutsLeft(m_oTeam2Tol);
            m_oTeam2TolFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oTeam2Tol, m_oScoreboardItems, "Team2TolFormatted");
            // The bonuses follow the fouls and the options, so they are not saved with the state.
            m_oTeam1SingleBonus = new GALRARIX.ScoreboardComponents.BooleanValue(false, m_oScoreboardItems, "Team1SingleBonus", GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.NetworkState | GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.DataOutput);
            m_oTeam1DoubleBonus = new GALRARIX.ScoreboardComponents.BooleanValue(false, m_oScoreboardItems, "Team1DoubleBonus", GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.NetworkState | GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.DataOutput);
            m_oTeam2SingleBonus = new GALRARIX.ScoreboardComponents.BooleanValue(false, m_oScoreboardItems, "Team2SingleBonus", GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.NetworkState | GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.DataOutput);
            m_oTeam2DoubleBonus = new GALRARIX.ScoreboardComponents.BooleanValue(false, m_oScoreboardItems, "Team2DoubleBonus", GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.NetworkState | GALRARIX.ScoreboardComponents.BooleanValue.ScoreboardItemFeatures.DataOutput);
            m_oPeriod = new NumberContainer(1, 9, false, m_oScoreboardItems, "Period");
            m_oPeriodFormatter = new NumberFormatter(null, m_oPeriod, m_oScoreboardItems, "PeriodFormatted");
            // The period is formatted twice, once for the screens and once with the general format
            // for data output.
            m_oPeriodFormatterSportzcast = new NumberFormatter(new NumberFormatterGeneral(), m_oPeriod, m_oScoreboardItems, "PeriodFormattedSportzcast");
            m_oPlayerNumber = new MD.StringComponents.StringValue("", m_oScoreboardItems, "PlayerNumber");
            m_oPlayerFouledOut = new DependentSingleValueGeneric<bool>(false);
            // Unlike the other counters, this one is built with true as its third argument and
            // starts marked empty rather than at 0.
            m_oPlayerFouls = new NumberContainer(0, 9, true, m_oScoreboardItems, "PlayerFouls");
            m_oPlayerFouls.IsEmpty = true;
            m_oPlayerFoulsFormatter = new NumberFormatter(new NumberFormatterGeneral(), m_oPlayerFouls, m_oScoreboardItems, "PlayerFoulsFormatted");
            // No team has possession at start-up.
            m_oGamePossession = new MD.PossessionComponents.Possession(MD.PossessionComponents.Possession.PossessionEnum.None, m_oScoreboardItems, "GamePossession");
        }

        /// <summary>
        /// The team names follow the options, so they are not saved with the state either.
        /// </summary>
        private void InitializeTeams()
        {
            m_oTeam1Name = new MD.StringComponents.StringValue("", m_oScoreboardItems, "Team1Name", SingleValueEnhancedGeneric<string, BaseOptionValue<string>>.ScoreboardItemFeatures.NetworkState | SingleValueEnhancedGeneric<string, BaseOptionValue<string>>.ScoreboardItemFeatures.DataOutput);
            m_oTeam2Name = new MD.StringComponents.StringValue("", m_oScoreboardItems, "Team2Name", SingleValueEnhancedGeneric<string, BaseOptionValue<string>>.ScoreboardItemFeatures.NetworkState | SingleValueEnhancedGeneric<string, BaseOptionValue<string>>.ScoreboardItemFeatures.DataOutput);
            // Each roster's statistics are bounded by the score maximum (199) and the player fouls
            // maximum (9) set in InitializeNumbers.
            m_oTeam1PlayerStatistics = new TeamPlayerStatistics(m_oScoreboardItems, "Team1PlayerStatistics", m_oTeam1Score.Max, m_oPlayerFouls.Max);
            m_oTeam1PlayerStatisticsTokenContent = new TokenContentTeamPlayerStatistics(m_oTeam1PlayerStatistics);
            // Joins the team foul count's controller and the roster's controller, so both can be
            // reached through one object.
            m_oTeam1FoulsController = new FoulsExternalController(m_oTeam1Fouls.GetExternalController(), m_oTeam1PlayerStatistics.GetExternalController());
            m_oTeam2PlayerStatistics = new TeamPlayerStatistics(m_oScoreboardItems, "Team2PlayerStatistics", m_oTeam2Score.Max, m_oPlayerFouls.Max);
            m_oTeam2PlayerStatisticsTokenContent = new TokenContentTeamPlayerStatistics(m_oTeam2PlayerStatistics);
            m_oTeam2FoulsController = new FoulsExternalController(m_oTeam2Fouls.GetExternalController(), m_oTeam2PlayerStatistics.GetExternalController());
        }

        /// <summary>
        /// The sound files come from the options, each time they are applied (ApplySoundOptions).
        /// </summary>
        private void InitializeSoundsAndVideo()
        {
            // The players are made without files; ApplySoundOptions sets each file once the
            // options are applied.
            m_oSoundBuzzer = new GALRARIX.Common.PlaySound();
            m_oSoundEndOfPeriod = new GALRARIX.Common.PlaySound();
            m_oSoundShotClockExpiration = new GALRARIX.Common.PlaySound();
            m_oSoundEndOfTimeout = new GALRARIX.Common.PlaySound();
            m_oVideoPlayer = new GALRARIX.Common.VideoPlayer();
            m_oVideoPlayerTokenContent = new MD.HttpRemote2.TokenContentVideoPlayer();
            m_oCanShowScoreboard = new DependentSingleValueGeneric<bool>(false);
        }

        /// <summary>
        /// The basketball banner has every field but down and distance.
        /// </summary>
        private void InitializeScoreBanner()
        {
            m_oScoreBannerConfig = new MD.ScoreBanner.ScoreBannerConfig();
            m_oScoreBannerConfig.ScoreboardLogo = true;
            m_oScoreBannerConfig.TeamHome = true;
            m_oScoreBannerConfig.TeamVisitor = true;
            m_oScoreBannerConfig.Period = true;
            m_oScoreBannerConfig.PeriodTime = true;
            m_oScoreBannerConfig.ShotClock = true;
            m_oScoreBannerConfig.DownAndDistance = false;
            // The banner uses its own caption for the shot clock field.
            m_oScoreBannerConfig.ShotClockCaption = "Shot Clock Time";
            m_oScoreBannerConfig.TeamLogo = true;
            m_oScoreBannerConfig.TeamName = true;
            m_oScoreBannerConfig.TeamScore = true;
            m_oScoreBannerConfig.ShownFieldTitle = true;
            m_oScoreBannerConfig.ShownFieldTOLs = true;
            // The banner window takes its saved window state from the interactive options loaded
            // in InitializeOptions.
            m_oScoreBannerScreen = new MD.ScoreBanner.ScoreBannerScreen(m_oScoreBannerConfig, m_oInteractiveOptions.ScoreBannerWindowState);
            m_oScoreBannerKeyDebounce = new GALRARIX.Common.KeyDebounce();
        }

        /// <summary>
        /// One command receiver for each command of the web remote's page.
        /// </summary>
        private void InitializeWebRemote()
        {
            m_oWebRemoteServer = new MD.HttpRemote2.HttpRemoteServer();
            m_oContentTokenHandler = new MD.HttpRemote2.ContentTokenHandler(m_oWebRemoteServer);
            // Tokens on the web remote's page are filled from these sources: each team's players
            // as JSON, and the video queues.
            m_oContentTokenHandler.AddTokenContent("team-1-players-json", m_oTeam1PlayerStatisticsTokenContent.ContentPlayersWithStatisticsJson);
            m_oContentTokenHandler.AddTokenContent("team-2-players-json", m_oTeam2PlayerStatisticsTokenContent.ContentPlayersWithStatisticsJson);
            m_oContentTokenHandler.AddTokenContent("video-queues", m_oVideoPlayerTokenContent);
            // Only created here; the server follows its options from MakeServerUseOptions in
            // ScoreboardLaunched, after the screens are shown.
            m_oWebRemoteServerManager = new MD.HttpRemote2.HttpRemoteServerManager(m_oWebRemoteServer, m_oInteractiveOptions.WebRemoteOptions);

            // Each receiver binds one command name on the page to a target: the Time receivers to
            // clock controllers, the Number and String receivers to value controllers, and the
            // ActionExecute receivers to methods with no arguments.
            m_oPeriodTimeWebRemote = new MD.HttpRemote2.CommandReceiverTime(m_oWebRemoteServer, "period-time", PeriodTimeController);
            m_oPeriodTimeResetWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "period-time-reset", PeriodTimeReset);
            m_oToggleTimeOfDayWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "toggle-time-of-day", ToggleTimeOfDay);
            m_oTimeout1ToggleWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "timeout-1-toggle", Timeout1Toggle);
            m_oTimeout2ToggleWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "timeout-2-toggle", Timeout2Toggle);
            m_oShotClockTimeWebRemote = new MD.HttpRemote2.CommandReceiverTime(m_oWebRemoteServer, "shot-clock-time", ShotClockTimeController);
            m_oShotClockTimeReset1WebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "shot-clock-reset-1", ShotClockTimeReset1);
            m_oShotClockTimeReset2WebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "shot-clock-reset-2", ShotClockTimeReset2);
            m_oTeam1ScoreWebRemote = new MD.HttpRemote2.CommandReceiverNumber(m_oWebRemoteServer, "team-1-score", Team1ScoreController);
            m_oTeam1TolWebRemote = new MD.HttpRemote2.CommandReceiverNumber(m_oWebRemoteServer, "team-1-tol", Team1TolController);
            m_oTeam2ScoreWebRemote = new MD.HttpRemote2.CommandReceiverNumber(m_oWebRemoteServer, "team-2-score", Team2ScoreController);
            m_oTeam2TolWebRemote = new MD.HttpRemote2.CommandReceiverNumber(m_oWebRemoteServer, "team-2-tol", Team2TolController);
            m_oPeriodWebRemote = new MD.HttpRemote2.CommandReceiverNumber(m_oWebRemoteServer, "period", PeriodController);
            m_oGamePossessionToggleTeam1WebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "possession-team-1", GamePossessionToggleTeam1);
            m_oGamePossessionNoneWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "possession-none", GamePossessionNone);
            m_oGamePossessionToggleTeam2WebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "possession-team-2", GamePossessionToggleTeam2);
            m_oBuzzerToggleWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "buzzer-toggle", BuzzerToggle);
            m_oPlayerNumberWebRemote = new MD.HttpRemote2.CommandReceiverString(m_oWebRemoteServer, "player-number", PlayerNumberController);
            m_oPlayerFoulsWebRemote = new MD.HttpRemote2.CommandReceiverNumber(m_oWebRemoteServer, "player-fouls", PlayerFoulsController);
            m_oShowScoreboardWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "show-scoreboard", ShowScoreboard);
            m_oNewGameWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "new-game", NewGame);
            m_oResetTeamFoulsWebRemote = new MD.HttpRemote2.CommandReceiverActionExecute(m_oWebRemoteServer, "reset-team-fouls", ResetTeamFouls);
            m_oVideoPlayerWebRemote = new MD.HttpRemote2.CommandReceiverVideoPlayer(m_oWebRemoteServer, "video-player", VideoPlayerController);
        }

        /// <summary>
        /// The watchers pass the values the score banner shows; each sends its value at once.
        /// </summary>
        private void InitializeWatchers()
        {
            // Most watchers follow formatted strings; the two timeouts-left watchers below follow
            // the numbers themselves.
            m_oMainClockWatcher = new SourceGenericWatcher<string>(m_oMainClockFormatted);
            m_oShotClockTimeWatcher = new SourceGenericWatcher<string>(m_oShotClockTimeFormatter);
            m_oTeam1ScoreWatcher = new SourceGenericWatcher<string>(m_oTeam1ScoreFormatter);
            m_oTeam2ScoreWatcher = new SourceGenericWatcher<string>(m_oTeam2ScoreFormatter);
            m_oTeam1TolWatcher = new NumberWatcher(m_oTeam1Tol);
            m_oTeam2TolWatcher = new NumberWatcher(m_oTeam2Tol);
            m_oPeriodWatcher = new SourceGenericWatcher<string>(m_oPeriodFormatter);
        }

        /// <summary>
        /// Recomputes all thirteen dependent flags made in the Initialize steps; any new dependent
        /// value needs to be added here, or it keeps its starting false.
        /// </summary>
        private void UpdateAllDependentValues()
        {
            m_oCanStartStopMainClock.Update();
            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
            m_oCanSetMainClock.Update();
            m_oCanResetMainClock.Update();
            m_oCanToggleTimeOfDay.Update();
            m_oCanStartStopShotClock.Update();
            m_oCanStartShotClock.Update();
            m_oCanStopShotClock.Update();
            m_oCanSetShotClock.Update();
            m_oCanResetShotClock.Update();
            m_oPlayerFouledOut.Update();
            m_oCanShowScoreboard.Update();
        }

        /// <summary>
        /// The sounds play the files the options name at the time.
        /// </summary>
        private void ApplySoundOptions(BasketballScoreboardPro sender)
        {
            // Each player takes the file path its option currently names, so changing the options
            // also changes the sounds on the next apply.
            m_oSoundBuzzer.SoundFile = m_oOptions.SoundBuzzer.UseFilePath;
            m_oSoundEndOfPeriod.SoundFile = m_oOptions.SoundEndOfPeriod.UseFilePath;
            m_oSoundShotClockExpiration.SoundFile = m_oOptions.SoundShotClockExpiration.UseFilePath;
            m_oSoundEndOfTimeout.SoundFile = m_oOptions.SoundEndOfTimeout.UseFilePath;
        }

        /// <summary>
        /// Runs once the screens are shown: the saved game comes back (Standalone only), the
        /// clocks run, the first run offers its set-up, the web remote starts as its options say,
        /// the banner may show, and the licence check repeats on its timer from then on.
        /// </summary>
        protected override void ScoreboardLaunched()
        {
            // Only a Standalone run restores and periodically saves the game; in other launch
            // modes neither happens here.
            if (LaunchMode == GALRARIX.NetworkScoreboard.BaseNetworkScoreboard.LaunchModeEnum.Standalone)
            {
                StateLoad();
                // The flag is set only after StateLoad returns, and the periodic save starts only
                // after that.
                m_LoadedState = true;
                m_oSaveStateTimer.Start();
            }
            // The clock timer starts in every launch mode.
            m_oClockTimer.Start();
            if (!m_oInteractiveOptions.FirstRunCompleted.Value)
            {
                DoFirstRunActions();
            }
            // The web remote starts or stays stopped according to its options only now, once the
            // windows exist.
            m_oWebRemoteServerManager.MakeServerUseOptions();
            // Set before the banner update, so that update sees the scoreboard as launched.
            m_Launched = true;
            ScoreBannerUpdateVisible();
            // Started last, so the repeated licence check begins only once everything else is
            // running.
            m_oRegistrationDuringRunTimer.Start();
        }

        /// <summary>
        /// On the first run the earlier version's settings are offered; when player fouls are
        /// tracked the team rosters are asked for. The options open once, with the messages these
        /// steps asked for. The first run counts as done before anything is asked.
        /// </summary>
        private void DoFirstRunActions()
        {
            // The wrapper is given null, so the first-run dialogs open with no owner window.
            GALRARIX.Common.FormWrapper TheOwner = new GALRARIX.Common.FormWrapper(null);
            ShowOptionsInfo TheShowOptionsInfo = new ShowOptionsInfo();
            IOptionsUpgrader TheOptionsUpgrader;

            // Saved before anything is asked, so if a dialog fails or the program is closed
            // midway, the first-run steps are not offered again.
            m_oInteractiveOptions.FirstRunCompleted.Value = true;
            m_oInteractiveOptionsStorage.Save();
            // A null result means no earlier version's settings are to be imported.
            TheOptionsUpgrader = PromptToUpgradeOptions(GALRARIX.Common.OptionsUpgradePrompt.UpgradeModeEnum.FirstRun, null);
            if (TheOptionsUpgrader != null)
            {
                TheOptionsUpgrader.InsertPreviousVersionOptions(m_oOptions, this, null);
                // The imported settings are saved and applied before the options open, so the
                // review shows them already in force.
                SaveAndApplyOptions();
                TheShowOptionsInfo.NeedToShowOptions = true;
                TheShowOptionsInfo.ShowImportCompletedMessageProgramName = TheOptionsUpgrader.PreviousVersionProgramName;
                TheShowOptionsInfo.ShowImportReviewMessage = true;
            }
            // The rosters are asked for only when player fouls are tracked; this call also
            // receives the shared ShowOptionsInfo.
            if (m_oOptions.TrackPlayerFouls.Value)
            {
                UIHelper.DoPostNewGameActions(TheOwner, this, TheShowOptionsInfo);
            }
            // Reached on every first run, with whatever flags the earlier steps set in
            // TheShowOptionsInfo.
            ShowOptions(TheOwner, TheShowOptionsInfo);
        }
        #endregion
    }
}
