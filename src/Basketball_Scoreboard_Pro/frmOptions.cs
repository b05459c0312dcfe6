/*
 * Declares the state of a Windows Forms options dialog for the scoreboard. One group of fields
 * holds the controls laid out across its tab pages: keys, sounds, teams, text, colors, game setup,
 * screen layout, score banner, data output, web remote and videos. The rest hold the options
 * objects, binding lists, cached option references and callbacks that the form works with. The
 * class is partial, so its constructor, event handlers and layout code live in other parts of the
 * same class and share these private fields. Every field except the SCREEN_NAME constant starts at
 * its default value (null or false) until another part of the class assigns it.
 */
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.ScoreBanner;
using FontSelect = GALRARIX.OptionsModularUI.FontSelect;

namespace Basketball_Scoreboard_Pro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmOptions : Form
    {
        #region Controls

        /// <summary>
        /// Declared as the IContainer interface, so any container implementation can be stored
        /// here; it is null until assigned, so any code that adds components to it or disposes it
        /// must allow for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button _btnOk;
        private Button _btnCancel;
        private GALRARIX.Options.KeySelect _ksPeriodClockReset;
        private GALRARIX.Options.PictureSelect _psScoreboardLogo;
        /// <summary>
        /// GALRARIX.NetworkScoreboard is not among the namespaces imported at the top, which is why
        /// this selector's type is written fully qualified.
        /// </summary>
        private GALRARIX.NetworkScoreboard.ProfileScreenSelector _pssScreens;
        private CheckBox _chkShowIntroScreenAtStartup;
        private TabControl _tcTabs;
        /// <summary>
        /// The TabPage fields from here on name the dialog's pages. Which control sits on which
        /// page is decided where the pages are populated, not by the order of these declarations.
        /// </summary>
        private TabPage _tabKeys;
        private TabPage _tabDataOutput;
        private TabPage _tabOther;
        private TabPage _tabScreenConfiguration;
        private GALRARIX.OptionsModularUI.DataOutputSelect _dosDataOutput;
        private NoticeLog.LogDisplay _ldNotices;
        private TabPage _tabWebRemote;
        private GALRARIX.HttpRemote2.HttpRemoteServerSelect _hrssWebRemote;
        private Label _Label4;
        private Label _Label3;
        private TabPage _tabSounds;
        private GALRARIX.Options.SoundSelect _ssBuzzer;
        private GALRARIX.Options.SoundSelect _ssEndOfTimeout;
        private GALRARIX.Options.SoundSelect _ssShotClockExpiration;
        private GALRARIX.Options.SoundSelect _ssEndOfPeriod;
        private TabPage _tabTeams;
        /// <summary>
        /// Team settings come in Team1/Team2 pairs for logo, name and roster, each pair being two
        /// separate controls of the same type.
        /// </summary>
        private GALRARIX.Options.PictureSelect _psTeamLogoTeam2;
        private GALRARIX.Options.PictureSelect _psTeamLogoTeam1;
        private GALRARIX.Options.TextSelect _tsTeamNameTeam2;
        private GALRARIX.Options.TextSelect _tsTeamNameTeam1;
        private TabPage _tabVideos;
        private GALRARIX.OptionsModularUI.VideoPlayerSelect _vpsVideoPlayer;
        /// <summary>
        /// RosterSelect has no namespace prefix, so it resolves through the using directives at the
        /// top of the file. If a second imported namespace ever declared a RosterSelect, this line
        /// would stop compiling as ambiguous.
        /// </summary>
        private RosterSelect _rsTeamRosterTeam2;
        private RosterSelect _rsTeamRosterTeam1;
        private GroupBox _gbTeam1;
        private Button _btnTeam1Export;
        private Button _btnTeam1Import;
        /// <summary>
        /// Only one save dialog and one open dialog are declared, even though there are import and
        /// export buttons for both team groups.
        /// </summary>
        private SaveFileDialog _sfdTeam;
        private OpenFileDialog _ofdTeam;
        private GroupBox _gbTeam2;
        private Button _btnTeam2Import;
        private Button _btnTeam2Export;
        private Button _Button1;
        private Button _Button2;
        private Label _lblPlayersOnCourtCount;
        private GALRARIX.OptionsModularUI.ContentDisplaySelect _cdsTopDisplayContent;
        private Label _lblTimeoutsPerGame;
        private Label _lblFoulsForSingleBonus;
        private Label _lblFoulsForDoubleBonus;
        private CheckBox _chkStopPeriodClockWhenShotClockExpires;
        private CheckBox _chkShowTenthsOfSecondOnShotClock;
        private Label _lblShowTenthsOfSecondOnShotClock;
        private GALRARIX.Options.DigitTypeSelect _dtsDigitType;
        private GALRARIX.Options.ClockDirectionSelect _cdsPeriodClockDirection;
        private Label _lblPlayerFoulsToFoulOut;
        private TabPage _tabGameSetup;
        private Label _lblUseShotClock;
        private Label _lblShotClockDisplayScreenShows;
        /// <summary>
        /// Each pair of radio buttons has its own Panel. WinForms treats the radio buttons in one
        /// container as a single exclusive group, so putting both pairs in one container would let
        /// only one of the four be checked at a time.
        /// </summary>
        private RadioButton _rbShotClockDisplayScreenShowsScoreboardLogo;
        private RadioButton _rbShotClockDisplayScreenShowsShotClock;
        private RadioButton _rbUseShotClockDisabled;
        private RadioButton _rbUseShotClockEnabled;
        private Panel _pnlShotClockDisplayScreenShows;
        private Panel _pnlUseShotClock;
        private TabPage _tabText;
        private GALRARIX.Options.TextSelect _tsTextPeriod;
        private GALRARIX.Options.TextSelect _tsTextPlayerFouls;
        private GALRARIX.Options.TextSelect _tsTextPlayerNumber;
        private GALRARIX.Options.TextSelect _tsTextBonus;
        private GALRARIX.Options.TextSelect _tsTextTimeoutsLeft;
        private GALRARIX.Options.TextSelect _tsTextFouls;
        private GALRARIX.Options.TextSelect _tsTextScore;
        private GALRARIX.Options.TextSelect _tsTextPossession;
        private GALRARIX.Options.TextSelect _tsTextShotClock;
        private Button _btnTextReset;
        private TabPage _tabColors;
        private GALRARIX.Options.ColorSelect _csColorBackground;
        private GALRARIX.Options.ColorSelect _csColorPlayerFoulsFouledOut;
        private GALRARIX.Options.ColorSelect _csColorPlayerFouls;
        private GALRARIX.Options.ColorSelect _csColorPlayerNumber;
        private GALRARIX.Options.ColorSelect _csColorTimeouts;
        private GALRARIX.Options.ColorSelect _csColorFouls;
        private GALRARIX.Options.ColorSelect _csColorPeriod;
        private GALRARIX.Options.ColorSelect _csColorScores;
        private GALRARIX.Options.ColorSelect _csColorShotClock;
        private GALRARIX.Options.ColorSelect _csColorPeriodClock;
        private GALRARIX.Options.ColorSelect _csColorTextAndBorders;
        private GALRARIX.Options.ColorSelect _csColorNumberBackground;
        private Button _btnColorsReset;
        /// <summary>
        /// These On colors pair with the _csColorBonusOff and _csColorPossessionOff fields declared
        /// after the font fields. Each state is its own ColorSelect control, so setting one leaves
        /// the other unchanged.
        /// </summary>
        private GALRARIX.Options.ColorSelect _csColorBonusOn;
        private GALRARIX.Options.ColorSelect _csColorPossessionOn;
        private GALRARIX.Options.ColorSelect _csColorTeam1Name;
        private GALRARIX.Options.ColorSelect _csColorTeam2Name;
        /// <summary>
        /// FontSelect here means GALRARIX.OptionsModularUI.FontSelect, through the alias at the top
        /// of the file. The GALRARIX.Options namespace is also imported, so a change to that alias
        /// changes which type these four font fields and the one at 198 hold.
        /// </summary>
        private FontSelect _fsFontOtherFieldHeaders;
        private FontSelect _fsFontTeam2;
        private FontSelect _fsFontTeam1;
        private GALRARIX.Options.ColorSelect _csColorBonusOff;
        private GALRARIX.Options.ColorSelect _csColorPossessionOff;
        private Button _btnFontReset;
        private FontSelect _fsFontScoreboardTitle;
        private Label _lblText;
        private Label _lblFonts;
        private Label _lblNumberOfRegularPeriodsInGame;
        private Label _lblOvertimePeriodIndicator;
        /// <summary>
        /// A plain ComboBox, unlike most settings here, which use GALRARIX selector controls; its
        /// items and selection are read through the standard ComboBox members.
        /// </summary>
        private ComboBox _cboOvertimePeriodIndicator;
        private GALRARIX.Options.PictureSelect _psPictureTopRightPicture;
        private GALRARIX.Options.PictureSelect _psPictureTopLeftPicture;
        private GALRARIX.Options.PictureSelect _psPictureBackgroundPictureDisplayScreen;
        /// <summary>
        /// This panel gives the two timeouts display-mode radio buttons their own exclusive group,
        /// apart from the shot clock pairs above.
        /// </summary>
        private Panel _pnlTimeoutsDisplayMode;
        private RadioButton _rbTimeoutsDisplayModeTimeoutsTaken;
        private RadioButton _rbTimeoutsDisplayModeTimeoutsLeft;
        private Label _lblTimeoutsDisplayMode;
        private GALRARIX.Options.TextSelect _tsTextTimeoutsTaken;
        private CheckBox _chkStartShotClockWhenPeriodClockStarts;
        private GALRARIX.Options.KeySelect _ksPossessionTeam2;
        private GALRARIX.Options.KeySelect _ksPossessionTeam1;
        private GALRARIX.Options.KeySelect _ksPeriodMinus1;
        private GALRARIX.Options.KeySelect _ksPeriodPlus1;
        private GALRARIX.Options.KeySelect _ksShowGameClockTimeOfDay;
        private GALRARIX.Options.KeySelect _ksResetShotClock2;
        private GALRARIX.Options.KeySelect _ksResetShotClock1;
        private GALRARIX.Options.KeySelect _ksTimeout2;
        private GALRARIX.Options.KeySelect _ksTimeout1;
        private GALRARIX.Options.KeySelect _ksShowScoreboard;
        private GALRARIX.Options.KeySelect _ksBuzzerSound;
        private GALRARIX.Options.KeySelect _ksNewGame;
        private GALRARIX.Options.KeySelect _ksClearValue;
        private GALRARIX.Options.KeySelect _ksPossessionNone;
        private GALRARIX.Options.KeySelect _ksTeam1ScorePlus1;
        private GALRARIX.Options.KeySelect _ksTeam1FoulsMinus1;
        private GALRARIX.Options.KeySelect _ksTeam1FoulsPlus1;
        private GALRARIX.Options.KeySelect _ksTeam1ScoreMinus1;
        private GALRARIX.Options.KeySelect _ksTeam1ScorePlus3;
        private GALRARIX.Options.KeySelect _ksTeam1ScorePlus2;
        private GALRARIX.Options.KeySelect _ksTeam1TimeoutsMinus1;
        private GALRARIX.Options.KeySelect _ksTeam1TimeoutsPlus1;
        private GALRARIX.Options.KeySelect _ksTeam2TimeoutsMinus1;
        private GALRARIX.Options.KeySelect _ksTeam2TimeoutsPlus1;
        private GALRARIX.Options.KeySelect _ksTeam2FoulsMinus1;
        private GALRARIX.Options.KeySelect _ksTeam2FoulsPlus1;
        private GALRARIX.Options.KeySelect _ksTeam2ScoreMinus1;
        private GALRARIX.Options.KeySelect _ksTeam2ScorePlus3;
        private GALRARIX.Options.KeySelect _ksTeam2ScorePlus2;
        private GALRARIX.Options.KeySelect _ksTeam2ScorePlus1;
        private Label _lblKeysTeam2;
        private Label _lblKeysClick;
        private Label _lblKeysClock;
        private Label _lblKeysTeam1;
        private Label _lblKeysPeriod;
        private Label _lblKeysPossession;
        private Label _lblKeysOther;
        private Button _btnKeysReset;
        private Button _btnKeysPrint;
        private GALRARIX.OptionsModularUI.KeyDebounceSelect _kdsKeyDebounce;
        private GALRARIX.Options.TextSelect _tsTextPeriodTime;
        private GALRARIX.Options.KeySelect _ksPeriodClockStop;
        private GALRARIX.Options.KeySelect _ksPeriodClockStart;
        private GALRARIX.Options.KeySelect _ksStopShotClock;
        private GALRARIX.Options.KeySelect _ksStartShotClock;
        private Label _lblKeysShotClock;
        private TableLayoutPanel _tlpScreenConfiguration;
        private GALRARIX.Options.KeySelect _ksResetTeamFouls;
        private CheckBox _chkConfirmCloseScoreboard;
        private CheckBox _chkConfirmResetTeamFouls;
        private CheckBox _chkConfirmPeriodTimeReset;
        private CheckBox _chkConfirmNewGame;
        private Label _lblOtherConfirm;
        private GALRARIX.Options.KeySelect _ksChoosePlayersOnCourt;
        private GALRARIX.Options.KeySelect _ksShowCorrectionScreen;
        private TabPage _tabScoreBannerDisplay;
        private TabPage _tabScoreBannerColors;
        /// <summary>
        /// Both controls are fully qualified with GALRARIX.ScoreBanner even though that namespace
        /// is imported. The qualification keeps the type fixed if another imported namespace
        /// declares the same names.
        /// </summary>
        private GALRARIX.ScoreBanner.DisplaySettings _ctlScoreBannerDisplaySettings;
        private GALRARIX.ScoreBanner.ColorSettings _ctlScoreBannerColorSettings;
        private TableLayoutPanel _tlpScoreBannerColors;
        private TableLayoutPanel _tlpScreenConfigurationItems;
        private CheckBox _chkShowScoreBanner;
        private GALRARIX.Options.ColorSelect _csSelectedElementDisplayScreenColor;
        private Label _lblSelectedElementDisplayScreenThickness;
        private CheckBox _chkSelectedElementDisplayScreenEnabled;
        /// <summary>
        /// The bonus indicator has a text setting and a separate font setting
        /// (_fsFontBonusIndicators), each in its own control.
        /// </summary>
        private GALRARIX.Options.TextSelect _tsTextBonusIndicator;
        private FontSelect _fsFontBonusIndicators;
        private Label _lblBonusIndicatorHelp;
        /// <summary>
        /// Durations use TimeSelect2 controls. Timeout and shot clock length each get two controls,
        /// suffixed 1 and 2, so code reading them has to choose the right one of each pair.
        /// </summary>
        private GALRARIX.Options.TimeSelect2 _tsPeriodLength;
        private GALRARIX.Options.TimeSelect2 _tsTimeout2;
        private GALRARIX.Options.TimeSelect2 _tsTimeout1;
        private GALRARIX.Options.TimeSelect2 _tsShotClockLength2;
        private GALRARIX.Options.TimeSelect2 _tsShotClockLength1;
        private GALRARIX.Options.TimeSelect2 _tsShowTenthsOfSecondOnShotClockBelowTime;
        private GALRARIX.Options.NumberSelect _nsNumberOfRegularPeriodsInGame;
        private GALRARIX.Options.NumberSelect _nsTimeoutsPerGame;
        private GALRARIX.Options.NumberSelect _nsPlayersOnCourtCount;
        private GALRARIX.Options.NumberSelect _nsFoulsForDoubleBonus;
        private GALRARIX.Options.NumberSelect _nsFoulsForSingleBonus;
        /// <summary>
        /// Despite the nud prefix, this is a GALRARIX.Options.NumberSelect like its neighbours, not
        /// a NumericUpDown, so it is read and written through NumberSelect's members.
        /// </summary>
        private GALRARIX.Options.NumberSelect _nudPlayerFoulsToFoulOut;
        private GALRARIX.Options.NumberSelect _nsSelectedElementDisplayScreenThickness;
        private GALRARIX.Options.ColorSelect _csColorShotClockExpirationBorder;
        private Label _lblShotClockScreenExpirationBorder;
        private CheckBox _chkShotClockScreenExpirationBorderPeriodTimeExpires;
        private CheckBox _chkShotClockScreenExpirationBorderShotClockExpires;
        private TableLayoutPanel _tlpScreenConfigurationMain;
        private GroupBox _gbBackgroundPictures;
        private GALRARIX.Options.PictureSelect _psPictureBackgroundPictureShotClockScreen;
        private CheckBox _chkVideosEnabled;
        private Button _btnRegistration;
        private Button _btnUpgradeOptions;
        private Button _btnApply;
        private GALRARIX.Options.TextSelect _tsTextPlayerName;
        private GALRARIX.Options.KeySelect _ksEnterPlayerFouls;
        private CheckBox _chkTrackPlayerFouls;

        #endregion

        #region Constants

        /// <summary>
        /// A const string is compiled into every place that reads it, so each reference to
        /// SCREEN_NAME gets the literal value directly rather than reading a field at run time.
        /// </summary>
        private const string SCREEN_NAME = "Options";

        #endregion

        #region Member Variables

        /// <summary>
        /// ScoreboardOptions and NonSavedOptions are distinct types held in separate fields. Both
        /// are null until assigned, so code that reads options must run after they are set.
        /// </summary>
        private ScoreboardOptions m_oOptions;
        private NonSavedOptions m_oNonSavedOptions;

        private BasketballScoreboardPro _m_oScoreboard;

        /// <summary>
        /// The underscore-prefixed member fields are declared alongside the m_o ones with no
        /// difference in type treatment; the prefix alone says nothing about how they are used.
        /// </summary>
        private GALRARIX.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;

        private ScoreBannerConfig m_oScoreBannerConfig;

        /// <summary>
        /// There is one binding list per kind of setting: key, picture, checkbox, sound and string.
        /// m_oOtherBindings is a GenericBindingList&lt;object&gt;, so it can take entries that fit
        /// none of the typed lists, but without compile-time typing.
        /// </summary>
        private KeyBindingList m_oKeyBindings;
        private PictureBindingList m_oPictureBindings;
        private CheckboxBindingList m_oCheckboxBindings;
        private SoundBindingList m_oSoundBindings;
        private StringBindingList m_oStringBindings;
        private GenericBindingList<object> m_oOtherBindings;

        /// <summary>
        /// These individual option objects are held in their own fields, apart from the binding
        /// lists, so each of these specific options can be reached directly. All of them are null
        /// until assigned.
        /// </summary>
        private BooleanOption _m_oUseShotClock;
        private BooleanOption _m_oShowTenthsOfSecondOnShotClock;
        private BooleanOption _m_oSelectedElementDisplayScreenEnabled;
        private IntegerOption _m_oPlayersOnCourtCount;
        private BooleanOption _m_oDataOutputEnabled;
        private BooleanOption _m_oShowScoreBanner;
        private BooleanOption _m_oVideosEnabled;
        private PictureOption _m_oPictureTopLeftPicture;
        private PictureOption _m_oPictureTopRightPicture;

        /// <summary>
        /// Explicitly initialised to false, which is also the default for a bool field, so the
        /// value starts false either way.
        /// </summary>
        private bool m_TopLeftRightPicturesPrevEnabled = false;

        /// <summary>
        /// Has no initializer, so it is false when the form is constructed.
        /// </summary>
        private bool m_Loading;

        /// <summary>
        /// These arrays are null until assigned, and their lengths are not fixed here. Their
        /// element types are KeySetting, TextSetting, FontSetting and ColorSetting respectively.
        /// </summary>
        private KeySetting[] m_oKeysSettings;
        private TextSetting[] m_oTextTabTextSettings;
        private FontSetting[] m_oTextTabFontSettings;
        private ColorSetting[] m_oColorTabColorSettings;

        /// <summary>
        /// Both callbacks are null until assigned. Invoking a delegate field while it is null
        /// throws NullReferenceException, so calls through them need a null check or ?.Invoke.
        /// </summary>
        private ExecuteDelegate m_oApplyCallback;
        private ExecuteDelegate m_oCloseCallback;

        /// <summary>
        /// Holds a DisposableList, null until assigned.
        /// </summary>
        private DisposableList m_oOptionsSyncingFromMainScoreboard;

        #endregion
    }
}
