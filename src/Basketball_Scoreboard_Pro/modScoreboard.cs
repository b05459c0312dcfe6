/*
 * Holds the scoreboard program's shared state: three option stores, two shot-clock windows, the
 * registration object and the score-banner display settings, plus the string keys used to name
 * options, colors, sounds and remote settings. Static field initializers create the stores and
 * shot-clock windows, then the static constructor builds the registration object and the three
 * banner display objects. Assigning MyReg moves the visibility-change handler from the old
 * registration object to the new one. While the registration check window is visible, the handler
 * pauses message processing on the main form's remote server, and it resumes when the window
 * hides.
 */
using System;
using System.Linq;
using MD.Options;
using Score_Banner_Pro;
using MD.Registration;
using Basketball_Scoreboard_Pro.My;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// Static class: its field initializers run on first use, before the body of the static
    /// constructor, so the stores and shot-clock windows exist before MyReg is built.
    /// </summary>
    static class modScoreboard
    {
        /// <summary>
        /// Main option store; SaveWindowState reads the cTSaveWindowState entry from it.
        /// </summary>
        public static OptionStore SBOptions = new OptionStore();
        /// <summary>
        /// Kept apart from SBOptions, so banner color entries and main options are stored
        /// separately.
        /// </summary>
        internal static OptionStore ScoreBannerColorOptions = new OptionStore();

        /// <summary>
        /// The first window's title comes from cTDShotClock ("Shot Clock"), while the second is
        /// given the literal "Shot Clock 2". Using a const here is fine during initialization
        /// because it is fixed at compile time.
        /// </summary>
        internal static frmShotClock ShotClock1 = new frmShotClock(cTDShotClock);
        internal static frmShotClock ShotClock2 = new frmShotClock("Shot Clock 2");
        /// <summary>
        /// A third store, separate from SBOptions and ScoreBannerColorOptions.
        /// </summary>
        public static OptionStore m_oRemoteOptions = new OptionStore();
        public const string cProgramName = "Basketball Scoreboard Pro"; // this is also the name of the Program key we will use in OptionStore saving
        public const string cProgramNameScoreBannerDisplayOrder = "Basketball Scoreboard Pro - Score Banner - Display Order"; // this is also the name of the Program key we will use in OptionStore saving
        public const string cProgramNameScoreBannerColors = "Basketball Scoreboard Pro - Score Banner - Colors"; // this is also the name of the Program key we will use in OptionStore saving
        /// <summary>
        /// These are numeric product codes. Of these, this file only passes the ...WITHOUTNORRIREX
        /// video code to RegMain.
        /// </summary>
        public const int cProgramCodeWithOutControlScreen = 1013;
        public const int cProgramCodeWITHControlScreen = 1014;
        public const int cProgramCodeWITHControlScreenWebRemoteScoreBanner = 1073;
        public const int cProgramCodeWITHControlScreenWebRemoteScoreBannerWITHOUTNORRIREX = 1074;
        public const int cProgramCodeWITHControlScreenWebRemoteScoreBannerVideos = 1163;
        public const int cProgramCodeWITHControlScreenWebRemoteScoreBannerVideosWITHOUTNORRIREX = 1164;
        /// <summary>
        /// Passed to RegMain as its last argument in the static constructor.
        /// </summary>
        public const string cWebsiteURL = "www.vendor-site.example";
        /// <summary>
        /// Change this only through MyReg, so the handler stays attached to the current instance
        /// and to no other.
        /// </summary>
        private static RegMain _MyReg;
        internal static RegMain MyReg
        {
            get
            { return _MyReg; }
            // For a static property, Synchronized locks on the type, so two concurrent sets cannot
            // interleave their detach and attach steps.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // remove the handler from the old instance and attach it to the new one
                RegMain.VerifyRegDuringRunVisibleChangedEventHandler handlervar = MyReg_VerifyRegDuringRunVisibleChanged;
                // This is null on the first assignment from the static constructor, so nothing is
                // detached then.
                if (_MyReg != null)
                {
                    _MyReg.VerifyRegDuringRunVisibleChanged -= handlervar;
                }

                _MyReg = value;

                // Assigning null leaves no handler attached anywhere.
                if (_MyReg != null)
                {
                    _MyReg.VerifyRegDuringRunVisibleChanged += handlervar;
                }
            }
        }

        /// <summary>
        /// Each key group below is a plain string constant. Some values repeat across groups:
        /// cKBuzzer and cSBuzzer are both "Buzzer", cKVideo1..3 equal cMVideo1..3, and cCShotClock
        /// equals cTShotClock, so the value alone does not tell those keys apart.
        /// </summary>
        public const string cKStartStopClock = "StartStopClock";
        public const string cKResetClock = "ResetClock";
        public const string cKResetShotClock = "ResetShotClock";
        public const string cKResetShotClock2 = "ResetShotClock2";
        public const string cKStartStopShotClock = "StartStopShotClock";
        public const string cKSGameClockSwitch = "GameClockSwitch";
        public const string cKBuzzer = "Buzzer";
        public const string cKClearValue = "ClearValue";
        public const string cKVideo1 = "Video1";
        public const string cKVideo2 = "Video2";
        public const string cKVideo3 = "Video3";
        public const string cKShowScoreboard = "ShowScoreboard";
        public const string cKHomeScorePlus1 = "HomeScorePlus1";
        public const string cKHomeScorePlus2 = "HomeScorePlus2";
        public const string cKHomeScorePlus3 = "HomeScorePlus3";
        public const string cKHomeScoreMinus1 = "HomeScoreMinus1";
        public const string cKHomeFoulsPlus1 = "HomeFoulsPlus1";
        public const string cKHomeFoulsMinus1 = "HomeFoulsMinus1";
        public const string cKHomeTOLPlus1 = "HomeTOLPlus1";
        public const string cKHomeTOLMinus1 = "HomeTOLMinus1";
        public const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        public const string cKVisitorScorePlus2 = "VisitorScorePlus2";
        public const string cKVisitorScorePlus3 = "VisitorScorePlus3";
        public const string cKVisitorScoreMinus1 = "VisitorScoreMinus1";
        public const string cKVisitorFoulsPlus1 = "VisitorFoulsPlus1";
        public const string cKVisitorFoulsMinus1 = "VisitorFoulsMinus1";
        public const string cKVisitorTOLPlus1 = "VisitorTOLPlus1";
        public const string cKVisitorTOLMinus1 = "VisitorTOLMinus1";
        public const string cKPeriodPlus1 = "PeriodPlus1";
        public const string cKNewGame = "NewGame";
        public const string cKNoPoss = "NoPoss";
        public const string cKTimeOut = "TimeOut";
        public const string cKTimeOut2 = "TimeOut2";
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCShotClock = "ShotClock";
        public const string cCPeriod = "Period";
        public const string cCScores = "Scores";
        public const string cCText = "Text";
        public const string cCPeriodTime = "PeriodTime";
        public const string cCBonusLights = "BonusLights";
        public const string cCPossLights = "PossLights";
        public const string cCSelectedElement = "SelectedElement";
        public const string cTSelectedThickness = "SelectedThicknes";
        public const string cTTeamNameHome = "TeamNameHome";
        public const string cTTeamNameVisitor = "TeamNameVisitor";
        public const string cTTitle = "Title";
        public const string cTShowDisplayScreen = "ShowDisplayScreen";
        public const string cTShowControlScreen = "ShowControlScreen";
        public const string cTShowShotClockScreen = "ShowShotClockScreen";
        public const string cTShowShotClockScreen2 = "ShowShotClockScreen2";
        public const string cTShowScoreBannerScreen = "ShowScoreBannerScreen";
        public const string cTPeriodLength = "PeriodLength";
        public const string cTShotClockLength = "ShotClockLength";
        public const string cTShotClock2Length = "ShotClock2Length";
        public const string cTShotClockShowTenthsUnderTime = "ShotClockShowTenthsUnderTime";
        public const string cTBonusInner = "BonusInner";
        public const string cTBonusOuter = "BonusOuter";
        public const string cTTOLsPerGame = "TOLsPerGame";
        public const string cTShotClockShowTenths = "ShotClockShowTenths";
        public const string cTStopPeriodClockUponShotClockExpire = "StopPeriodClockUponShotClockExpire";
        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        public const string cTSaveWindowState = "SaveWindowState";
        public const string cTScoreboardTop = "ScoreboardTop";
        public const string cTTimeOutLength = "TimeOutLength";
        public const string cTTimeOut2Length = "TimeOut2Length";
        public const string cTPeriodHalf = "PeriodHalf";
        public const string cTShotClock = "ShotClock";
        public const string cTBonus = "Bonus";
        public const string cTFouls = "Fouls";
        public const string cTTOL = "TOL";
        public const string cTPlayerFouls = "PlayerFouls";

        /// <summary>
        /// Display texts rather than key names; cTDShotClock titles ShotClock1 above.
        /// </summary>
        public const string cTDPeriodHalf = "Period";
        public const string cTDShotClock = "Shot Clock";
        public const string cTDBonus = "Bonus";
        public const string cTDFouls = "Fouls";
        public const string cTDTOL = "T.O.L.";
        public const string cTDPlayerFouls = "Player Fouls";


        public const string cPTeamLogoHome = "TeamLogoHome";
        public const string cPTeamLogoVisitor = "TeamLogoVisitor";
        public const string cPScoreboard = "ScoreboardPicture";
        public const string cPScoreboardBanner = "ScoreboardBanner";

        public const string cSBuzzer = "Buzzer";
        public const string cSEndOfPeriod = "EndOfPeriod";
        public const string cSShotClockExpiration = "ShotClockExpiration";
        public const string cSEndOfTimeOut = "EndOfTimeOut";

        public const string cDClockDirection = "ClockDirection";
        public const string cDDigitType = "DigitType";

        internal const string cMVideo1 = "Video1";
        internal const string cMVideo2 = "Video2";
        internal const string cMVideo3 = "Video3";

        /// <summary>
        /// Keys for the remote username and password entries.
        /// </summary>
        public const string cTRemoteUsername = "RemoteUsername";
        public const string cTRemotePassword = "RemotePassword";

        /// <summary>
        /// Keys for the remote port and running-state entries.
        /// </summary>
        public const string cTRemotePortAuto = "RemotePortAuto";
        public const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";
        public const string cTRemotePort = "RemotePort";
        public const string cTRemoteRunning = "RemoteRunning";

        // ScoreBannerPro Options
        internal const string SBcCBackground = "Background";
        internal const string SBcCChromaKeyBackground = "ChromaKeyBackground";
        internal const string SBcCSeparators = "Separators";
        internal const string SBcCTitleForecolor = "TitleForecolor";
        internal const string SBcCPeriodForecolor = "PeriodForecolor";
        internal const string SBcCPeriodBackcolor = "PeriodBackcolor";
        internal const string SBcCTimeForecolor = "TimeForecolor";
        internal const string SBcCTimeBackcolor = "TimeBackcolor";
        internal const string SBcCShotClockForeColor = "ShotClockForeColor";
        internal const string SBcCShotClockBackColor = "ShotClockBackColor";
        internal const string SBcCNameForecolorHome = "NameForecolorHome";
        internal const string SBcCNameBackcolorHome = "NameBackcolorHome";
        internal const string SBcCScoreForecolorHome = "ScoreForecolorHome";
        internal const string SBcCScoreBackcolorHome = "ScoreBackcolorHome";
        internal const string SBcCTolLitColorHome = "TolLitColorHome";
        internal const string SBcCTolUnlitColorHome = "TolUnlitColorHome";
        internal const string SBcCNameForecolorVisitor = "NameForecolorVisitor";
        internal const string SBcCNameBackcolorVisitor = "NameBackcolorVisitor";
        internal const string SBcCScoreForecolorVisitor = "ScoreForecolorVisitor";
        internal const string SBcCScoreBackcolorVisitor = "ScoreBackcolorVisitor";
        internal const string SBcCTolLitColorVisitor = "TolLitColorVisitor";
        internal const string SBcCTolUnlitColorVisitor = "TolUnlitColorVisitor";

        /// <summary>
        /// All three objects are created in the static constructor, each keyed by
        /// cProgramNameScoreBannerDisplayOrder.
        /// </summary>
        internal static Score_Banner_Pro.modScoreboard.SBDisplayItems DisplayItems;
        internal static Score_Banner_Pro.modScoreboard.TeamDisplayItems TeamDisplayItems;
        internal static Score_Banner_Pro.modScoreboard.ShownFields ShownFieldsObject;

        /// <summary>
        /// Runs once, before the class is first used and after every field initializer above.
        /// </summary>
        static modScoreboard()
        {
            // Assigning through the MyReg property, not _MyReg, is what attaches
            // MyReg_VerifyRegDuringRunVisibleChanged. The version string comes from
            // MyProject.Application.Info.Version.
            MyReg = new RegMain(cProgramName, cProgramCodeWITHControlScreenWebRemoteScoreBannerVideosWITHOUTNORRIREX, MyProject.Application.Info.Version.ToString(), cWebsiteURL);
            // Passes six true flags, one false flag and the label "Shot Clock Time", all under the
            // display-order key.
            DisplayItems = new Score_Banner_Pro.modScoreboard.SBDisplayItems(modScoreboard.cProgramNameScoreBannerDisplayOrder, true, true, true, true, true, true, false, "Shot Clock Time");
            TeamDisplayItems = new Score_Banner_Pro.modScoreboard.TeamDisplayItems(modScoreboard.cProgramNameScoreBannerDisplayOrder, true, true, true);
            ShownFieldsObject = new Score_Banner_Pro.modScoreboard.ShownFields(modScoreboard.cProgramNameScoreBannerDisplayOrder, true, true);
        }

        /// <summary>
        /// Explicit values let the text "0" or "1" parse as well as the names.
        /// </summary>
        internal enum ScoreboardTopEnum
        {
            Title = 0,
            Banner = 1
        }

        /// <summary>
        /// Enum.Parse accepts a member name (case-sensitive) or a number. Convert.ToInt32 turns the
        /// boxed enum into an int, which is then cast back. For example, "Banner" gives 1, which is
        /// Banner, and "0" gives Title.
        /// </summary>
        internal static ScoreboardTopEnum ScoreboardTopTextToEnum(string TheText)
        {
            try
            {
                return (ScoreboardTopEnum)System.Convert.ToInt32(Enum.Parse(typeof(ScoreboardTopEnum), TheText));
            }
            catch (Exception ex)
            {
                return ScoreboardTopEnum.Title;
            }
        }

        /// <summary>
        /// returns TRUE if we should save the position of the program window on exit
        /// </summary>
        /// <returns></returns>
        public static bool SaveWindowState()
        {
            // Only the exact text "1" counts as true; "true", "0" or any other text returns false.
            return modScoreboard.SBOptions.get_Text(cTSaveWindowState) == "1";
        }

        /// <summary>
        /// Visible true sets ProcessMessages false, so the remote server stops handling messages
        /// while the registration check window is shown. Visible false turns processing back on.
        /// This depends on MyProject.Forms.frmScoreboard and its m_oRemoteServer being reachable
        /// when the event fires.
        /// </summary>
        private static void MyReg_VerifyRegDuringRunVisibleChanged(bool Visible)
        {
            MyProject.Forms.frmScoreboard.m_oRemoteServer.ProcessMessages = !Visible;
        }
    }
}
