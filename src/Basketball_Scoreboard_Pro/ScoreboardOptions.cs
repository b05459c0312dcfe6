/*
 * Holds every user-adjustable scoreboard setting as a typed option object, with defaults for keys,
 * clock lengths, colors, header texts, fonts, shot clock rules, bonus thresholds, sounds, team
 * setup and confirmations. The constructor builds each option in order. The shared KeyGroup is
 * created first because every KeyOption and the VideoPlayer option are built with it. Saved values
 * are loaded through DeserializeFromDictionary, which hands the base class's dictionary load to
 * the key group's DeserializeWrapper instead of calling it directly.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.ScoreBanner;
using GALRARIX.Timing;
namespace Basketball_Scoreboard_Pro
{
	/// <summary>
	/// Each public field is one setting object whose default comes from the constructor, so adding
	/// a setting means declaring the field and initializing it there.
	/// </summary>
	internal class ScoreboardOptions : BaseOptionObject
	{
		/// <summary>
		/// Values for the ShotClockDisplayScreenShows option; the constructor defaults it to
		/// ShotClock.
		/// </summary>
		public enum ShotClockDisplayScreenShowsEnum
		{
			ShotClock,
			ScoreboardLogo
		}

		/// <summary>
		/// Values for the TimeoutsDisplayMode option, defaulted to TimeoutsLeft; TextTimeoutsLeft
		/// and TextTimeoutsTaken hold a separate header string for each value.
		/// </summary>
		public enum TimeoutsDisplayModeEnum
		{
			TimeoutsLeft,
			TimeoutsTaken
		}

		public BooleanOption ShowIntroScreenAtStartup;

		/// <summary>
		/// Shared by all key options below and by VideoPlayer; it is built with the list of keys
		/// that may not be assigned.
		/// </summary>
		public KeyGroup KeyGroup;

		public KeyOption KeyPeriodClockStart;

		public KeyOption KeyPeriodClockStop;

		public KeyOption KeyPeriodClockReset;

		public KeyOption KeyTimeout1;

		public KeyOption KeyTimeout2;

		public KeyOption KeyResetShotClock1;

		public KeyOption KeyResetShotClock2;

		public KeyOption KeyStartShotClock;

		public KeyOption KeyStopShotClock;

		public KeyOption KeyShowGameClockTimeOfDay;

		public KeyOption KeyPeriodPlus1;

		public KeyOption KeyPeriodMinus1;

		public KeyOption KeyPossessionTeam1;

		public KeyOption KeyPossessionTeam2;

		public KeyOption KeyPossessionNone;

		public KeyOption KeyClearValue;

		public KeyOption KeyNewGame;

		public KeyOption KeyResetTeamFouls;

		public KeyOption KeyBuzzerSound;

		public KeyOption KeyShowScoreboard;

		public KeyOption KeyShowCorrectionScreen;

		public KeyOption KeyChoosePlayersOnCourt;

		public KeyOption KeyEnterPlayerFouls;

		public KeyOption KeyTeam1ScorePlus1;

		public KeyOption KeyTeam1ScorePlus2;

		public KeyOption KeyTeam1ScorePlus3;

		public KeyOption KeyTeam1ScoreMinus1;

		public KeyOption KeyTeam1FoulsPlus1;

		public KeyOption KeyTeam1FoulsMinus1;

		public KeyOption KeyTeam1TimeoutsPlus1;

		public KeyOption KeyTeam1TimeoutsMinus1;

		public KeyOption KeyTeam2ScorePlus1;

		public KeyOption KeyTeam2ScorePlus2;

		public KeyOption KeyTeam2ScorePlus3;

		public KeyOption KeyTeam2ScoreMinus1;

		public KeyOption KeyTeam2FoulsPlus1;

		public KeyOption KeyTeam2FoulsMinus1;

		public KeyOption KeyTeam2TimeoutsPlus1;

		public KeyOption KeyTeam2TimeoutsMinus1;

		/// <summary>
		/// Built without the KeyGroup, unlike the KeyOption fields above it.
		/// </summary>
		public KeyDebounceOption KeyDebounce;

		/// <summary>
		/// Period length, 20 minutes by default.
		/// </summary>
		public TimeSpanOption TimePeriodLength;

		public TimeSpanOption TimeTimeout1;

		public TimeSpanOption TimeTimeout2;

		/// <summary>
		/// The two shot clock lengths default to 35 and 24 seconds, giving two separately bindable
		/// reset keys (Z and X).
		/// </summary>
		public TimeSpanOption TimeShotClockLength1;

		public TimeSpanOption TimeShotClockLength2;

		public ColorOption ColorBackground;

		public ColorOption ColorNumberBackground;

		public ColorOption ColorTeam1Name;

		public ColorOption ColorTeam2Name;

		public ColorOption ColorTextAndBorders;

		public ColorOption ColorPeriodClock;

		public ColorOption ColorShotClock;

		public ColorOption ColorShotClockExpirationBorder;

		public ColorOption ColorScores;

		public ColorOption ColorPeriod;

		public ColorOption ColorFouls;

		public ColorOption ColorTimeouts;

		public ColorOption ColorBonusOn;

		public ColorOption ColorBonusOff;

		public ColorOption ColorPossessionOn;

		public ColorOption ColorPossessionOff;

		public ColorOption ColorPlayerNumber;

		public ColorOption ColorPlayerFouls;

		public ColorOption ColorPlayerFoulsFouledOut;

		/// <summary>
		/// These three settings work together: the display screen highlight is off by default, and
		/// when enabled it uses an orange color and a thickness of 3.
		/// </summary>
		public BooleanOption SelectedElementDisplayScreenEnabled;

		public ColorOption SelectedElementDisplayScreenColor;

		public IntegerOption SelectedElementDisplayScreenThickness;

		public StringOption TextPeriodTime;

		public StringOption TextPeriod;

		public StringOption TextShotClock;

		public StringOption TextPossession;

		public StringOption TextScore;

		public StringOption TextFouls;

		public StringOption TextTimeoutsLeft;

		public StringOption TextTimeoutsTaken;

		public StringOption TextBonus;

		public StringOption TextBonusIndicator;

		public StringOption TextPlayerName;

		public StringOption TextPlayerNumber;

		public StringOption TextPlayerFouls;

		public FontOption FontTeam1;

		public FontOption FontTeam2;

		public FontOption FontScoreboardTitle;

		public FontOption FontBonusIndicators;

		public FontOption FontOtherFieldHeaders;

		public BooleanOption UseShotClock;

		public EnumOption<ShotClockDisplayScreenShowsEnum> ShotClockDisplayScreenShows;

		public BooleanOption StartShotClockWhenPeriodClockStarts;

		public BooleanOption StopPeriodClockWhenShotClockExpires;

		public BooleanOption ShowTenthsOfSecondOnShotClock;

		/// <summary>
		/// Used with ShowTenthsOfSecondOnShotClock; the threshold defaults to 5 seconds, while the
		/// tenths display itself defaults to off.
		/// </summary>
		public TimeSpanOption ShowTenthsOfSecondOnShotClockBelowTime;

		public BooleanOption ShotClockScreenExpirationBorderPeriodTimeExpires;

		public BooleanOption ShotClockScreenExpirationBorderShotClockExpires;

		/// <summary>
		/// Four regular periods by default; OvertimePeriodIndicator defaults to the string "E".
		/// </summary>
		public IntegerOption NumberOfRegularPeriodsInGame;

		public StringOption OvertimePeriodIndicator;

		public IntegerOption TimeoutsPerGame;

		public EnumOption<TimeoutsDisplayModeEnum> TimeoutsDisplayMode;

		public PictureOption PictureScoreboardLogo;

		public PictureOption PictureBackgroundPictureDisplayScreen;

		public PictureOption PictureBackgroundPictureShotClockScreen;

		public PictureOption PictureTopLeftPicture;

		public PictureOption PictureTopRightPicture;

		public ClockDirectionOption PeriodClockDirection;

		public DigitTypeOption DigitType;

		public SoundOption SoundBuzzer;

		public SoundOption SoundEndOfPeriod;

		public SoundOption SoundShotClockExpiration;

		public SoundOption SoundEndOfTimeout;

		public ContentDisplayOption TopDisplayContent;

		/// <summary>
		/// The single and double bonus thresholds default to 7 and 10 team fouls.
		/// </summary>
		public IntegerOption FoulsForSingleBonus;

		public IntegerOption FoulsForDoubleBonus;

		public IntegerOption PlayerFoulsToFoulOut;

		/// <summary>
		/// Per-team settings, created in the constructor with the names "HOME" and "GUEST".
		/// </summary>
		public TeamOptions Team1;

		public TeamOptions Team2;

		public IntegerOption PlayersOnCourtCount;

		public BooleanOption ConfirmNewGame;

		public BooleanOption ConfirmPeriodTimeReset;

		public BooleanOption ConfirmResetTeamFouls;

		public BooleanOption ConfirmCloseScoreboard;

		public BooleanOption VideosEnabled;

		public VideoPlayerOption VideoPlayer;

		public NoticeLoggerOption NoticeLogger;

		public DataOutputOption DataOutput;

		public ScoreBannerOption ScoreBanner;

		public BooleanOption ShowScoreBanner;

		public BooleanOption TrackPlayerFouls;

		/// <summary>
		/// The attribute tells the runtime not to inline or optimize this constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public ScoreboardOptions()
		{
			ShowIntroScreenAtStartup = new BooleanOption(DefaultValue: true);
			// The key group is built first because the key options and VideoPlayer below take it
			// as an argument. The disallowed list covers Escape, F1, F2, F10, F11, Caps Lock, Tab,
			// Menu, plus and minus on both keyboards, period and decimal, Enter, lock keys, the
			// Windows and Apps keys, every top-row and numpad digit, Up, Down, semicolon and
			// Space. None of the default keys assigned below appears in that list.
			KeyGroup = new KeyGroup(new DisallowedKeys(Keys.Escape, Keys.F1, Keys.F2, Keys.F10, Keys.F11, Keys.Capital, Keys.Tab, Keys.Menu, Keys.Oemplus, Keys.OemMinus, Keys.Return, Keys.Subtract, Keys.Add, Keys.OemPeriod, Keys.Decimal, Keys.NumLock, Keys.Scroll, Keys.LWin, Keys.RWin, Keys.Apps, Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9, Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9, Keys.Up, Keys.Down, Keys.OemSemicolon, Keys.Space));
			// Each KeyOption takes a default key, the label shown for it, and the shared group.
			// Across the 39 key options the defaults are all distinct, and each of the 26 letters
			// is used exactly once.
			KeyPeriodClockStart = new KeyOption(Keys.O, "Start Period Time", KeyGroup);
			KeyPeriodClockStop = new KeyOption(Keys.P, "Stop Period Time", KeyGroup);
			KeyPeriodClockReset = new KeyOption(Keys.L, "Reset Period Time", KeyGroup);
			KeyTimeout1 = new KeyOption(Keys.B, "Timeout 1", KeyGroup);
			KeyTimeout2 = new KeyOption(Keys.N, "Timeout 2", KeyGroup);
			KeyResetShotClock1 = new KeyOption(Keys.Z, "Reset Shot Clock 1", KeyGroup);
			KeyResetShotClock2 = new KeyOption(Keys.X, "Reset Shot Clock 2", KeyGroup);
			KeyStartShotClock = new KeyOption(Keys.C, "Start Shot Clock", KeyGroup);
			KeyStopShotClock = new KeyOption(Keys.V, "Stop Shot Clock", KeyGroup);
			KeyShowGameClockTimeOfDay = new KeyOption(Keys.M, "Show Period Time/Time Of Day", KeyGroup);
			KeyPeriodPlus1 = new KeyOption(Keys.OemCloseBrackets, "Period +1", KeyGroup);
			KeyPeriodMinus1 = new KeyOption(Keys.OemOpenBrackets, "Period -1", KeyGroup);
			// Left and Right default to possession, while Up and Down are in the disallowed list
			// above.
			KeyPossessionTeam1 = new KeyOption(Keys.Left, "Team 1 Possession", KeyGroup);
			KeyPossessionTeam2 = new KeyOption(Keys.Right, "Team 2 Possession", KeyGroup);
			// The single-key commands in this block use the free function keys F3, F5, F6, F8, F9
			// and F12, together with Backspace, tilde and the slash/question key.
			KeyPossessionNone = new KeyOption(Keys.F8, "No Possession", KeyGroup);
			KeyClearValue = new KeyOption(Keys.Back, "Clear Value", KeyGroup);
			KeyNewGame = new KeyOption(Keys.F5, "New Game", KeyGroup);
			KeyResetTeamFouls = new KeyOption(Keys.F6, "Reset Team Fouls", KeyGroup);
			KeyBuzzerSound = new KeyOption(Keys.F12, "Buzzer Sound", KeyGroup);
			KeyShowScoreboard = new KeyOption(Keys.F3, "Show Scoreboard", KeyGroup);
			KeyShowCorrectionScreen = new KeyOption(Keys.Oemtilde, "Show Correction Screen", KeyGroup);
			KeyChoosePlayersOnCourt = new KeyOption(Keys.OemQuestion, "Choose Players On Court", KeyGroup);
			KeyEnterPlayerFouls = new KeyOption(Keys.F9, "Enter Player Fouls", KeyGroup);
			// The Team 1 commands use the top letter row Q through I, and the Team 2 commands
			// below use A through K in the same order, so each column maps to one action for both
			// teams.
			KeyTeam1ScorePlus1 = new KeyOption(Keys.Q, "Team 1 Score +1", KeyGroup);
			KeyTeam1ScorePlus2 = new KeyOption(Keys.W, "Team 1 Score +2", KeyGroup);
			KeyTeam1ScorePlus3 = new KeyOption(Keys.E, "Team 1 Score +3", KeyGroup);
			KeyTeam1ScoreMinus1 = new KeyOption(Keys.R, "Team 1 Score -1", KeyGroup);
			KeyTeam1FoulsPlus1 = new KeyOption(Keys.T, "Team 1 Fouls +1", KeyGroup);
			KeyTeam1FoulsMinus1 = new KeyOption(Keys.Y, "Team 1 Fouls -1", KeyGroup);
			KeyTeam1TimeoutsPlus1 = new KeyOption(Keys.U, "Team 1 Timeouts +1", KeyGroup);
			KeyTeam1TimeoutsMinus1 = new KeyOption(Keys.I, "Team 1 Timeouts -1", KeyGroup);
			KeyTeam2ScorePlus1 = new KeyOption(Keys.A, "Team 2 Score +1", KeyGroup);
			KeyTeam2ScorePlus2 = new KeyOption(Keys.S, "Team 2 Score +2", KeyGroup);
			KeyTeam2ScorePlus3 = new KeyOption(Keys.D, "Team 2 Score +3", KeyGroup);
			KeyTeam2ScoreMinus1 = new KeyOption(Keys.F, "Team 2 Score -1", KeyGroup);
			KeyTeam2FoulsPlus1 = new KeyOption(Keys.G, "Team 2 Fouls +1", KeyGroup);
			KeyTeam2FoulsMinus1 = new KeyOption(Keys.H, "Team 2 Fouls -1", KeyGroup);
			KeyTeam2TimeoutsPlus1 = new KeyOption(Keys.J, "Team 2 Timeouts +1", KeyGroup);
			KeyTeam2TimeoutsMinus1 = new KeyOption(Keys.K, "Team 2 Timeouts -1", KeyGroup);
			KeyDebounce = new KeyDebounceOption();
			// The TimeSpan arguments are hours, minutes and seconds, so (0, 20, 0) is 20 minutes
			// and (0, 0, 30) below is 30 seconds.
			TimePeriodLength = new TimeSpanOption(new TimeSpan(0, 20, 0));
			TimeTimeout1 = new TimeSpanOption(new TimeSpan(0, 0, 30));
			TimeTimeout2 = new TimeSpanOption(new TimeSpan(0, 1, 0));
			TimeShotClockLength1 = new TimeSpanOption(new TimeSpan(0, 0, 35));
			TimeShotClockLength2 = new TimeSpanOption(new TimeSpan(0, 0, 24));
			// The RGB value (0, 0, 179) gives a dark blue background.
			ColorBackground = new ColorOption(Color.FromArgb(0, 0, 179));
			ColorNumberBackground = new ColorOption(Color.Black);
			ColorTeam1Name = new ColorOption(Color.White);
			ColorTeam2Name = new ColorOption(Color.White);
			ColorTextAndBorders = new ColorOption(Color.White);
			ColorPeriodClock = new ColorOption(Color.Yellow);
			ColorShotClock = new ColorOption(Color.Red);
			ColorShotClockExpirationBorder = new ColorOption(Color.Red);
			// (255, 128, 0) is orange. Orange is reused for scores, possession on, player numbers,
			// player fouls and the selected element highlight.
			ColorScores = new ColorOption(Color.FromArgb(255, 128, 0));
			ColorPeriod = new ColorOption(Color.FromArgb(0, 192, 0));
			ColorFouls = new ColorOption(Color.FromArgb(0, 192, 0));
			ColorTimeouts = new ColorOption(Color.FromArgb(0, 192, 0));
			ColorBonusOn = new ColorOption(Color.FromArgb(0, 192, 0));
			// The "off" states for bonus and possession share dark gray (64, 64, 64), and the
			// matching "on" states use green and orange.
			ColorBonusOff = new ColorOption(Color.FromArgb(64, 64, 64));
			ColorPossessionOn = new ColorOption(Color.FromArgb(255, 128, 0));
			ColorPossessionOff = new ColorOption(Color.FromArgb(64, 64, 64));
			ColorPlayerNumber = new ColorOption(Color.FromArgb(255, 128, 0));
			ColorPlayerFouls = new ColorOption(Color.FromArgb(255, 128, 0));
			ColorPlayerFoulsFouledOut = new ColorOption(Color.Red);
			SelectedElementDisplayScreenEnabled = new BooleanOption(DefaultValue: false);
			SelectedElementDisplayScreenColor = new ColorOption(Color.FromArgb(255, 128, 0));
			SelectedElementDisplayScreenThickness = new IntegerOption(3);
			TextPeriodTime = new StringOption("PERIOD TIME");
			TextPeriod = new StringOption("PERIOD");
			TextShotClock = new StringOption("SHOT");
			TextPossession = new StringOption("POSSESSION");
			TextScore = new StringOption("SCORE");
			TextFouls = new StringOption("FOULS");
			// Header strings for the two timeout display modes: "T.O.L." for timeouts left and
			// "T.O." for timeouts taken.
			TextTimeoutsLeft = new StringOption("T.O.L.");
			TextTimeoutsTaken = new StringOption("T.O.");
			TextBonus = new StringOption("BONUS");
			TextBonusIndicator = new StringOption("B");
			TextPlayerName = new StringOption("PLAYER NAME");
			TextPlayerNumber = new StringOption("PLAYER");
			TextPlayerFouls = new StringOption("FOULS");
			// Each FontOption gets its own new Font instance: 12-point Arial, bold and underlined
			// for the team names and other headers, bold only for the title and bonus indicators.
			FontTeam1 = new FontOption(new Font("Arial", 12f, FontStyle.Underline | FontStyle.Bold));
			FontTeam2 = new FontOption(new Font("Arial", 12f, FontStyle.Underline | FontStyle.Bold));
			FontScoreboardTitle = new FontOption(new Font("Arial", 12f, FontStyle.Bold));
			FontBonusIndicators = new FontOption(new Font("Arial", 12f, FontStyle.Bold));
			FontOtherFieldHeaders = new FontOption(new Font("Arial", 12f, FontStyle.Underline | FontStyle.Bold));
			// The shot clock is enabled and starts with the period clock by default. Expiring it
			// does not stop the period clock unless StopPeriodClockWhenShotClockExpires is turned
			// on.
			UseShotClock = new BooleanOption(DefaultValue: true);
			ShotClockDisplayScreenShows = new EnumOption<ShotClockDisplayScreenShowsEnum>(ShotClockDisplayScreenShowsEnum.ShotClock);
			StartShotClockWhenPeriodClockStarts = new BooleanOption(DefaultValue: true);
			StopPeriodClockWhenShotClockExpires = new BooleanOption(DefaultValue: false);
			ShowTenthsOfSecondOnShotClock = new BooleanOption(DefaultValue: false);
			ShowTenthsOfSecondOnShotClockBelowTime = new TimeSpanOption(new TimeSpan(0, 0, 5));
			// By default the shot clock screen shows its expiration border both when period time
			// runs out and when the shot clock runs out.
			ShotClockScreenExpirationBorderPeriodTimeExpires = new BooleanOption(DefaultValue: true);
			ShotClockScreenExpirationBorderShotClockExpires = new BooleanOption(DefaultValue: true);
			NumberOfRegularPeriodsInGame = new IntegerOption(4);
			OvertimePeriodIndicator = new StringOption("E");
			TimeoutsPerGame = new IntegerOption(5);
			TimeoutsDisplayMode = new EnumOption<TimeoutsDisplayModeEnum>(TimeoutsDisplayModeEnum.TimeoutsLeft);
			// The five picture options start with no argument, unlike the other options, which all
			// pass a default value.
			PictureScoreboardLogo = new PictureOption();
			PictureBackgroundPictureDisplayScreen = new PictureOption();
			PictureBackgroundPictureShotClockScreen = new PictureOption();
			PictureTopLeftPicture = new PictureOption();
			PictureTopRightPicture = new PictureOption();
			// The period clock counts down by default, and digits are drawn as segments.
			PeriodClockDirection = new ClockDirectionOption(TimeKeeper.CountDirectionEnum.Down);
			DigitType = new DigitTypeOption(LEDTypeEnum.Segments);
			// Default sound paths are the application directory plus a backslash and a file name.
			// The shot clock expiration and end-of-timeout sounds both point to Horn.wav.
			SoundBuzzer = new SoundOption(My.MyProject.Application.Info.DirectoryPath + "\\BuzzerLoop.wav");
			SoundEndOfPeriod = new SoundOption(My.MyProject.Application.Info.DirectoryPath + "\\Buzzer.wav");
			SoundShotClockExpiration = new SoundOption(My.MyProject.Application.Info.DirectoryPath + "\\Horn.wav");
			SoundEndOfTimeout = new SoundOption(My.MyProject.Application.Info.DirectoryPath + "\\Horn.wav");
			// The top display defaults to a Message item with the text "SCOREBOARD TITLE" and an
			// empty third argument.
			TopDisplayContent = new ContentDisplayOption(ContentDisplayOption.ContentItemEnum.Message, "SCOREBOARD TITLE", "");
			FoulsForSingleBonus = new IntegerOption(7);
			FoulsForDoubleBonus = new IntegerOption(10);
			// A player fouls out at 5 fouls by default, and PlayersOnCourtCount below also
			// defaults to 5.
			PlayerFoulsToFoulOut = new IntegerOption(5);
			Team1 = new TeamOptions("HOME");
			Team2 = new TeamOptions("GUEST");
			PlayersOnCourtCount = new IntegerOption(5);
			// All four confirmation prompts are on by default.
			ConfirmNewGame = new BooleanOption(DefaultValue: true);
			ConfirmPeriodTimeReset = new BooleanOption(DefaultValue: true);
			ConfirmResetTeamFouls = new BooleanOption(DefaultValue: true);
			ConfirmCloseScoreboard = new BooleanOption(DefaultValue: true);
			VideosEnabled = new BooleanOption(DefaultValue: true);
			// VideoPlayer receives the same KeyGroup as the key options, which is why it must be
			// constructed after the group.
			VideoPlayer = new VideoPlayerOption(KeyGroup);
			NoticeLogger = new NoticeLoggerOption();
			DataOutput = new DataOutputOption();
			ScoreBanner = new ScoreBannerOption();
			ShowScoreBanner = new BooleanOption(DefaultValue: true);
			TrackPlayerFouls = new BooleanOption(DefaultValue: true);
		}

		/// <summary>
		/// The base class's load is passed as a delegate that captures TheValue. Whether and when
		/// the saved values are applied is therefore up to KeyGroup.DeserializeWrapper, and any
		/// key-related work it does can run around that load.
		/// </summary>
		protected override void DeserializeFromDictionary(DictionaryStringObject TheValue)
		{
			KeyGroup.DeserializeWrapper(delegate
			{
				base.DeserializeFromDictionary(TheValue);
			});
		}
	}
}
