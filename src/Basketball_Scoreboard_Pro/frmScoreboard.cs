/*
 * Declares the scoreboard form's controls (LED number and time displays, labels, oval and
 * rectangle shapes, picture boxes, panel stacks, a media player and two timers) and the objects
 * the form keeps alongside them: help, stretch and window-state helpers, an HTTP remote server
 * with its remote widgets, number and time handlers, sound players and text auto-sizers. Dispose
 * releases the designer's component container and then hands off to the base Form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic.Compatibility.VB6;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using MD.LED;
using MD.HttpRemote;
using MD.Handlers;
using My.Resources;


namespace Basketball_Scoreboard_Pro
{
	[DesignerGenerated()]
	internal partial class frmScoreboard : Form
	{
		#region "Windows Form Designer generated code "

		/// <summary>
		/// Standard dispose pattern: when disposing is false the call comes from finalization, so
		/// the managed component container is left alone.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes base.Dispose run even if disposing the container throws.
			try
			{
				// The null check covers a form whose container was never created.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Runs last so the Form's own handle and child controls are released after the
				// container's components.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Container released by Dispose; disposing it disposes every component it holds.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private LEDTime _ledtPeriodTime;
		private LEDNumber _lednScoreHome;
		private LEDNumber _lednScoreVisitor;
		private Label _lblCreatedBy;
		private Label _lblTeamNameHome;
		private Label _lblPeriod;
		private Label _lblBonusHome;
		private Label _lblTitle;
		private OvalShape _shpBonusHome1;
		private PictureBox _picTeamLogoHome;
		private Label _lblPossHome;
		private Label _lblPossVisitor;
		private OvalShape _shpBonusVisitor1;
		private Label _lblTeamNameVisitor;
		private PictureBox _picTeamLogoVisitor;
		/// <summary>
		/// Two separate WinForms timers, so each can run and stop independently of the other.
		/// </summary>
		private System.Windows.Forms.Timer _tmrClocks;
		private System.Windows.Forms.Timer _tmrReg;
		private Highlight _MyHighlight;
		private LEDNumber _lednPeriod;
		private RectangleShape _shpOuter;
		private RectangleShape _shpInner;
		private LEDNumber _lednFoulsH;
		private LEDNumber _lednFoulsV;
		private Label _lblFoulsHome;
		private Label _lblFoulsVisitor;
		private LEDNumber _lednTolH;
		private LEDNumber _lednTolV;
		private Label _lblTolVisitor;
		private Label _lblTolHome;
		private Label _lblShotClock;
		private Label _lblPlayerFouls;
		private LEDNumber _lednPlayerFouls;
		private LEDNumber _lednPlayerNumber;
		private OvalShape _shpBonusVisitor2;
		private OvalShape _shpBonusHome2;
		private Label _lblBonusVisitor;
		private PictureBox _picScoreboard;
		private Label _lblTimeout;
		private PanelStack _psScoreboardTop;
		private PanelStackPanel _pspScoreboardTopTitle;
		private PanelStackPanel _pspScoreboardTopBanner;
		private PictureBox _picScoreboardBanner;
		private LEDTime _ledtShotClock;
		private PanelStack _psMain;
		private PanelStackPanel _pspScoreboard;
		private PanelStackPanel _pspVideo;
		private ShapeContainer _ShapeContainer2;
		private GALRARIX.Common.MediaPlayer _mpVideo;

		#endregion

		/// <summary>
		/// Declared internal rather than private, so code elsewhere in the assembly can reach it.
		/// </summary>
		internal HelpFile Help;
		private Stretch m_oStretch;
		private GALRARIX.Common.WindowState m_oWindowState;
		private RedrawCover m_oCover;
		/// <summary>
		/// Fixed name string, held as a const so every use shares one value.
		/// </summary>
		private const string cWindowName = "Scoreboard";
		private HttpRemoteServer _m_oRemoteServer;
		private ContentTokenHandler _m_oContentTokenHandler;
		private Score_Banner_Pro.frmScoreBanner _ScoreBanner;
		/// <summary>
		/// Number handlers in Home/Visitor pairs for score, fouls and the values named Tol, plus
		/// single handlers for period, player number and player fouls.
		/// </summary>
		private NumberHandler _hScoreH;
		private NumberHandler _hScoreV;
		private NumberHandler _hFoulsH;
		private NumberHandler _hFoulsV;
		private NumberHandler _hTolH;
		private NumberHandler _hTolV;
		private NumberHandler _hPeriod;
		private NumberHandler _hPlayerNumber;
		private NumberHandler _hPlayerFouls;
		/// <summary>
		/// The shot clock uses a SecondsHandler, while period time and timeout time both use
		/// TimeHandler.
		/// </summary>
		private TimeHandler _hPeriodTime;
		private SecondsHandler _hShotClockTime;
		private TimeHandler _hTimeOutTime;
		/// <summary>
		/// Four PlaySound instances, one per sound named by the field.
		/// </summary>
		private PlaySound psEndOfPeriodBuzzer;
		private PlaySound psShotClockExpirationHorn;
		private PlaySound psBuzzer;
		private PlaySound psEndOfTimeOutHorn;
		/// <summary>
		/// Eight TextAutoSize instances, each tied by name to one group of on-screen text.
		/// </summary>
		private TextAutoSize tasTitle;
		private TextAutoSize tasTeamNames;
		private TextAutoSize tasPeriod;
		private TextAutoSize tasShotClock;
		private TextAutoSize tasBonus;
		private TextAutoSize tasFouls;
		private TextAutoSize tasTOL;
		private TextAutoSize tasPlayerFouls;
		/// <summary>
		/// Remote widget fields: RemoteNumber for counts, RemoteTime for clock values and
		/// RemoteButton for single actions.
		/// </summary>
		private RemoteNumber _m_oScoreHRemote;
		private RemoteNumber _m_oScoreVRemote;
		private RemoteTime _m_oPeriodTimeRemote;
		private RemoteButton _m_oPeriodTimeStartStopRemote;
		private RemoteButton _m_oPeriodTimeResetRemote;
		private RemoteButton _m_oGameClockRemote;
		private RemoteButton _m_oTimeoutRemote;
		private RemoteButton _m_oTimeout2Remote;
		private RemoteTime _m_oShotClockTimeRemote;
		private RemoteButton _m_oShotClockStartStopRemote;
		private RemoteButton _m_oShotClockResetRemote;
		private RemoteButton _m_oShotClock2ResetRemote;
		private RemoteNumber _m_oFoulsHRemote;
		private RemoteNumber _m_oFoulsVRemote;
		private RemoteNumber _m_oTolHRemote;
		private RemoteNumber _m_oTolVRemote;
		private RemoteNumber _m_oPeriodRemote;
		private RemoteButton _m_oPossessionLeftRemote;
		private RemoteButton _m_oPossessionNoneRemote;
		private RemoteButton _m_oPossessionRightRemote;
		private RemoteNumber _m_oPlayerNumberRemote;
		private RemoteNumber _m_oPlayerFoulsRemote;
		private RemoteButton _m_oBuzzerToggleRemote;
		private RemoteButton _m_oVideo1Remote;
		private RemoteButton _m_oVideo2Remote;
		private RemoteButton _m_oVideo3Remote;
		private RemoteButton _m_oShowScoreboardRemote;
		private RemoteButton _m_oNewGameRemote;
		/// <summary>
		/// Group boxes for the remote page; most values get a "Change" box and a separate "Set"
		/// box.
		/// </summary>
		private RemoteGroupBox _m_oRemoteBoxScoreHChange;
		private RemoteGroupBox _m_oRemoteBoxScoreVChange;
		private RemoteGroupBox _m_oRemoteBoxPeriodTimeChange;
		private RemoteGroupBox _m_oRemoteBoxGameClockChange;
		private RemoteGroupBox _m_oRemoteBoxPeriodChange;
		private RemoteGroupBox _m_oRemoteBoxShotClockChange;
		private RemoteGroupBox _m_oRemoteBoxFoulsHChange;
		private RemoteGroupBox _m_oRemoteBoxFoulsVChange;
		private RemoteGroupBox _m_oRemoteBoxTolHChange;
		private RemoteGroupBox _m_oRemoteBoxTolVChange;
		private RemoteGroupBox _m_oRemoteBoxPossession;
		private RemoteGroupBox _m_oRemoteBoxBuzzer;
		private RemoteGroupBox _m_oRemoteBoxVideos;
		private RemoteGroupBox _m_oRemoteBoxPeriodTimeStartStop;
		private RemoteGroupBox _m_oRemoteBoxTimeoutChange;
		private RemoteGroupBox _m_oRemoteBoxPlayerFouls;
		private RemoteGroupBox _m_oRemoteBoxScoreHSet;
		private RemoteGroupBox _m_oRemoteBoxScoreVSet;
		private RemoteGroupBox _m_oRemoteBoxPeriodTimeSet;
		private RemoteGroupBox _m_oRemoteBoxShotClockSet;
		private RemoteGroupBox _m_oRemoteBoxFoulsHSet;
		private RemoteGroupBox _m_oRemoteBoxFoulsVSet;
		private RemoteGroupBox _m_oRemoteBoxTolHSet;
		private RemoteGroupBox _m_oRemoteBoxTolVSet;
		private RemoteGroupBox _m_oRemoteBoxPeriodSet;
		private RemoteGroupBox _m_oRemoteBoxOtherActions;
		/// <summary>
		/// Current display mode, timeout type and possession indicator, each held as an enum.
		/// </summary>
		private ShowModeEnum ShowMode;
		private TimeoutTypeEnum m_lTimeoutType;
		private PossEnum PossIndicator;
		/// <summary>
		/// A flag with a saved show mode and three saved TimeSpan values, held together as one
		/// snapshot of the form's state.
		/// </summary>
		private bool m_bStaticFlag;
		private ShowModeEnum m_eStaticShowMode;
		private TimeSpan m_tsStaticTime1;
		private TimeSpan m_tsStaticTime2;
		private TimeSpan m_tsStaticTime3;
	}

}
