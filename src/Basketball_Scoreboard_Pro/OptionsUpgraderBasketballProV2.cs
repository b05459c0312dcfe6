/*
 * Copies a user's saved settings from the v2 scoreboard into the v3 option objects during an
 * upgrade. InsertPreviousVersionOptions first checks that the v2 per-user registry key exists,
 * then runs three passes in a fixed order: scoreboard options (which end by rebuilding the screen
 * list), web remote options, and score banner options. Each pass builds an OptionStore, registers
 * every name it will read with a type and a default, calls LoadFromRegistry, and then copies
 * values into the v3 options, turning text flags into numbers or booleans with Conversion.Val or
 * bool.TryParse. Settings that v2 lacked get fixed values, and licensed features are switched on
 * only when RegistrationFeatureEnable returns Enable.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Basketball_Scoreboard_Pro
{
/// <summary>
/// Upgrader for v2 data. It keeps no state between calls: every pass builds new option stores.
/// Video queues are removed by name before they are re-added, so running the insert twice does not
/// stack duplicate queues.
/// </summary>
internal class OptionsUpgraderBasketballProV2 : IOptionsUpgrader
{
	#region "Constants"
	
	//MainPrefix & FormName For Constants Strings
	private const string cProgramName = "Basketball Scoreboard Pro";
	/// <summary>
	/// Section names passed to LoadFromRegistry for the two score banner stores. The main
	/// scoreboard store and the web remote store both load from cProgramName.
	/// </summary>
	private const string cProgramNameScoreBannerDisplayOrder = "Basketball Scoreboard Pro - Score Banner - Display Order";
	private const string cProgramNameScoreBannerColors = "Basketball Scoreboard Pro - Score Banner - Colors";
	
	
	//KEYS
	private const string cKStartStopClock = "StartStopClock";
	private const string cKResetClock = "ResetClock";
	private const string cKResetShotClock = "ResetShotClock";
	private const string cKResetShotClock2 = "ResetShotClock2";
	private const string cKStartStopShotClock = "StartStopShotClock";
	private const string cKSGameClockSwitch = "GameClockSwitch";
	private const string cKBuzzer = "Buzzer";
	private const string cKClearValue = "ClearValue";
	/// <summary>
	/// These key names match cMVideo1..cMVideo3 character for character. They are registered
	/// through different calls (KeyAdd and MediaAdd) and read back through the indexer and
	/// get_Media respectively.
	/// </summary>
	private const string cKVideo1 = "Video1";
	private const string cKVideo2 = "Video2";
	private const string cKVideo3 = "Video3";
	private const string cKShowScoreboard = "ShowScoreboard";
	
	private const string cKHomeScorePlus1 = "HomeScorePlus1";
	private const string cKHomeScorePlus2 = "HomeScorePlus2";
	private const string cKHomeScorePlus3 = "HomeScorePlus3";
	private const string cKHomeScoreMinus1 = "HomeScoreMinus1";
	private const string cKHomeFoulsPlus1 = "HomeFoulsPlus1";
	private const string cKHomeFoulsMinus1 = "HomeFoulsMinus1";
	private const string cKHomeTOLPlus1 = "HomeTOLPlus1";
	private const string cKHomeTOLMinus1 = "HomeTOLMinus1";
	
	private const string cKVisitorScorePlus1 = "VisitorScorePlus1";
	private const string cKVisitorScorePlus2 = "VisitorScorePlus2";
	private const string cKVisitorScorePlus3 = "VisitorScorePlus3";
	private const string cKVisitorScoreMinus1 = "VisitorScoreMinus1";
	private const string cKVisitorFoulsPlus1 = "VisitorFoulsPlus1";
	private const string cKVisitorFoulsMinus1 = "VisitorFoulsMinus1";
	private const string cKVisitorTOLPlus1 = "VisitorTOLPlus1";
	private const string cKVisitorTOLMinus1 = "VisitorTOLMinus1";
	
	private const string cKPeriodPlus1 = "PeriodPlus1";
	private const string cKNewGame = "NewGame";
	private const string cKNoPoss = "NoPoss";
	private const string cKTimeOut = "TimeOut";
	private const string cKTimeOut2 = "TimeOut2";
	
	//COLORS
	private const string cCFormBackground = "FormBackground";
	private const string cCNumberBackground = "NumberBackground";
	/// <summary>
	/// The same text "ShotClock" is also used as a text name by cTShotClock. In the one store it is
	/// registered once as a color and once as a text.
	/// </summary>
	private const string cCShotClock = "ShotClock";
	private const string cCPeriod = "Period";
	private const string cCScores = "Scores";
	private const string cCText = "Text";
	private const string cCPeriodTime = "PeriodTime";
	private const string cCBonusLights = "BonusLights";
	private const string cCPossLights = "PossLights";
	private const string cCSelectedElement = "SelectedElement";
	
	//TEXTS
	private const string cTSelectedThickness = "SelectedThicknes";
	
	private const string cTTeamNameHome = "TeamNameHome";
	private const string cTTeamNameVisitor = "TeamNameVisitor";
	private const string cTTitle = "Title";
	
	private const string cTShowDisplayScreen = "ShowDisplayScreen";
	private const string cTShowControlScreen = "ShowControlScreen";
	private const string cTShowShotClockScreen = "ShowShotClockScreen";
	private const string cTShowShotClockScreen2 = "ShowShotClockScreen2";
	private const string cTShowScoreBannerScreen = "ShowScoreBannerScreen";
	
	private const string cTUseShotClock = "UseShotClock";
	private const string cTPeriodLength = "PeriodLength";
	private const string cTShotClockLength = "ShotClockLength";
	private const string cTShotClock2Length = "ShotClock2Length";
	private const string cTShotClockShowTenthsUnderTime = "ShotClockShowTenthsUnderTime";
	private const string cTBonusInner = "BonusInner";
	private const string cTBonusOuter = "BonusOuter";
	private const string cTTOLsPerGame = "TOLsPerGame";
	private const string cTShotClockShowTenths = "ShotClockShowTenths";
	private const string cTStopPeriodClockUponShotClockExpire = "StopPeriodClockUponShotClockExpire";
	
	private const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
	private const string cTSaveWindowState = "SaveWindowState";
	private const string cTScoreboardTop = "ScoreboardTop";
	
	private const string cTTimeOutLength = "TimeOutLength";
	private const string cTTimeOut2Length = "TimeOut2Length";
	
	private const string cTPeriodHalf = "PeriodHalf";
	private const string cTShotClock = "ShotClock";
	private const string cTBonus = "Bonus";
	private const string cTFouls = "Fouls";
	private const string cTTOL = "TOL";
	private const string cTPlayerFouls = "PlayerFouls";
	
	/// <summary>
	/// Display texts used as defaults. cTDShotClock, cTDTOL and cTDPlayerFouls are passed to
	/// TextAdd, and cTDShotClock also serves as the window name when looking up the shot clock
	/// screen's saved state.
	/// </summary>
	private const string cTDPeriodHalf = "Period";
	private const string cTDShotClock = "Shot Clock";
	private const string cTDBonus = "Bonus";
	private const string cTDFouls = "Fouls";
	private const string cTDTOL = "T.O.L.";
	private const string cTDPlayerFouls = "Player Fouls";
	
	//PICTURES
	private const string cPTeamLogoHome = "TeamLogoHome";
	private const string cPTeamLogoVisitor = "TeamLogoVisitor";
	private const string cPScoreboard = "ScoreboardPicture";
	private const string cPScoreboardBanner = "ScoreboardBanner";
	
	//DIRECTIONS
	private const string cDClockDirection = "ClockDirection";
	private const string cDDigitType = "DigitType";
	
	//MEDIAS
	private const string cMVideo1 = "Video1";
	private const string cMVideo2 = "Video2";
	private const string cMVideo3 = "Video3";

	//Web Remote INFO
	private const string cTRemoteUsername = "RemoteUsername";
	private const string cTRemotePassword = "RemotePassword";
	private const string cTRemotePortAuto = "RemotePortAuto";
	private const string cTRemotePortAutoPreferred = "RemotePortAutoPreferred";
	private const string cTRemotePort = "RemotePort";
	private const string cTRemoteRunning = "RemoteRunning";
	
	/// <summary>
	/// Color names for the score banner colors store. Each one gets a default in
	/// GetV2ScoreBannerColorOptions and is copied into the ScoreBanner color of matching meaning in
	/// InsertV2ScoreBannerOptions.
	/// </summary>
	private const string SBcCBackground = "Background";
	private const string SBcCChromaKeyBackground = "ChromaKeyBackground";
	private const string SBcCSeparators = "Separators";
	private const string SBcCTitleForecolor = "TitleForecolor";
	private const string SBcCPeriodForecolor = "PeriodForecolor";
	private const string SBcCPeriodBackcolor = "PeriodBackcolor";
	private const string SBcCTimeForecolor = "TimeForecolor";
	private const string SBcCTimeBackcolor = "TimeBackcolor";
	private const string SBcCShotClockForeColor = "ShotClockForeColor";
	private const string SBcCShotClockBackColor = "ShotClockBackColor";
	private const string SBcCNameForecolorHome = "NameForecolorHome";
	private const string SBcCNameBackcolorHome = "NameBackcolorHome";
	private const string SBcCScoreForecolorHome = "ScoreForecolorHome";
	private const string SBcCScoreBackcolorHome = "ScoreBackcolorHome";
	private const string SBcCTolLitColorHome = "TolLitColorHome";
	private const string SBcCTolUnlitColorHome = "TolUnlitColorHome";
	private const string SBcCNameForecolorVisitor = "NameForecolorVisitor";
	private const string SBcCNameBackcolorVisitor = "NameBackcolorVisitor";
	private const string SBcCScoreForecolorVisitor = "ScoreForecolorVisitor";
	private const string SBcCScoreBackcolorVisitor = "ScoreBackcolorVisitor";
	private const string SBcCTolLitColorVisitor = "TolLitColorVisitor";
	private const string SBcCTolUnlitColorVisitor = "TolUnlitColorVisitor";
	
	/// <summary>
	/// Names in the score banner display order store. They hold integer positions as text: defaults
	/// are 1..3 for the TeamIndex entries and 1..7 for the MainIndex entries. Each is rounded and
	/// copied into the ScoreBanner member of the same name.
	/// </summary>
	public const string cTTITeamLogo = "TeamIndexTeamLogo";
	
	public const string cTTITeamName = "TeamIndexTeamName";
	
	public const string cTTITeamScore = "TeamIndexTeamScore";
	
	public const string cTMIScoreboardLogo = "MainIndexScoreboardLogo";
	
	public const string cTMITeamHome = "MainIndexTeamHome";
	
	public const string cTMITeamVisitor = "MainIndexTeamVisitor";
	
	public const string cTMIPeriod = "MainIndexPeriod";
	
	public const string cTMIPeriodTime = "MainIndexPeriodTime";
	
	public const string cTMIShotClock = "MainIndexShotClock";
	
	public const string cTMIDownAndDistance = "MainIndexDownAndDistance";
	
	public const string cTMirrorTeamDisplayOrder = "MirrorTeamDisplayOrder";

	public const string cTAlwaysOnTop = "AlwaysOnTop";

	internal const string cTShownFieldsTitle = "ShownFieldsTitle";

	internal const string cTShownFieldsTOLs = "ShownFieldsTOLs";
	#endregion
	
	public OptionsUpgraderBasketballProV2()
	{
	}

	/// <summary>
	/// Values the v2 ScoreboardTop text can name. The numeric values matter because the stored
	/// default is "0", and Enum.Parse accepts a number string as well as a member name.
	/// </summary>
	enum ScoreboardTopEnum
	{
		Title = 0,
		Banner = 1
	}

	/// <summary>
	/// Parses the stored text with the case-sensitive Enum.Parse overload, so "0" or "Title" gives
	/// Title and "1" or "Banner" gives Banner. Null, empty, "banner" or other non-matching text
	/// throws, and the method falls back to Title. A number with no member, such as "5", does not
	/// throw: it returns an undefined value that matches neither case of the switch in
	/// InsertV2ScoreboardOptions, so ShowContentItem keeps its current value.
	/// </summary>
	ScoreboardTopEnum ScoreboardTopTextToEnum(string TheText)
	{
		ScoreboardTopEnum scoreboardTopEnumRet;
        try
        {
            scoreboardTopEnumRet = (ScoreboardTopEnum)System.Enum.Parse(typeof(ScoreboardTopEnum), TheText);
        }
        catch (Exception ex)
        {
            // Records the exception in the VB Err object and clears it again, so no error is left
            // pending after the fallback.
            ProjectData.SetProjectError(ex);
            scoreboardTopEnumRet = ScoreboardTopEnum.Title;
            ProjectData.ClearProjectError();
        }
		return scoreboardTopEnumRet;
	}

	/// <summary>
	/// Display name of the version whose settings this upgrader reads.
	/// </summary>
	public string PreviousVersionProgramName
	{
		get
		{
			return "Basketball Scoreboard Pro v2";
		}
	}

	/// <summary>
	/// Returns true only when the per-user key Software\VB and VBA Program Settings\Basketball
	/// Scoreboard Pro can be opened. A missing key makes OpenSubKey return null, and an exception
	/// while opening also yields false.
	/// </summary>
	public bool CanUpgradeFromPreviousVersion()
	{
		Microsoft.Win32.RegistryKey scoreboardRegistry;
		try
		{
            scoreboardRegistry = Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\" + cProgramName);
		}
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
			return false;
		}
		if (scoreboardRegistry == null)
		{
			return false;
		}
		// The key is only tested for existence, so it is closed at once. The values are read later
		// through the option stores.
		scoreboardRegistry.Close();
		return true;
	}

	/// <summary>
	/// Entry point of the upgrade. It does nothing when V3Options is null or no v2 key is found.
	/// V3Scoreboard and owner are not checked here, and every pass dereferences V3Scoreboard, so
	/// the caller must pass a live scoreboard.
	/// </summary>
	public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, BasketballScoreboardPro V3Scoreboard, IWin32Window owner)
	{
		if (V3Options == null)
		{
			return;
		}
		if (CanUpgradeFromPreviousVersion() == false)
		{
			return;
		}
		InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
		// The web remote pass writes into V3Scoreboard.InteractiveOptions rather than V3Options,
		// and ends by telling the server manager to use the new values.
		InsertV2WebRemoteOptions(V3Scoreboard, owner);
		InsertV2ScoreBannerOptions(V3Options, V3Scoreboard);
	}

	/// <summary>
	/// Copies keys, times, colors, texts, pictures, clock settings, team data and video queues from
	/// the v2 store into V3Options, then rebuilds the screen list from the same store. Where v3
	/// splits one v2 setting into several, each of them gets the same v2 value.
	/// </summary>
	private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, BasketballScoreboardPro V3Scoreboard, IWin32Window owner)
	{
		// Set by InsertVideoQueue when any of the three v2 video slots has a file. It decides
		// below whether to request the videos feature.
		bool HaveVideoSelected = false;
		if (V3Options == null)
		{
			return;
		}
		// The local named ScoreboardOptions is the v2 store and hides the type of the same name.
		// That is why nested enums of the type are written with the full namespace further down.
		MD.Options.OptionStore ScoreboardOptions = GetV2ScoreboardOptions();
		// O3 is only a shorter alias of V3Options; writes through it change the caller's object.
		ScoreboardOptions O3 = V3Options;
		//KEYS
		InsertKey(O3.KeyPeriodClockStart, ScoreboardOptions[cKStartStopClock]);
		// v2 had a single start/stop key, so it goes to the start action and the stop action gets
		// Keys.None. InsertKey clears any other v3 key option already holding the key it assigns,
		// so a later line wins any clash. For example, if a v3 action already held S, it is set to
		// None once S goes to KeyPeriodClockStart.
		InsertKey(O3.KeyPeriodClockStop, Keys.None);
		InsertKey(O3.KeyPeriodClockReset, ScoreboardOptions[cKResetClock]);
		InsertKey(O3.KeyTimeout1, ScoreboardOptions[cKTimeOut]);
		InsertKey(O3.KeyTimeout2, ScoreboardOptions[cKTimeOut2]);
		InsertKey(O3.KeyResetShotClock1, ScoreboardOptions[cKResetShotClock]);
		InsertKey(O3.KeyResetShotClock2, ScoreboardOptions[cKResetShotClock2]);
		InsertKey(O3.KeyStartShotClock, ScoreboardOptions[cKStartStopShotClock]);
		InsertKey(O3.KeyStopShotClock, Keys.None);
		InsertKey(O3.KeyShowGameClockTimeOfDay, ScoreboardOptions[cKSGameClockSwitch]);
		InsertKey(O3.KeyPeriodPlus1, ScoreboardOptions[cKPeriodPlus1]);
		InsertKey(O3.KeyPeriodMinus1, Keys.None);
		// The possession keys are fixed to the arrow keys rather than read, because the v2 store
		// registers no team possession keys, only NoPoss.
		InsertKey(O3.KeyPossessionTeam1, Keys.Left);
		InsertKey(O3.KeyPossessionTeam2, Keys.Right);
		InsertKey(O3.KeyPossessionNone, ScoreboardOptions[cKNoPoss]);
		InsertKey(O3.KeyClearValue, ScoreboardOptions[cKClearValue]);
		InsertKey(O3.KeyNewGame, ScoreboardOptions[cKNewGame]);
		InsertKey(O3.KeyResetTeamFouls, Keys.None);
		InsertKey(O3.KeyBuzzerSound, ScoreboardOptions[cKBuzzer]);
		InsertKey(O3.KeyShowScoreboard, ScoreboardOptions[cKShowScoreboard]);
		InsertKey(O3.KeyShowCorrectionScreen, Keys.None);
		InsertKey(O3.KeyChoosePlayersOnCourt, Keys.None);
		InsertKey(O3.KeyEnterPlayerFouls, Keys.None);
		
		// Home maps to Team1 and Visitor maps to Team2 here and throughout the file.
		InsertKey(O3.KeyTeam1ScorePlus1, ScoreboardOptions[cKHomeScorePlus1]);
		InsertKey(O3.KeyTeam1ScorePlus2, ScoreboardOptions[cKHomeScorePlus2]);
		InsertKey(O3.KeyTeam1ScorePlus3, ScoreboardOptions[cKHomeScorePlus3]);
		InsertKey(O3.KeyTeam1ScoreMinus1, ScoreboardOptions[cKHomeScoreMinus1]);
		InsertKey(O3.KeyTeam1FoulsPlus1, ScoreboardOptions[cKHomeFoulsPlus1]);
		InsertKey(O3.KeyTeam1FoulsMinus1, ScoreboardOptions[cKHomeFoulsMinus1]);
		InsertKey(O3.KeyTeam1TimeoutsPlus1, ScoreboardOptions[cKHomeTOLPlus1]);
		InsertKey(O3.KeyTeam1TimeoutsMinus1, ScoreboardOptions[cKHomeTOLMinus1]);
		
		InsertKey(O3.KeyTeam2ScorePlus1, ScoreboardOptions[cKVisitorScorePlus1]);
		InsertKey(O3.KeyTeam2ScorePlus2, ScoreboardOptions[cKVisitorScorePlus2]);
		InsertKey(O3.KeyTeam2ScorePlus3, ScoreboardOptions[cKVisitorScorePlus3]);
		InsertKey(O3.KeyTeam2ScoreMinus1, ScoreboardOptions[cKVisitorScoreMinus1]);
		InsertKey(O3.KeyTeam2FoulsPlus1, ScoreboardOptions[cKVisitorFoulsPlus1]);
		InsertKey(O3.KeyTeam2FoulsMinus1, ScoreboardOptions[cKVisitorFoulsMinus1]);
		InsertKey(O3.KeyTeam2TimeoutsPlus1, ScoreboardOptions[cKVisitorTOLPlus1]);
		InsertKey(O3.KeyTeam2TimeoutsMinus1, ScoreboardOptions[cKVisitorTOLMinus1]);
		
		
		//TIMES
		O3.TimePeriodLength.Value = ScoreboardOptions.get_Time(cTPeriodLength);
		// Times come back as TimeSpan values. Their registered defaults are a 20 minute period,
		// timeouts of 30 seconds and 1 minute, and shot clocks of 35 and 24 seconds.
		O3.TimeTimeout1.Value = ScoreboardOptions.get_Time(cTTimeOutLength);
		O3.TimeTimeout2.Value = ScoreboardOptions.get_Time(cTTimeOut2Length);
		O3.TimeShotClockLength1.Value = ScoreboardOptions.get_Time(cTShotClockLength);
		O3.TimeShotClockLength2.Value = ScoreboardOptions.get_Time(cTShotClock2Length);
		
		//COLORS
		O3.ColorBackground.Value = ScoreboardOptions.get_Color(cCFormBackground);
		O3.ColorNumberBackground.Value = ScoreboardOptions.get_Color(cCNumberBackground);
		// v2 had one text color, so both team names and the text and borders color all take
		// cCText. In the same way, cCPeriod feeds period, fouls and timeouts, cCShotClock feeds
		// the expiration border, and cCScores feeds player numbers and player fouls.
		O3.ColorTeam1Name.Value = ScoreboardOptions.get_Color(cCText);
		O3.ColorTeam2Name.Value = ScoreboardOptions.get_Color(cCText);
		O3.ColorTextAndBorders.Value = ScoreboardOptions.get_Color(cCText);
		O3.ColorPeriodClock.Value = ScoreboardOptions.get_Color(cCPeriodTime);
		O3.ColorShotClock.Value = ScoreboardOptions.get_Color(cCShotClock);
		O3.ColorShotClockExpirationBorder.Value = ScoreboardOptions.get_Color(cCShotClock);
		O3.ColorScores.Value = ScoreboardOptions.get_Color(cCScores);
		O3.ColorPeriod.Value = ScoreboardOptions.get_Color(cCPeriod);
		O3.ColorFouls.Value = ScoreboardOptions.get_Color(cCPeriod);
		O3.ColorTimeouts.Value = ScoreboardOptions.get_Color(cCPeriod);
		O3.ColorBonusOn.Value = ScoreboardOptions.get_Color(cCBonusLights);
		// The off states of the bonus and possession lights take the v2 form background color.
		O3.ColorBonusOff.Value = ScoreboardOptions.get_Color(cCFormBackground);
		O3.ColorPossessionOn.Value = ScoreboardOptions.get_Color(cCPossLights);
		O3.ColorPossessionOff.Value = ScoreboardOptions.get_Color(cCFormBackground);
		O3.ColorPlayerNumber.Value = ScoreboardOptions.get_Color(cCScores);
		O3.ColorPlayerFouls.Value = ScoreboardOptions.get_Color(cCScores);
		// Conversion.Val reads the leading number of the text and gives 0 for non-numeric text.
		// "2" enables the highlight with thickness 2, and "7" enables it but is capped to 3. "0"
		// or empty disables it and stores thickness 3.
		O3.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(ScoreboardOptions.get_Text(cTSelectedThickness)) > 0;
		O3.SelectedElementDisplayScreenColor.Value = ScoreboardOptions.get_Color(cCSelectedElement);
		if (Conversion.Val(ScoreboardOptions.get_Text(cTSelectedThickness)) > 0)
		{
			// Math.Round rounds halves to even, so "2.5" becomes 2. Because the value is capped at
			// 3.0 first, the result is at most 3.
			O3.SelectedElementDisplayScreenThickness.Value = (int)(System.Math.Round(System.Math.Min(Conversion.Val(ScoreboardOptions.get_Text(cTSelectedThickness)), 3.0)));
		} else {
			O3.SelectedElementDisplayScreenThickness.Value = 3;
		}
		
		//TEXTS
		O3.TextPeriod.Value = ScoreboardOptions.get_Text(cTPeriodHalf);
		O3.TextShotClock.Value = ScoreboardOptions.get_Text(cTShotClock);
		O3.TextFouls.Value = ScoreboardOptions.get_Text(cTFouls);
		O3.TextTimeoutsLeft.Value = ScoreboardOptions.get_Text(cTTOL);
		O3.TextBonus.Value = ScoreboardOptions.get_Text(cTBonus);
		// Flags are stored as text. Only a value whose Val equals exactly 1 counts as true, so "1"
		// is true while "0", "2" or empty text are false.
		O3.UseShotClock.Value = Conversion.Val(ScoreboardOptions.get_Text(cTUseShotClock)) == 1;
		// Settings v2 did not have get fixed values: the display screen shows the shot clock, the
		// shot clock starts with the period clock, and the shot clock screen border marks only
		// shot clock expiry.
		O3.ShotClockDisplayScreenShows.Value = Basketball_Scoreboard_Pro.ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
		O3.StartShotClockWhenPeriodClockStarts.Value = true;
		O3.StopPeriodClockWhenShotClockExpires.Value = Conversion.Val(ScoreboardOptions.get_Text(cTStopPeriodClockUponShotClockExpire)) == 1;
		O3.ShowTenthsOfSecondOnShotClock.Value = Conversion.Val(ScoreboardOptions.get_Text(cTShotClockShowTenths)) == 1;
		// The tenths threshold is a TimeSpan with a default of 5 seconds.
		O3.ShowTenthsOfSecondOnShotClockBelowTime.Value = ScoreboardOptions.get_Time(cTShotClockShowTenthsUnderTime);
		O3.ShotClockScreenExpirationBorderPeriodTimeExpires.Value = false;
		O3.ShotClockScreenExpirationBorderShotClockExpires.Value = true;
		// Val, then rounding: "3" gives 3, "3.7" gives 4, and empty text gives 0.
		O3.TimeoutsPerGame.Value = (int)System.Math.Round(Conversion.Val(ScoreboardOptions.get_Text(cTTOLsPerGame)));
		O3.TimeoutsDisplayMode.Value = Basketball_Scoreboard_Pro.ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
		
		
		
		//PICTURES
		((MD.OptionsModular.FileOption)O3.PictureScoreboardLogo).Value = ScoreboardOptions.get_Picture(cPScoreboard);
		
		//DIRECTIONS
		O3.PeriodClockDirection.Value = ScoreboardOptions.get_ClockDirection(cDClockDirection);
		// The v2 digit type is copied only if it appears in UIHelper.AllowedDigitTypes. Otherwise
		// the loop ends without a match and O3.DigitType keeps whatever value it already had.
		foreach (MD.LED.LEDTypeEnum LEDType in UIHelper.AllowedDigitTypes)
		{
			if (ScoreboardOptions.get_DigitType(cDDigitType) == LEDType)
			{
				O3.DigitType.Value = ScoreboardOptions.get_DigitType(cDDigitType);
				break;
			}
		}
		
		//Banner Options
		O3.TopDisplayContent.Message.Value = ScoreboardOptions.get_Text(cTTitle);
		((MD.OptionsModular.FileOption)O3.TopDisplayContent.Picture).Value = ScoreboardOptions.get_Picture(cPScoreboardBanner);
		// The title text and banner picture are copied either way; this switch only picks which of
		// the two the top of the display shows. "0" (the default) shows the message, and "1" shows
		// the picture.
		switch (ScoreboardTopTextToEnum(ScoreboardOptions.get_Text(cTScoreboardTop)))
		{
			case ScoreboardTopEnum.Title:
				O3.TopDisplayContent.ShowContentItem.Value = MD.OptionsModular.ContentDisplayOption.ContentItemEnum.Message;
				break;
			case ScoreboardTopEnum.Banner:
				O3.TopDisplayContent.ShowContentItem.Value = MD.OptionsModular.ContentDisplayOption.ContentItemEnum.Picture;
				break;
		}
		
		//BONUS
		O3.FoulsForSingleBonus.Value = (int)System.Math.Round(Conversion.Val(ScoreboardOptions.get_Text(cTBonusInner)));
		// The inner and outer bonus thresholds become the single and double bonus foul counts,
		// with defaults of 7 and 10.
		O3.FoulsForDoubleBonus.Value = (int)System.Math.Round(Conversion.Val(ScoreboardOptions.get_Text(cTBonusOuter)));
		
		//Teams
		O3.Team1.Name.Value = ScoreboardOptions.get_Text(cTTeamNameHome);
		((MD.OptionsModular.FileOption)O3.Team1.Logo).Value = ScoreboardOptions.get_Picture(cPTeamLogoHome);
		// The logos are assigned through a FileOption cast because the Logo members are declared
		// with another type.
		O3.Team2.Name.Value = ScoreboardOptions.get_Text(cTTeamNameVisitor);
		((MD.OptionsModular.FileOption)O3.Team2.Logo).Value = ScoreboardOptions.get_Picture(cPTeamLogoVisitor);
		
		//CONFIRMATIONS
		O3.ConfirmNewGame.Value = true;
		// Confirmations are fixed: starting a new game and closing the scoreboard ask first, while
		// resetting the period time does not.
		O3.ConfirmPeriodTimeReset.Value = false;
		O3.ConfirmCloseScoreboard.Value = true;
		
		//VIDEOS
		InsertVideoQueue(ScoreboardOptions, O3.VideoPlayer, 1, cKVideo1, cMVideo1, ref HaveVideoSelected);
		// Each call rebuilds the queue named "Video N". It uses the v2 key VideoN as the trigger
		// and the v2 media VideoN as the only file, when one is set.
		InsertVideoQueue(ScoreboardOptions, O3.VideoPlayer, 2, cKVideo2, cMVideo2, ref HaveVideoSelected);
		InsertVideoQueue(ScoreboardOptions, O3.VideoPlayer, 3, cKVideo3, cMVideo3, ref HaveVideoSelected);


		// The license check runs only when at least one video file was found and videos are
		// currently off. Videos stay enabled if they already were, and turn on only when the check
		// returns Enable.
		if (HaveVideoSelected && O3.VideosEnabled.Value == false)
		{
			O3.VideosEnabled.Value = V3Scoreboard.RegistrationFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.Videos, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable;
		}


		// The banner is shown only if v2 stored exactly 1 for it. The && and || short-circuit, so
		// RegistrationFeatureEnable is called only when that flag is 1 and ShowScoreBanner is
		// currently false.
		O3.ShowScoreBanner.Value = Conversion.Val(ScoreboardOptions.get_Text(cTShowScoreBannerScreen)) == 1 && (O3.ShowScoreBanner.Value || V3Scoreboard.RegistrationFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);

		O3 = null;

		// Screens are built from the same v2 store after the options above are in place, and then
		// replace the scoreboard's profile screens.
		InsertV2ScoreboardScreens(ScoreboardOptions, V3Scoreboard, owner);
	}

	/// <summary>
	/// Replaces any queue named "Video " + VideoNumber (for example "Video 2") with a new one. The
	/// new queue plays all its videos once, in order, starting at the first. HaveVideoSelected is
	/// only ever set to true here, never reset, so it ends up true if any of the three calls found
	/// a file.
	/// </summary>
	private void InsertVideoQueue(MD.Options.OptionStore V2ScoreboardOptions, MD.OptionsModular.VideoPlayerOption VideoPlayer, int VideoNumber, string KeyName, string MediaName, ref bool HaveVideoSelected)
	{
		MD.OptionsModular.VideoPlayerOptionVideoQueue VPVideoQueue = new MD.OptionsModular.VideoPlayerOptionVideoQueue();
		MD.OptionsModular.VideoPlayerOptionVideo VPVideo = new MD.OptionsModular.VideoPlayerOptionVideo();
		string TheVideoName = "Video " + VideoNumber;

		RemoveVideoQueueWithName(VideoPlayer, TheVideoName);

		VPVideoQueue.Name.Value = TheVideoName;
		VideoPlayer.VideoQueues.Add(VPVideoQueue);
		InsertKey(VPVideoQueue.TriggerKey, V2ScoreboardOptions[KeyName]);
		VPVideoQueue.NumberOfVideosToPlay.Value = MD.OptionsModular.VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
		VPVideoQueue.PlayOrder.Value = MD.OptionsModular.VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder;
		VPVideoQueue.WhereToStart.Value = MD.OptionsModular.VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo;
		// With no media, the queue is still added with its trigger key but holds no videos.
		if (V2ScoreboardOptions.get_Media(MediaName) != "")
		{
			((MD.OptionsModular.FileOption)VPVideo.VideoFile).Value = V2ScoreboardOptions.get_Media(MediaName);
			VPVideoQueue.Videos.Add(VPVideo);
			HaveVideoSelected = true;
		}
	}

	/// <summary>
	/// Removes only the first queue whose name matches exactly. If no queue matches, nothing
	/// happens.
	/// </summary>
	private void RemoveVideoQueueWithName(MD.OptionsModular.VideoPlayerOption VideoPlayer, string TheName)
	{
		foreach (MD.OptionsModular.VideoPlayerOptionVideoQueue VideoQueue in VideoPlayer.VideoQueues)
		{
			if (VideoQueue.Name.Value == TheName)
			{
				// The break leaves the foreach right after Remove, so the enumeration does not
				// continue over a collection it has just changed.
				VideoPlayer.VideoQueues.Remove(VideoQueue);
				break;
			}
		}
	}

	/// <summary>
	/// Builds the store for the main v2 settings: disallowed keys first, then each name with its
	/// type and default, then LoadFromRegistry with cProgramName. Every name read in
	/// InsertV2ScoreboardOptions and InsertV2ScoreboardScreens is registered here.
	/// </summary>
	private MD.Options.OptionStore GetV2ScoreboardOptions()
	{
		//Collect all the options
		MD.Options.OptionStore ScoreboardOptions = new MD.Options.OptionStore();
		
		
		//DEFAULT KEYS
		
		DisallowedKeys(ScoreboardOptions);
		// None of these default keys appears in the list given to DisallowedKeys just above.
		ScoreboardOptions.KeyAdd(cKStartStopClock, Keys.S, "");
		ScoreboardOptions.KeyAdd(cKResetClock, Keys.R, "");
		ScoreboardOptions.KeyAdd(cKResetShotClock, Keys.T, "");
		ScoreboardOptions.KeyAdd(cKResetShotClock2, Keys.Y, "");
		ScoreboardOptions.KeyAdd(cKStartStopShotClock, Keys.G, "");
		ScoreboardOptions.KeyAdd(cKSGameClockSwitch, Keys.C, "");
		ScoreboardOptions.KeyAdd(cKBuzzer, Keys.B, "");
		ScoreboardOptions.KeyAdd(cKClearValue, Keys.Back, "");
		
		ScoreboardOptions.KeyAdd(cKHomeScorePlus1, Keys.Insert, "");
		ScoreboardOptions.KeyAdd(cKHomeScorePlus2, Keys.Home, "");
		ScoreboardOptions.KeyAdd(cKHomeScorePlus3, Keys.Prior, "");
		ScoreboardOptions.KeyAdd(cKHomeScoreMinus1, Keys.J, "");
		ScoreboardOptions.KeyAdd(cKHomeFoulsPlus1, Keys.F5, "");
		ScoreboardOptions.KeyAdd(cKHomeFoulsMinus1, Keys.H, "");
		ScoreboardOptions.KeyAdd(cKHomeTOLPlus1, Keys.U, "");
		ScoreboardOptions.KeyAdd(cKHomeTOLMinus1, Keys.F6, "");

		ScoreboardOptions.KeyAdd(cKVisitorScorePlus1, Keys.Delete, "");
		ScoreboardOptions.KeyAdd(cKVisitorScorePlus2, Keys.End, "");
		ScoreboardOptions.KeyAdd(cKVisitorScorePlus3, Keys.Next, "");
		ScoreboardOptions.KeyAdd(cKVisitorScoreMinus1, Keys.K, "");
		ScoreboardOptions.KeyAdd(cKVisitorFoulsPlus1, Keys.F8, "");
		ScoreboardOptions.KeyAdd(cKVisitorFoulsMinus1, Keys.I, "");
		ScoreboardOptions.KeyAdd(cKVisitorTOLPlus1, Keys.V, "");
		ScoreboardOptions.KeyAdd(cKVisitorTOLMinus1, Keys.F7, "");

		ScoreboardOptions.KeyAdd(cKPeriodPlus1, Keys.P, "");
		ScoreboardOptions.KeyAdd(cKNewGame, Keys.N, "");
		ScoreboardOptions.KeyAdd(cKNoPoss, Keys.O, "");
		ScoreboardOptions.KeyAdd(cKTimeOut, Keys.Pause, "");
		ScoreboardOptions.KeyAdd(cKTimeOut2, Keys.M, "");
		ScoreboardOptions.KeyAdd(cKVideo1, Keys.Q, "");
		ScoreboardOptions.KeyAdd(cKVideo2, Keys.W, "");
		ScoreboardOptions.KeyAdd(cKVideo3, Keys.E, "");
		ScoreboardOptions.KeyAdd(cKShowScoreboard, Keys.A, "");
		
		//DEFAULT COLORS
		ScoreboardOptions.ColorAdd(cCFormBackground, Color.FromArgb(64, 64, 64), "");
		ScoreboardOptions.ColorAdd(cCNumberBackground, Color.Black, "");
		ScoreboardOptions.ColorAdd(cCShotClock, Color.Red, "");
		ScoreboardOptions.ColorAdd(cCPeriod, Color.FromArgb(0, 192, 0), "");
		ScoreboardOptions.ColorAdd(cCScores, Color.Orange, "");
		ScoreboardOptions.ColorAdd(cCText, Color.White, "");
		ScoreboardOptions.ColorAdd(cCPeriodTime, Color.Orange, "");
		ScoreboardOptions.ColorAdd(cCBonusLights, Color.Yellow, "");
		ScoreboardOptions.ColorAdd(cCPossLights, Color.Orange, "");
		ScoreboardOptions.ColorAdd(cCSelectedElement, Color.Orange, "");
		
		//DEFAULT TEXTS
		ScoreboardOptions.TextAdd(cTSelectedThickness, "0", "");
		// The SelectedThicknes default is "0", so when no value is stored, the selected element
		// highlight comes out disabled with thickness 3.
		ScoreboardOptions.TextAdd(cTTeamNameHome, "Home Team", "");
		ScoreboardOptions.TextAdd(cTTeamNameVisitor, "Visitor Team", "");
		
		ScoreboardOptions.PictureAdd(cPTeamLogoHome, "", "");
		ScoreboardOptions.PictureAdd(cPTeamLogoVisitor, "", "");
		ScoreboardOptions.PictureAdd(cPScoreboard, "", "");
		ScoreboardOptions.PictureAdd(cPScoreboardBanner, "", "");
		
		// TimeSpan(hours, minutes, seconds): this gives 20 minutes, and the next three give 35, 24
		// and 5 seconds.
		ScoreboardOptions.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0), "");
		ScoreboardOptions.TimeAdd(cTShotClockLength, new TimeSpan(0, 0, 35), "");
		ScoreboardOptions.TimeAdd(cTShotClock2Length, new TimeSpan(0, 0, 24), "");
		ScoreboardOptions.TimeAdd(cTShotClockShowTenthsUnderTime, new TimeSpan(0, 0, 5), "");
		
		ScoreboardOptions.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30), "");
		ScoreboardOptions.TimeAdd(cTTimeOut2Length, new TimeSpan(0, 1, 0), "");
		
		// Screen and feature flags are "1"/"0" text. The second shot clock screen is the only
		// screen that defaults to off.
		ScoreboardOptions.TextAdd(cTShowDisplayScreen, "1", "");
		ScoreboardOptions.TextAdd(cTShowControlScreen, "1", "");
		ScoreboardOptions.TextAdd(cTShowShotClockScreen, "1", "");
		ScoreboardOptions.TextAdd(cTShowShotClockScreen2, "0", "");
		ScoreboardOptions.TextAdd(cTShowScoreBannerScreen, "1", "");
		ScoreboardOptions.TextAdd(cTUseShotClock, "1", "");
		ScoreboardOptions.TextAdd(cTSaveWindowState, "1", "");
		ScoreboardOptions.TextAdd(cTShowHelpAfterSplash, "1", "");
		// "0" parses to ScoreboardTopEnum.Title, so by default the top shows the title message.
		ScoreboardOptions.TextAdd(cTScoreboardTop, "0", "");
		
		ScoreboardOptions.TextAdd(cTBonusInner, "7", "");
		ScoreboardOptions.TextAdd(cTBonusOuter, "10", "");
		ScoreboardOptions.TextAdd(cTTOLsPerGame, "3", "");
		ScoreboardOptions.TextAdd(cTShotClockShowTenths, "0", "");
		ScoreboardOptions.TextAdd(cTTitle, "Field Name", "");
		ScoreboardOptions.TextAdd(cTStopPeriodClockUponShotClockExpire, "0", "");
		
		ScoreboardOptions.TextAdd(cTPeriodHalf, "Period", "");
		ScoreboardOptions.TextAdd(cTShotClock, cTDShotClock, "");
		ScoreboardOptions.TextAdd(cTBonus, "Bonus", "");
		ScoreboardOptions.TextAdd(cTFouls, "Fouls", "");
		ScoreboardOptions.TextAdd(cTTOL, cTDTOL, "");
		ScoreboardOptions.TextAdd(cTPlayerFouls, cTDPlayerFouls, "");
		
		//DEFAULT DIRECTIONS
		ScoreboardOptions.DigitTypeAdd(cDDigitType, MD.LED.LEDTypeEnum.Segments, "");
		// Defaults are segment digits and a period clock that counts down.
		ScoreboardOptions.ClockDirectionAdd(cDClockDirection, GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down, "");
		
		// Empty media defaults lead InsertVideoQueue to create queues that have no video.
		ScoreboardOptions.MediaAdd(cMVideo1, "", "");
		ScoreboardOptions.MediaAdd(cMVideo2, "", "");
		ScoreboardOptions.MediaAdd(cMVideo3, "", "");
		
		// Loading runs last, after every name has been registered with its default.
		ScoreboardOptions.LoadFromRegistry(cProgramName);
		
		return ScoreboardOptions;
	}
	
	/// <summary>
	/// Registers on the v2 store the keys passed to KeyDisallow, before any KeyAdd. InsertKey
	/// checks disallowed keys on the v3 KeyOption instead, not on this store.
	/// </summary>
	private void DisallowedKeys(MD.Options.OptionStore SBOptionStore)
	{
		SBOptionStore.KeyDisallow(Keys.Escape);
		SBOptionStore.KeyDisallow(Keys.F1);
		SBOptionStore.KeyDisallow(Keys.F2);
		SBOptionStore.KeyDisallow(Keys.F10);
		SBOptionStore.KeyDisallow(Keys.F11);
		SBOptionStore.KeyDisallow(Keys.Capital);
		SBOptionStore.KeyDisallow(Keys.Tab);
		SBOptionStore.KeyDisallow(Keys.Menu);
		SBOptionStore.KeyDisallow(Keys.Oemplus);
		SBOptionStore.KeyDisallow(Keys.OemMinus);
		SBOptionStore.KeyDisallow(Keys.Return);
		SBOptionStore.KeyDisallow(Keys.Subtract);
		SBOptionStore.KeyDisallow(Keys.Add);
		SBOptionStore.KeyDisallow(Keys.OemPeriod);
		SBOptionStore.KeyDisallow(Keys.Decimal);
		SBOptionStore.KeyDisallow(Keys.NumLock);
		SBOptionStore.KeyDisallow(Keys.Scroll);
		SBOptionStore.KeyDisallow(Keys.LWin);
		SBOptionStore.KeyDisallow(Keys.RWin);
		SBOptionStore.KeyDisallow(Keys.Apps);
		SBOptionStore.KeyDisallow(Keys.D0);
		SBOptionStore.KeyDisallow(Keys.D1);
		SBOptionStore.KeyDisallow(Keys.D2);
		SBOptionStore.KeyDisallow(Keys.D3);
		SBOptionStore.KeyDisallow(Keys.D4);
		SBOptionStore.KeyDisallow(Keys.D5);
		SBOptionStore.KeyDisallow(Keys.D6);
		SBOptionStore.KeyDisallow(Keys.D7);
		SBOptionStore.KeyDisallow(Keys.D8);
		SBOptionStore.KeyDisallow(Keys.D9);
		SBOptionStore.KeyDisallow(Keys.NumPad0);
		SBOptionStore.KeyDisallow(Keys.NumPad1);
		SBOptionStore.KeyDisallow(Keys.NumPad2);
		SBOptionStore.KeyDisallow(Keys.NumPad3);
		SBOptionStore.KeyDisallow(Keys.NumPad4);
		SBOptionStore.KeyDisallow(Keys.NumPad5);
		SBOptionStore.KeyDisallow(Keys.NumPad6);
		SBOptionStore.KeyDisallow(Keys.NumPad7);
		SBOptionStore.KeyDisallow(Keys.NumPad8);
		SBOptionStore.KeyDisallow(Keys.NumPad9);
		SBOptionStore.KeyDisallow(Keys.Up);
		SBOptionStore.KeyDisallow(Keys.Down);
		SBOptionStore.KeyDisallow(Keys.Left);
		SBOptionStore.KeyDisallow(Keys.Right);
		SBOptionStore.KeyDisallow(Keys.OemSemicolon);
		SBOptionStore.KeyDisallow(Keys.Space);
	}

	/// <summary>
	/// Assigns NewKey to TheKeyOption. A key the v3 option disallows is replaced by Keys.None. Any
	/// other key option already holding the key is cleared, so two actions never share a key after
	/// the call; the most recent assignment keeps it.
	/// </summary>
	private void InsertKey(MD.OptionsModular.KeyOption TheKeyOption, Keys NewKey)
	{
		if (TheKeyOption.IsKeyDisallowed(NewKey))
		{
			NewKey = Keys.None;
		}
		MD.OptionsModular.KeyOption SameKeyOption = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
		if (SameKeyOption != null)
		{
			SameKeyOption.Value = Keys.None;
		}
		TheKeyOption.Value = NewKey;
	}
	
	/// <summary>
	/// Builds four screen entries (display, control, shot clock, shot clock 2) into a new list and
	/// hands that list to V3Scoreboard. If none of them ends up enabled, the display screen is
	/// enabled, so at least one screen is always on.
	/// </summary>
	private void InsertV2ScoreboardScreens(MD.Options.OptionStore V2ScoreboardOptions, BasketballScoreboardPro V3Scoreboard, IWin32Window owner)
	{
		GALRARIX.NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens = new GALRARIX.NetworkScoreboard.ReplaceProfileScreenList();
		bool HaveScreenEnabled = false;
		// Unlike the other flags, any nonzero value counts here: "2" also keeps the saved size and
		// position.
		bool SaveSizeAndPosition = Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) != 0;
		GALRARIX.NetworkScoreboard.ReplaceProfileScreen V3ScreenDisplay = InsertV2ScoreboardNormalScreen("Scoreboard", "display-with-player-fouls", Conversion.Val(V2ScoreboardOptions.get_Text(cTShowDisplayScreen)) == 1, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
		// The control screen needs its v2 flag and either an already enabled control screen or a
		// license check returning Enable. The check is skipped when the flag is not 1.
		InsertV2ScoreboardNormalScreen("Control", "control2", Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1 && (V3Scoreboard.IsControlScreenEnabled() || V3Scoreboard.RegistrationFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable), SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
		// Both shot clock screens need UseShotClock equal to 1 as well as their own flag.
		InsertV2ScoreboardNormalScreen(cTDShotClock, "shot-clock-portrait", Conversion.Val(V2ScoreboardOptions.get_Text(cTUseShotClock)) == 1 && Conversion.Val(V2ScoreboardOptions.get_Text(cTShowShotClockScreen)) == 1, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
		InsertV2ScoreboardNormalScreen("Shot Clock 2", "shot-clock-2-portrait", Conversion.Val(V2ScoreboardOptions.get_Text(cTUseShotClock)) == 1 && Conversion.Val(V2ScoreboardOptions.get_Text(cTShowShotClockScreen2)) == 1, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
		
		// For example, if v2 stored "0" for every screen flag, the display screen returned above
		// is switched on here.
		if (HaveScreenEnabled == false)
		{
			V3ScreenDisplay.Enabled = true;
		}

	    // The list is handed over only after every entry is complete, including the fallback.
	    V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);
	}
	
	/// <summary>
	/// Creates one interactive screen entry of the given type and adds it to ReplaceProfileScreens.
	/// When SaveSizeAndPosition is true, it copies the maximized and full screen flags and the
	/// bounds saved for WindowName under cProgramName. It returns the entry so the caller can still
	/// enable it, and sets HaveScreenEnabled to true if the entry is enabled.
	/// </summary>
	private GALRARIX.NetworkScoreboard.ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, GALRARIX.NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
	{

		GALRARIX.Common.WindowStateOption WindowState = null;
		GALRARIX.NetworkScoreboard.ReplaceProfileScreen ReplaceProfileScreen = new GALRARIX.NetworkScoreboard.ReplaceProfileScreen();
		if (SaveSizeAndPosition)
		{
			WindowState = GALRARIX.Common.WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
		}
		GALRARIX.NetworkScoreboard.ReplaceProfileScreen ReplaceProfileScreenI = ReplaceProfileScreen;
		ReplaceProfileScreenI.Enabled = ScreenEnabled;
		ReplaceProfileScreenI.ScreenTypeId = ScreenTypeId;
		ReplaceProfileScreenI.FormStateMode = MD.Scoreboard.FormState.FormStateModeEnum.Interactive;
		// When the state was not requested, or none was found, the entry keeps its own default
		// bounds and flags.
		if (WindowState != null)
		{
			ReplaceProfileScreenI.IsMaximized = WindowState.Maximized.Value;
			ReplaceProfileScreenI.IsFullScreen = WindowState.FullScreen.Value;
			ReplaceProfileScreenI.CurrentBounds = new Rectangle(WindowState.WindowLeft.Value, WindowState.WindowTop.Value, WindowState.WindowWidth.Value, WindowState.WindowHeight.Value);
		}
		ReplaceProfileScreenI = null;
		ReplaceProfileScreens.Add(ReplaceProfileScreen);
		if (ReplaceProfileScreen.Enabled)
		{
			HaveScreenEnabled = true;
		}
		return ReplaceProfileScreen;
	}
	
	/// <summary>
	/// Copies the banner's display order indices, visibility flags and colors from two v2 stores
	/// into V3Options.ScoreBanner, then applies the banner window's saved v2 position if there is
	/// one.
	/// </summary>
	private void InsertV2ScoreBannerOptions(ScoreboardOptions V3Options, BasketballScoreboardPro V3Scoreboard)
	{
		if (V3Options == null)
		{
			return;
		}
		MD.Options.OptionStore ScoreBannerMainOptions = GetV2ScoreBannerMainOptions();
		MD.Options.OptionStore ScoreBannerColorOptions = GetV2ScoreBannerColorOptions();
		MD.ScoreBanner.ScoreBannerOption ScoreBanner = V3Options.ScoreBanner;
		// Indices are Val then round, so "2" gives 2 and empty text gives 0.
		ScoreBanner.TeamIndexTeamLogo.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTTITeamLogo)));
		ScoreBanner.TeamIndexTeamName.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTTITeamName)));
		ScoreBanner.TeamIndexTeamScore.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTTITeamScore)));
		ScoreBanner.MainIndexScoreboardLogo.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMIScoreboardLogo)));
		ScoreBanner.MainIndexTeamHome.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMITeamHome)));
		ScoreBanner.MainIndexTeamVisitor.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMITeamVisitor)));
		ScoreBanner.MainIndexPeriod.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMIPeriod)));
		ScoreBanner.MainIndexPeriodTime.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMIPeriodTime)));
		ScoreBanner.MainIndexShotClock.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMIShotClock)));
		ScoreBanner.MainIndexDownAndDistance.Value = (int)System.Math.Round(Conversion.Val(ScoreBannerMainOptions.get_Text(cTMIDownAndDistance)));
		// These four flags count as true only when the stored text has Val exactly 1.
		ScoreBanner.ShownFieldsTitle.Value = Conversion.Val(ScoreBannerMainOptions.get_Text(cTShownFieldsTitle)) == 1;
		ScoreBanner.ShownFieldsTimeouts.Value = Conversion.Val(ScoreBannerMainOptions.get_Text(cTShownFieldsTOLs)) == 1;
		ScoreBanner.MirrorTeamDisplayOrder.Value = Conversion.Val(ScoreBannerMainOptions.get_Text(cTMirrorTeamDisplayOrder)) == 1;
		ScoreBanner.AlwaysOnTop.Value = Conversion.Val(ScoreBannerMainOptions.get_Text(cTAlwaysOnTop)) == 1;
		
		ScoreBanner.ColorBackground.Value = ScoreBannerColorOptions.get_Color(SBcCBackground);
		ScoreBanner.ColorChromaKeyBackground.Value = ScoreBannerColorOptions.get_Color(SBcCChromaKeyBackground);
		ScoreBanner.ColorSeparators.Value = ScoreBannerColorOptions.get_Color(SBcCSeparators);
		ScoreBanner.ColorTitleForeColor.Value = ScoreBannerColorOptions.get_Color(SBcCTitleForecolor);
		ScoreBanner.ColorPeriodForeColor.Value = ScoreBannerColorOptions.get_Color(SBcCPeriodForecolor);
		ScoreBanner.ColorPeriodBackColor.Value = ScoreBannerColorOptions.get_Color(SBcCPeriodBackcolor);
		ScoreBanner.ColorTimeForeColor.Value = ScoreBannerColorOptions.get_Color(SBcCTimeForecolor);
		ScoreBanner.ColorTimeBackColor.Value = ScoreBannerColorOptions.get_Color(SBcCTimeBackcolor);
		ScoreBanner.ColorShotClockForeColor.Value = ScoreBannerColorOptions.get_Color(SBcCShotClockForeColor);
		ScoreBanner.ColorShotClockBackColor.Value = ScoreBannerColorOptions.get_Color(SBcCShotClockBackColor);
		ScoreBanner.ColorNameForeColorHome.Value = ScoreBannerColorOptions.get_Color(SBcCNameForecolorHome);
		ScoreBanner.ColorNameBackColorHome.Value = ScoreBannerColorOptions.get_Color(SBcCNameBackcolorHome);
		ScoreBanner.ColorScoreForeColorHome.Value = ScoreBannerColorOptions.get_Color(SBcCScoreForecolorHome);
		ScoreBanner.ColorScoreBackColorHome.Value = ScoreBannerColorOptions.get_Color(SBcCScoreBackcolorHome);
		ScoreBanner.ColorTolLitColorHome.Value = ScoreBannerColorOptions.get_Color(SBcCTolLitColorHome);
		ScoreBanner.ColorTolUnlitColorHome.Value = ScoreBannerColorOptions.get_Color(SBcCTolUnlitColorHome);
		ScoreBanner.ColorNameForeColorVisitor.Value = ScoreBannerColorOptions.get_Color(SBcCNameForecolorVisitor);
		ScoreBanner.ColorNameBackColorVisitor.Value = ScoreBannerColorOptions.get_Color(SBcCNameBackcolorVisitor);
		ScoreBanner.ColorScoreForeColorVisitor.Value = ScoreBannerColorOptions.get_Color(SBcCScoreForecolorVisitor);
		ScoreBanner.ColorScoreBackColorVisitor.Value = ScoreBannerColorOptions.get_Color(SBcCScoreBackcolorVisitor);
		ScoreBanner.ColorTolLitColorVisitor.Value = ScoreBannerColorOptions.get_Color(SBcCTolLitColorVisitor);
		ScoreBanner.ColorTolUnlitColorVisitor.Value = ScoreBannerColorOptions.get_Color(SBcCTolUnlitColorVisitor);
		ScoreBanner = null;
		// The banner window was saved as a stretch form under its own program and window names,
		// unlike the normal forms looked up in InsertV2ScoreboardNormalScreen.
		GALRARIX.Common.WindowStateOption WindowState = GALRARIX.Common.WindowState.GetWindowStateStretchForm("Basketball Scoreboard Pro - Score Banner", "Score Banner");
		if (WindowState != null)
		{
			V3Scoreboard.ApplyOptionsScoreBanner(V3Options); //need to load the V2 options before overiding
			// The saved state is copied into InteractiveOptions, the window is reloaded from it,
			// and only then are V3Scoreboard.Options applied again.
			V3Scoreboard.InteractiveOptions.ScoreBannerWindowState.Copy(WindowState);
			V3Scoreboard.ReloadScoreBannerWindowState();
			V3Scoreboard.ApplyOptionsScoreBanner(V3Scoreboard.Options);
		}
	}
	
	/// <summary>
	/// Store for the banner's display order and visibility. Its names and defaults are registered,
	/// then loaded from the display order section.
	/// </summary>
	private MD.Options.OptionStore GetV2ScoreBannerMainOptions()
	{
		//Collect all the options
		MD.Options.OptionStore ScoreBannerMainOptions = new MD.Options.OptionStore();
		
		//AddOptions
		
		ScoreBannerMainOptions.TextAdd(cTTITeamLogo, "1", "");
		
		ScoreBannerMainOptions.TextAdd(cTTITeamName, "2", "");
		
		ScoreBannerMainOptions.TextAdd(cTTITeamScore, "3", "");
		
		ScoreBannerMainOptions.TextAdd(cTMIScoreboardLogo, "1", "");
		
		ScoreBannerMainOptions.TextAdd(cTMITeamHome, "2", "");
		
		ScoreBannerMainOptions.TextAdd(cTMITeamVisitor, "3", "");
		
		ScoreBannerMainOptions.TextAdd(cTMIPeriod, "4", "");
		
		ScoreBannerMainOptions.TextAdd(cTMIPeriodTime, "5", "");
		
		ScoreBannerMainOptions.TextAdd(cTMIShotClock, "6", "");
		
		ScoreBannerMainOptions.TextAdd(cTMIDownAndDistance, "7", "");
		
		ScoreBannerMainOptions.TextAdd(cTShownFieldsTitle, "0", "");
		
		ScoreBannerMainOptions.TextAdd(cTShownFieldsTOLs, "0", "");
		
		ScoreBannerMainOptions.TextAdd(cTMirrorTeamDisplayOrder, "0", "");

		ScoreBannerMainOptions.TextAdd(cTAlwaysOnTop, "0", "");

		// This section name differs from the one used for the colors store, so the two stores load
		// from separate places.
		ScoreBannerMainOptions.LoadFromRegistry(cProgramNameScoreBannerDisplayOrder);
		
		//Return the file with all the options
		return ScoreBannerMainOptions;
	}
	
	/// <summary>
	/// Store for the banner colors: the default for every name is registered, then the store loads
	/// from the colors section.
	/// </summary>
	private MD.Options.OptionStore GetV2ScoreBannerColorOptions()
	{
		//Collect all the options
		MD.Options.OptionStore ScoreBannerColorOptions = new MD.Options.OptionStore();
		
		//AddOptions
		
		ScoreBannerColorOptions.ColorAdd(SBcCBackground, Color.FromArgb(64, 64, 64), "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCChromaKeyBackground, Color.Green, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCSeparators, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCTitleForecolor, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCPeriodForecolor, Color.Black, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCPeriodBackcolor, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCTimeForecolor, Color.Black, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCTimeBackcolor, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCShotClockForeColor, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCShotClockBackColor, Color.Red, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCNameForecolorHome, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCNameBackcolorHome, Color.Black, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCScoreForecolorHome, Color.White, "");
		
		ScoreBannerColorOptions.ColorAdd(SBcCScoreBackcolorHome, Color.Black, "");

		ScoreBannerColorOptions.ColorAdd(SBcCTolLitColorHome, Color.Yellow, "");

		ScoreBannerColorOptions.ColorAdd(SBcCTolUnlitColorHome, Color.Black, "");

		ScoreBannerColorOptions.ColorAdd(SBcCNameForecolorVisitor, Color.White, "");

		ScoreBannerColorOptions.ColorAdd(SBcCNameBackcolorVisitor, Color.Black, "");

		ScoreBannerColorOptions.ColorAdd(SBcCScoreForecolorVisitor, Color.White, "");

		ScoreBannerColorOptions.ColorAdd(SBcCScoreBackcolorVisitor, Color.Black, "");

		ScoreBannerColorOptions.ColorAdd(SBcCTolLitColorVisitor, Color.Yellow, "");

		ScoreBannerColorOptions.ColorAdd(SBcCTolUnlitColorVisitor, Color.Black, "");

		ScoreBannerColorOptions.LoadFromRegistry(cProgramNameScoreBannerColors);
		
		//Return the file with all the options
		return ScoreBannerColorOptions;
	}
	
	/// <summary>
	/// Copies the v2 web remote login, port settings and running state into
	/// V3Scoreboard.InteractiveOptions.WebRemoteOptions, then calls MakeServerUseOptions so the
	/// server picks them up.
	/// </summary>
	private void InsertV2WebRemoteOptions(BasketballScoreboardPro V3Scoreboard, IWin32Window owner)
	{
		bool AutoSettingCheck = false;
		bool PortAutoSetting;
		MD.Options.OptionStore WebRemoteOptions = GetV2WebRemoteOptions();
		MD.HttpRemote2.HttpRemoteServerOption ServerOptions = V3Scoreboard.InteractiveOptions.WebRemoteOptions;
		
		ServerOptions.Username.Value = WebRemoteOptions.get_Text(cTRemoteUsername);
		ServerOptions.Password.Value = WebRemoteOptions.get_Text(cTRemotePassword);
		// bool.TryParse accepts "True" or "False" in any case. Text such as "1" or empty fails to
		// parse, and PortAuto then becomes true.
		if (bool.TryParse(WebRemoteOptions.get_Text(cTRemotePortAuto), out PortAutoSetting))
		{
			ServerOptions.PortAuto.Value = PortAutoSetting;
		}
		else
		{
			ServerOptions.PortAuto.Value = true;
		}
		// Ports are Val then round: the default "80" gives 80, and non-numeric text gives 0.
		ServerOptions.PortAutoPreferred.Value = (int)System.Math.Round(Conversion.Val(WebRemoteOptions.get_Text(cTRemotePortAutoPreferred)));
		ServerOptions.Port.Value = (int)System.Math.Round(Conversion.Val(WebRemoteOptions.get_Text(cTRemotePort)));
		// Text that does not parse is treated as not running.
		if (!bool.TryParse(WebRemoteOptions.get_Text(cTRemoteRunning), out AutoSettingCheck))
		{
			AutoSettingCheck = false;
		}
		// The server runs only if v2 had it running and it is either already running or the web
		// remote license check returns Enable. The check is skipped when v2 had it stopped.
		ServerOptions.Running.Value = AutoSettingCheck && (ServerOptions.Running.Value || V3Scoreboard.RegistrationFeatureEnable(BasketballScoreboardPro.LicensedFeatureTypeEnum.WebRemote, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);

		ServerOptions = null;

		// Called after every server value above is set, so the manager sees the complete set.
		V3Scoreboard.WebRemoteServerManager.MakeServerUseOptions();
	}
	
	/// <summary>
	/// Store for the web remote settings, loaded from the same cProgramName section as the main
	/// scoreboard store but registered separately.
	/// </summary>
	private MD.Options.OptionStore GetV2WebRemoteOptions()
	{
		//Collect all the options
		MD.Options.OptionStore WebRemoteOptions = new MD.Options.OptionStore();
		WebRemoteOptions.TextAdd(cTRemoteUsername, "", "");
		WebRemoteOptions.TextAdd(cTRemotePassword, "", "");
		// These two defaults are written as "True" and "False" rather than "1" and "0", matching
		// the bool.TryParse reads in InsertV2WebRemoteOptions.
		WebRemoteOptions.TextAdd(cTRemotePortAuto, "True", "");
		WebRemoteOptions.TextAdd(cTRemotePortAutoPreferred, "80", "");
		WebRemoteOptions.TextAdd(cTRemotePort, "80", "");
		WebRemoteOptions.TextAdd(cTRemoteRunning, "False", "");

		WebRemoteOptions.LoadFromRegistry(cProgramName);

		//Return the file with all the options
		return WebRemoteOptions;

	}
}
}
