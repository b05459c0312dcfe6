using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using MD.LED;
using MD.Options;
namespace Basketball_Scoreboard_Pro
{
    [DesignerGenerated]
    internal class frmController : System.Windows.Forms.Form
	{

        #region "Windows Form Designer generated code "
        public frmController() : base()
		{
			SizeChanged += frmController_SizeChanged;
			PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			FormClosed += frmController_FormClosed;
			FormClosing += frmController_FormClosing;
			KeyDown += frmController_KeyDown;
			KeyUp += frmController_KeyUp;
			Load += frmController_Load;
			System.Windows.Forms.Control coverTarget = this;
			m_oCover = new GALRARIX.Common.RedrawCover(ref coverTarget);
			SkipUpdatingPlayerNumber = false;
			SkipUpdatingPlayerFouls = false;
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal System.Windows.Forms.PictureBox picScoreboard;
		internal System.Windows.Forms.Label lblBonusVisitor;
		internal LEDNumber lednPlayerNumber;
		internal LEDNumber lednPlayerFouls;
		internal System.Windows.Forms.Label lblPlayerFouls;
		internal System.Windows.Forms.Label lblShotClock;
		internal System.Windows.Forms.Label lblTolHome;
		internal System.Windows.Forms.Label lblTolVisitor;
		internal LEDNumber lednTolV;
		internal LEDNumber lednTolH;
		internal System.Windows.Forms.Label lblFoulsVisitor;
		internal System.Windows.Forms.Label lblFoulsHome;
		internal LEDNumber lednFoulsV;
		internal LEDNumber lednFoulsH;
		internal LEDNumber lednPeriod;
		internal GALRARIX.Common.Highlight MyHighlight;
		internal System.Windows.Forms.Label lblPeriod;
		internal System.Windows.Forms.PictureBox picTeamLogoVisitor;
		internal System.Windows.Forms.Label lblTeamNameVisitor;
		internal System.Windows.Forms.Timer tmrReg;
		internal System.Windows.Forms.Label lblPossVisitor;
		internal System.Windows.Forms.Label lblPossHome;
		internal System.Windows.Forms.PictureBox picTeamLogoHome;
		internal System.Windows.Forms.Label lblTitle;
		internal System.Windows.Forms.Label lblBonusHome;
		internal System.Windows.Forms.Label lblTeamNameHome;
		internal System.Windows.Forms.Label lblCreatedBy;
		internal System.Windows.Forms.Timer tmrClocks;
		internal LEDNumber lednScoreVisitor;
		internal LEDNumber lednScoreHome;
		internal LEDTime ledtPeriodTime;
		internal RectangleShape shpOuter;
		internal RectangleShape shpInner;
		internal OvalShape shpBonusHome1;
		internal OvalShape shpBonusHome2;
		internal OvalShape shpBonusVisitor1;
		internal OvalShape shpBonusVisitor2;
		internal ShapeContainer ShapeContainer1;
		internal TimeSelect tsPeriodTime;
		internal System.Windows.Forms.Button btnScoreHomePlus1;
		internal System.Windows.Forms.Button btnScoreHomePlus2;
		internal System.Windows.Forms.Button btnScoreHomePlus3;
		internal System.Windows.Forms.Button btnScoreVisitorPlus3;
		internal System.Windows.Forms.Button btnScoreVisitorPlus2;
		internal System.Windows.Forms.Button btnScoreVisitorPlus1;
		internal System.Windows.Forms.Button btnShotClockReset;
		internal System.Windows.Forms.Button btnPeriodPlus1;
		internal System.Windows.Forms.Button btnPeriodMinus1;
		internal TimeSelect tsShotClock;
		internal System.Windows.Forms.Button btnShotClockSet;
		internal System.Windows.Forms.Button btnFoulsHPlus1;
		internal System.Windows.Forms.Button btnFoulsVPlus1;
		internal System.Windows.Forms.Button btnTolHMinus1;
		internal System.Windows.Forms.Button btnTolVMinus1;
		internal System.Windows.Forms.Button btnPeriodStartStop;
		internal System.Windows.Forms.Button btnPeriodReset;
		internal System.Windows.Forms.Button btnPeriodSet;
		internal System.Windows.Forms.Button btnNewGame;
		internal System.Windows.Forms.Button btnExit;
		internal System.Windows.Forms.Button btnShotClockStartStop;
		internal System.Windows.Forms.Button btnGameClock;
		internal System.Windows.Forms.Button btnOptions;
		internal System.Windows.Forms.Button btnHelp;
		internal System.Windows.Forms.Button btnScoreHomeMinus1;
		internal System.Windows.Forms.Button btnScoreVisitorMinus1;
		internal System.Windows.Forms.Button btnFoulsHMinus1;
		internal System.Windows.Forms.Button btnFoulsVMinus1;
		internal System.Windows.Forms.Button btnTolHPlus1;
		internal System.Windows.Forms.Button btnTolVPlus1;
		internal System.Windows.Forms.Label lblTimeout;
		internal System.Windows.Forms.Button btnTimeOut;
		internal System.Windows.Forms.Button btnBuzzer;
		internal System.Windows.Forms.Button btnTimeOut2;
		internal System.Windows.Forms.NumericUpDown nudPlayerNumber;
		internal System.Windows.Forms.NumericUpDown nudPlayerFouls;
		internal System.Windows.Forms.Button btnShotClock2Reset;
		internal GALRARIX.Common.PanelStack psScoreboardTop;
		internal GALRARIX.Common.PanelStackPanel pspScoreboardTopTitle;
		internal GALRARIX.Common.PanelStackPanel pspScoreboardTopBanner;
		internal System.Windows.Forms.PictureBox picScoreboardBanner;
		internal System.Windows.Forms.Panel pnlScoreboardTop;
		internal System.Windows.Forms.RadioButton rbScoreboardTopTitle;
		internal System.Windows.Forms.RadioButton rbScoreboardTopBanner;
		internal LEDTime ledtShotClock;
		internal System.Windows.Forms.Button btnVideo1;
		internal System.Windows.Forms.Button btnVideo2;
		internal System.Windows.Forms.Button btnVideo3;
		internal System.Windows.Forms.Button btnShowSB;
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Basketball_Scoreboard_Pro.frmController));
			picScoreboard = new System.Windows.Forms.PictureBox();
			lblBonusVisitor = new System.Windows.Forms.Label();
			lednPlayerNumber = new LEDNumber();
			lednPlayerFouls = new LEDNumber();
			lblPlayerFouls = new System.Windows.Forms.Label();
			lblShotClock = new System.Windows.Forms.Label();
			lblTolHome = new System.Windows.Forms.Label();
			lblTolVisitor = new System.Windows.Forms.Label();
			lednTolV = new LEDNumber();
			lednTolH = new LEDNumber();
			lblFoulsVisitor = new System.Windows.Forms.Label();
			lblFoulsHome = new System.Windows.Forms.Label();
			lednFoulsV = new LEDNumber();
			lednFoulsH = new LEDNumber();
			lednPeriod = new LEDNumber();
			lblPeriod = new System.Windows.Forms.Label();
			picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			lblTeamNameVisitor = new System.Windows.Forms.Label();
			tmrReg = new System.Windows.Forms.Timer(components);
			lblPossVisitor = new System.Windows.Forms.Label();
			lblPossHome = new System.Windows.Forms.Label();
			picTeamLogoHome = new System.Windows.Forms.PictureBox();
			lblTitle = new System.Windows.Forms.Label();
			lblBonusHome = new System.Windows.Forms.Label();
			lblTeamNameHome = new System.Windows.Forms.Label();
			lblCreatedBy = new System.Windows.Forms.Label();
			tmrClocks = new System.Windows.Forms.Timer(components);
			lednScoreVisitor = new LEDNumber();
			lednScoreHome = new LEDNumber();
			ledtPeriodTime = new LEDTime();
			shpOuter = new RectangleShape();
			shpInner = new RectangleShape();
			shpBonusHome1 = new OvalShape();
			shpBonusHome2 = new OvalShape();
			shpBonusVisitor1 = new OvalShape();
			shpBonusVisitor2 = new OvalShape();
			ShapeContainer1 = new ShapeContainer();
			tsPeriodTime = new TimeSelect();
			MyHighlight = new GALRARIX.Common.Highlight();
			btnScoreHomePlus1 = new System.Windows.Forms.Button();
			btnScoreHomePlus2 = new System.Windows.Forms.Button();
			btnScoreHomePlus3 = new System.Windows.Forms.Button();
			btnScoreVisitorPlus3 = new System.Windows.Forms.Button();
			btnScoreVisitorPlus2 = new System.Windows.Forms.Button();
			btnScoreVisitorPlus1 = new System.Windows.Forms.Button();
			btnShotClockReset = new System.Windows.Forms.Button();
			btnPeriodPlus1 = new System.Windows.Forms.Button();
			btnPeriodMinus1 = new System.Windows.Forms.Button();
			tsShotClock = new TimeSelect();
			btnShotClockSet = new System.Windows.Forms.Button();
			btnFoulsHPlus1 = new System.Windows.Forms.Button();
			btnFoulsVPlus1 = new System.Windows.Forms.Button();
			btnTolHMinus1 = new System.Windows.Forms.Button();
			btnTolVMinus1 = new System.Windows.Forms.Button();
			btnPeriodStartStop = new System.Windows.Forms.Button();
			btnPeriodReset = new System.Windows.Forms.Button();
			btnPeriodSet = new System.Windows.Forms.Button();
			btnNewGame = new System.Windows.Forms.Button();
			btnExit = new System.Windows.Forms.Button();
			btnShotClockStartStop = new System.Windows.Forms.Button();
			btnGameClock = new System.Windows.Forms.Button();
			btnOptions = new System.Windows.Forms.Button();
			btnHelp = new System.Windows.Forms.Button();
			btnScoreHomeMinus1 = new System.Windows.Forms.Button();
			btnScoreVisitorMinus1 = new System.Windows.Forms.Button();
			btnFoulsHMinus1 = new System.Windows.Forms.Button();
			btnFoulsVMinus1 = new System.Windows.Forms.Button();
			btnTolHPlus1 = new System.Windows.Forms.Button();
			btnTolVPlus1 = new System.Windows.Forms.Button();
			lblTimeout = new System.Windows.Forms.Label();
			btnTimeOut = new System.Windows.Forms.Button();
			btnBuzzer = new System.Windows.Forms.Button();
			btnTimeOut2 = new System.Windows.Forms.Button();
			nudPlayerNumber = new System.Windows.Forms.NumericUpDown();
			nudPlayerFouls = new System.Windows.Forms.NumericUpDown();
			btnShotClock2Reset = new System.Windows.Forms.Button();
			psScoreboardTop = new GALRARIX.Common.PanelStack();
			pspScoreboardTopTitle = new GALRARIX.Common.PanelStackPanel();
			pspScoreboardTopBanner = new GALRARIX.Common.PanelStackPanel();
			picScoreboardBanner = new System.Windows.Forms.PictureBox();
			pnlScoreboardTop = new System.Windows.Forms.Panel();
			rbScoreboardTopTitle = new System.Windows.Forms.RadioButton();
			rbScoreboardTopBanner = new System.Windows.Forms.RadioButton();
			ledtShotClock = new LEDTime();
			btnVideo1 = new System.Windows.Forms.Button();
			btnVideo2 = new System.Windows.Forms.Button();
			btnVideo3 = new System.Windows.Forms.Button();
			btnShowSB = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)picScoreboard).BeginInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoVisitor).BeginInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoHome).BeginInit();
			((System.ComponentModel.ISupportInitialize)nudPlayerNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)nudPlayerFouls).BeginInit();
			psScoreboardTop.SuspendLayout();
			pspScoreboardTopTitle.SuspendLayout();
			pspScoreboardTopBanner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picScoreboardBanner).BeginInit();
			pnlScoreboardTop.SuspendLayout();
			SuspendLayout();
			//
			//picScoreboard
			//
			picScoreboard.Location = new System.Drawing.Point(532, 251);
			picScoreboard.Name = "picScoreboard";
			picScoreboard.Size = new System.Drawing.Size(58, 84);
			picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picScoreboard.TabIndex = 62;
			picScoreboard.TabStop = false;
			//
			//lblBonusVisitor
			//
			lblBonusVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblBonusVisitor.ForeColor = System.Drawing.Color.White;
			lblBonusVisitor.Location = new System.Drawing.Point(748, 306);
			lblBonusVisitor.Name = "lblBonusVisitor";
			lblBonusVisitor.Size = new System.Drawing.Size(97, 29);
			lblBonusVisitor.TabIndex = 61;
			lblBonusVisitor.Text = "Bonus";
			lblBonusVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblBonusVisitor.UseMnemonic = false;
			//
			//lednPlayerNumber
			//
			lednPlayerNumber.BackColor = System.Drawing.Color.Black;
			lednPlayerNumber.DigitType = LEDTypeEnum.Segments;
			lednPlayerNumber.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednPlayerNumber.FontSize = 50;
			lednPlayerNumber.ForeColor = System.Drawing.Color.Red;
			lednPlayerNumber.Location = new System.Drawing.Point(411, 456);
			lednPlayerNumber.MaxValue = 99L;
			lednPlayerNumber.Name = "lednPlayerNumber";
			lednPlayerNumber.PaddingHoriz = 3;
			lednPlayerNumber.PaddingVertical = 3;
			lednPlayerNumber.Size = new System.Drawing.Size(70, 56);
			lednPlayerNumber.Spacing = 8;
			lednPlayerNumber.TabIndex = 7;
			lednPlayerNumber.Text = "0";
			lednPlayerNumber.Enter += HighlightElement_Enter;
			//
			//lednPlayerFouls
			//
			lednPlayerFouls.BackColor = System.Drawing.Color.Black;
			lednPlayerFouls.DigitType = LEDTypeEnum.Segments;
			lednPlayerFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednPlayerFouls.FontSize = 50;
			lednPlayerFouls.ForeColor = System.Drawing.Color.Red;
			lednPlayerFouls.Location = new System.Drawing.Point(500, 456);
			lednPlayerFouls.MaxValue = 9L;
			lednPlayerFouls.Name = "lednPlayerFouls";
			lednPlayerFouls.PaddingHoriz = 3;
			lednPlayerFouls.PaddingVertical = 3;
			lednPlayerFouls.Size = new System.Drawing.Size(34, 56);
			lednPlayerFouls.Spacing = 8;
			lednPlayerFouls.TabIndex = 8;
			lednPlayerFouls.Text = "0";
			lednPlayerFouls.Enter += HighlightElement_Enter;
			//
			//lblPlayerFouls
			//
			lblPlayerFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPlayerFouls.ForeColor = System.Drawing.Color.White;
			lblPlayerFouls.Location = new System.Drawing.Point(324, 421);
			lblPlayerFouls.Name = "lblPlayerFouls";
			lblPlayerFouls.Size = new System.Drawing.Size(304, 29);
			lblPlayerFouls.TabIndex = 58;
			lblPlayerFouls.Text = "Player Fouls";
			lblPlayerFouls.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblPlayerFouls.UseMnemonic = false;
			//
			//lblShotClock
			//
			lblShotClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblShotClock.ForeColor = System.Drawing.Color.White;
			lblShotClock.Location = new System.Drawing.Point(286, 216);
			lblShotClock.Name = "lblShotClock";
			lblShotClock.Size = new System.Drawing.Size(181, 29);
			lblShotClock.TabIndex = 57;
			lblShotClock.Text = "Shot Clock";
			lblShotClock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblShotClock.UseMnemonic = false;
			//
			//lblTolHome
			//
			lblTolHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTolHome.ForeColor = System.Drawing.Color.White;
			lblTolHome.Location = new System.Drawing.Point(147, 345);
			lblTolHome.Name = "lblTolHome";
			lblTolHome.Size = new System.Drawing.Size(120, 29);
			lblTolHome.TabIndex = 56;
			lblTolHome.Text = "T.O.L.";
			lblTolHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblTolHome.UseMnemonic = false;
			//
			//lblTolVisitor
			//
			lblTolVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTolVisitor.ForeColor = System.Drawing.Color.White;
			lblTolVisitor.Location = new System.Drawing.Point(685, 345);
			lblTolVisitor.Name = "lblTolVisitor";
			lblTolVisitor.Size = new System.Drawing.Size(120, 29);
			lblTolVisitor.TabIndex = 55;
			lblTolVisitor.Text = "T.O.L.";
			lblTolVisitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblTolVisitor.UseMnemonic = false;
			//
			//lednTolV
			//
			lednTolV.BackColor = System.Drawing.Color.Black;
			lednTolV.DigitType = LEDTypeEnum.Segments;
			lednTolV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednTolV.FontSize = 70;
			lednTolV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednTolV.Location = new System.Drawing.Point(721, 380);
			lednTolV.MaxValue = 9L;
			lednTolV.Name = "lednTolV";
			lednTolV.PaddingHoriz = 5;
			lednTolV.PaddingVertical = 5;
			lednTolV.Size = new System.Drawing.Size(49, 80);
			lednTolV.Spacing = 10;
			lednTolV.TabIndex = 9;
			lednTolV.Text = "0";
			lednTolV.Enter += HighlightElement_Enter;
			//
			//lednTolH
			//
			lednTolH.BackColor = System.Drawing.Color.Black;
			lednTolH.DigitType = LEDTypeEnum.Segments;
			lednTolH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednTolH.FontSize = 70;
			lednTolH.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednTolH.Location = new System.Drawing.Point(183, 380);
			lednTolH.MaxValue = 9L;
			lednTolH.Name = "lednTolH";
			lednTolH.PaddingHoriz = 5;
			lednTolH.PaddingVertical = 5;
			lednTolH.Size = new System.Drawing.Size(49, 80);
			lednTolH.Spacing = 10;
			lednTolH.TabIndex = 6;
			lednTolH.Text = "0";
			lednTolH.Enter += HighlightElement_Enter;
			//
			//lblFoulsVisitor
			//
			lblFoulsVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblFoulsVisitor.ForeColor = System.Drawing.Color.White;
			lblFoulsVisitor.Location = new System.Drawing.Point(844, 345);
			lblFoulsVisitor.Name = "lblFoulsVisitor";
			lblFoulsVisitor.Size = new System.Drawing.Size(87, 29);
			lblFoulsVisitor.TabIndex = 52;
			lblFoulsVisitor.Text = "Fouls";
			lblFoulsVisitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblFoulsVisitor.UseMnemonic = false;
			//
			//lblFoulsHome
			//
			lblFoulsHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblFoulsHome.ForeColor = System.Drawing.Color.White;
			lblFoulsHome.Location = new System.Drawing.Point(22, 345);
			lblFoulsHome.Name = "lblFoulsHome";
			lblFoulsHome.Size = new System.Drawing.Size(87, 29);
			lblFoulsHome.TabIndex = 51;
			lblFoulsHome.Text = "Fouls";
			lblFoulsHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblFoulsHome.UseMnemonic = false;
			//
			//lednFoulsV
			//
			lednFoulsV.BackColor = System.Drawing.Color.Black;
			lednFoulsV.DigitType = LEDTypeEnum.Segments;
			lednFoulsV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednFoulsV.FontSize = 70;
			lednFoulsV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednFoulsV.Location = new System.Drawing.Point(851, 380);
			lednFoulsV.MaxValue = 19L;
			lednFoulsV.Name = "lednFoulsV";
			lednFoulsV.PaddingHoriz = 5;
			lednFoulsV.PaddingVertical = 5;
			lednFoulsV.Size = new System.Drawing.Size(72, 80);
			lednFoulsV.Spacing = 15;
			lednFoulsV.TabIndex = 10;
			lednFoulsV.Text = "19";
			lednFoulsV.Enter += HighlightElement_Enter;
			//
			//lednFoulsH
			//
			lednFoulsH.BackColor = System.Drawing.Color.Black;
			lednFoulsH.DigitType = LEDTypeEnum.Segments;
			lednFoulsH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednFoulsH.FontSize = 70;
			lednFoulsH.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednFoulsH.Location = new System.Drawing.Point(29, 380);
			lednFoulsH.MaxValue = 19L;
			lednFoulsH.Name = "lednFoulsH";
			lednFoulsH.PaddingHoriz = 5;
			lednFoulsH.PaddingVertical = 5;
			lednFoulsH.Size = new System.Drawing.Size(72, 80);
			lednFoulsH.Spacing = 15;
			lednFoulsH.TabIndex = 5;
			lednFoulsH.Text = "19";
			lednFoulsH.Enter += HighlightElement_Enter;
			//
			//lednPeriod
			//
			lednPeriod.BackColor = System.Drawing.Color.Black;
			lednPeriod.DigitType = LEDTypeEnum.Segments;
			lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednPeriod.FontSize = 70;
			lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			lednPeriod.Location = new System.Drawing.Point(596, 251);
			lednPeriod.MaxValue = 9L;
			lednPeriod.Name = "lednPeriod";
			lednPeriod.PaddingHoriz = 6;
			lednPeriod.PaddingVertical = 6;
			lednPeriod.Size = new System.Drawing.Size(51, 82);
			lednPeriod.Spacing = 12;
			lednPeriod.TabIndex = 3;
			lednPeriod.Text = "9";
			lednPeriod.Enter += HighlightElement_Enter;
			//
			//lblPeriod
			//
			lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPeriod.ForeColor = System.Drawing.Color.White;
			lblPeriod.Location = new System.Drawing.Point(555, 216);
			lblPeriod.Name = "lblPeriod";
			lblPeriod.Size = new System.Drawing.Size(133, 29);
			lblPeriod.TabIndex = 40;
			lblPeriod.Text = "Periodg";
			lblPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			lblPeriod.UseMnemonic = false;
			//
			//picTeamLogoVisitor
			//
			picTeamLogoVisitor.Location = new System.Drawing.Point(799, 66);
			picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			picTeamLogoVisitor.Size = new System.Drawing.Size(127, 55);
			picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picTeamLogoVisitor.TabIndex = 47;
			picTeamLogoVisitor.TabStop = false;
			//
			//lblTeamNameVisitor
			//
			lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			lblTeamNameVisitor.Location = new System.Drawing.Point(799, 126);
			lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			lblTeamNameVisitor.Size = new System.Drawing.Size(127, 39);
			lblTeamNameVisitor.TabIndex = 46;
			lblTeamNameVisitor.Text = "Team 1 Kicks g";
			lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameVisitor.UseMnemonic = false;
			//
			//tmrReg
			//
			tmrReg.Interval = 240000;
			//
			//lblPossVisitor
			//
			lblPossVisitor.AutoSize = true;
			lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lblPossVisitor.Location = new System.Drawing.Point(596, 376);
			lblPossVisitor.Name = "lblPossVisitor";
			lblPossVisitor.Size = new System.Drawing.Size(52, 55);
			lblPossVisitor.TabIndex = 45;
			lblPossVisitor.Text = ">";
			lblPossVisitor.Click += lblPossVisitor_Click;
			//
			//lblPossHome
			//
			lblPossHome.AutoSize = true;
			lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPossHome.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			lblPossHome.Location = new System.Drawing.Point(305, 376);
			lblPossHome.Name = "lblPossHome";
			lblPossHome.Size = new System.Drawing.Size(52, 55);
			lblPossHome.TabIndex = 44;
			lblPossHome.Text = "<";
			lblPossHome.Click += lblPossHome_Click;
			//
			//picTeamLogoHome
			//
			picTeamLogoHome.Location = new System.Drawing.Point(27, 66);
			picTeamLogoHome.Name = "picTeamLogoHome";
			picTeamLogoHome.Size = new System.Drawing.Size(127, 55);
			picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picTeamLogoHome.TabIndex = 43;
			picTeamLogoHome.TabStop = false;
			//
			//lblTitle
			//
			lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 26f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTitle.ForeColor = System.Drawing.Color.White;
			lblTitle.Location = new System.Drawing.Point(0, 0);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(335, 46);
			lblTitle.TabIndex = 42;
			lblTitle.Text = "Sample Titleg";
			lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTitle.UseMnemonic = false;
			//
			//lblBonusHome
			//
			lblBonusHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblBonusHome.ForeColor = System.Drawing.Color.White;
			lblBonusHome.Location = new System.Drawing.Point(107, 306);
			lblBonusHome.Name = "lblBonusHome";
			lblBonusHome.Size = new System.Drawing.Size(97, 29);
			lblBonusHome.TabIndex = 41;
			lblBonusHome.Text = "Bonus";
			lblBonusHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblBonusHome.UseMnemonic = false;
			//
			//lblTeamNameHome
			//
			lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTeamNameHome.ForeColor = System.Drawing.Color.White;
			lblTeamNameHome.Location = new System.Drawing.Point(27, 126);
			lblTeamNameHome.Name = "lblTeamNameHome";
			lblTeamNameHome.Size = new System.Drawing.Size(127, 39);
			lblTeamNameHome.TabIndex = 39;
			lblTeamNameHome.Text = "Team 1 Kicks g";
			lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameHome.UseMnemonic = false;
			//
			//lblCreatedBy
			//
			lblCreatedBy.AutoSize = true;
			lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblCreatedBy.ForeColor = System.Drawing.Color.White;
			lblCreatedBy.Location = new System.Drawing.Point(373, 392);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new System.Drawing.Size(206, 20);
			lblCreatedBy.TabIndex = 38;
			lblCreatedBy.Text = "www.vendor.example";
			lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCreatedBy.UseMnemonic = false;
			lblCreatedBy.Click += lblCreatedBy_Click;
			//
			//tmrClocks
			//
			tmrClocks.Enabled = true;
			tmrClocks.Interval = 50;
			//
			//lednScoreVisitor
			//
			lednScoreVisitor.BackColor = System.Drawing.Color.Black;
			lednScoreVisitor.DigitType = LEDTypeEnum.Segments;
			lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednScoreVisitor.FontSize = 70;
			lednScoreVisitor.ForeColor = System.Drawing.Color.Red;
			lednScoreVisitor.Location = new System.Drawing.Point(801, 172);
			lednScoreVisitor.MaxValue = 199L;
			lednScoreVisitor.Name = "lednScoreVisitor";
			lednScoreVisitor.PaddingHoriz = 6;
			lednScoreVisitor.PaddingVertical = 6;
			lednScoreVisitor.Size = new System.Drawing.Size(122, 82);
			lednScoreVisitor.Spacing = 12;
			lednScoreVisitor.TabIndex = 4;
			lednScoreVisitor.Text = "199";
			lednScoreVisitor.Enter += HighlightElement_Enter;
			//
			//lednScoreHome
			//
			lednScoreHome.BackColor = System.Drawing.Color.Black;
			lednScoreHome.DigitType = LEDTypeEnum.Segments;
			lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lednScoreHome.FontSize = 70;
			lednScoreHome.ForeColor = System.Drawing.Color.Red;
			lednScoreHome.Location = new System.Drawing.Point(29, 172);
			lednScoreHome.MaxValue = 199L;
			lednScoreHome.Name = "lednScoreHome";
			lednScoreHome.PaddingHoriz = 6;
			lednScoreHome.PaddingVertical = 6;
			lednScoreHome.Size = new System.Drawing.Size(122, 82);
			lednScoreHome.Spacing = 12;
			lednScoreHome.TabIndex = 1;
			lednScoreHome.Text = "199";
			lednScoreHome.Enter += HighlightElement_Enter;
			//
			//ledtPeriodTime
			//
			ledtPeriodTime.BackColor = System.Drawing.Color.Black;
			ledtPeriodTime.DigitType = LEDTypeEnum.Segments;
			ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ledtPeriodTime.FontSize = 53;
			ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			ledtPeriodTime.Location = new System.Drawing.Point(458, 70);
			ledtPeriodTime.Name = "ledtPeriodTime";
			ledtPeriodTime.PaddingHoriz = 5;
			ledtPeriodTime.PaddingSeparator = 5;
			ledtPeriodTime.PaddingVertical = 5;
			ledtPeriodTime.Parts = new long[] {
		99L,
		99L
	};
			ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			ledtPeriodTime.ShowSeparators = true;
			ledtPeriodTime.Size = new System.Drawing.Size(162, 63);
			ledtPeriodTime.Spacing = 10;
			ledtPeriodTime.TabIndex = 0;
			ledtPeriodTime.Text = "59:59";
			ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			ledtPeriodTime.Enter += HighlightElement_Enter;
			ledtPeriodTime.Load += ledtPeriodTime_Load;
			//
			//shpOuter
			//
			shpOuter.BorderColor = System.Drawing.Color.White;
			shpOuter.BorderWidth = 7;
			shpOuter.Location = new System.Drawing.Point(15, 57);
			shpOuter.Name = "shpOuter";
			shpOuter.SelectionColor = System.Drawing.Color.Transparent;
			shpOuter.Size = new System.Drawing.Size(922, 465);
			shpOuter.Enter += HighlightNothing_Enter;
			shpOuter.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//shpInner
			//
			shpInner.BorderColor = System.Drawing.Color.White;
			shpInner.BorderWidth = 7;
			shpInner.CornerRadius = 15;
			shpInner.Location = new System.Drawing.Point(164, 57);
			shpInner.Name = "shpInner";
			shpInner.SelectionColor = System.Drawing.Color.Transparent;
			shpInner.Size = new System.Drawing.Size(624, 151);
			shpInner.Enter += HighlightNothing_Enter;
			shpInner.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//shpBonusHome1
			//
			shpBonusHome1.FillColor = System.Drawing.Color.Yellow;
			shpBonusHome1.FillStyle = FillStyle.Solid;
			shpBonusHome1.Location = new System.Drawing.Point(73, 308);
			shpBonusHome1.Name = "shpBonusHome1";
			shpBonusHome1.SelectionColor = System.Drawing.Color.Transparent;
			shpBonusHome1.Size = new System.Drawing.Size(25, 25);
			shpBonusHome1.Enter += HighlightNothing_Enter;
			shpBonusHome1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//shpBonusHome2
			//
			shpBonusHome2.FillColor = System.Drawing.Color.Yellow;
			shpBonusHome2.FillStyle = FillStyle.Solid;
			shpBonusHome2.Location = new System.Drawing.Point(38, 308);
			shpBonusHome2.Name = "shpBonusHome2";
			shpBonusHome2.SelectionColor = System.Drawing.Color.Transparent;
			shpBonusHome2.Size = new System.Drawing.Size(25, 25);
			shpBonusHome2.Enter += HighlightNothing_Enter;
			shpBonusHome2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//shpBonusVisitor1
			//
			shpBonusVisitor1.FillColor = System.Drawing.Color.Yellow;
			shpBonusVisitor1.FillStyle = FillStyle.Solid;
			shpBonusVisitor1.Location = new System.Drawing.Point(854, 308);
			shpBonusVisitor1.Name = "shpBonusVisitor1";
			shpBonusVisitor1.SelectionColor = System.Drawing.Color.Transparent;
			shpBonusVisitor1.Size = new System.Drawing.Size(25, 25);
			shpBonusVisitor1.Enter += HighlightNothing_Enter;
			shpBonusVisitor1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//shpBonusVisitor2
			//
			shpBonusVisitor2.FillColor = System.Drawing.Color.Yellow;
			shpBonusVisitor2.FillStyle = FillStyle.Solid;
			shpBonusVisitor2.Location = new System.Drawing.Point(890, 308);
			shpBonusVisitor2.Name = "shpBonusVisitor2";
			shpBonusVisitor2.SelectionColor = System.Drawing.Color.Transparent;
			shpBonusVisitor2.Size = new System.Drawing.Size(25, 25);
			shpBonusVisitor2.Enter += HighlightNothing_Enter;
			shpBonusVisitor2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//ShapeContainer1
			//
			ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			ShapeContainer1.Name = "ShapeContainer1";
			ShapeContainer1.Shapes.AddRange(new Shape[] {
		shpBonusVisitor2,
		shpBonusVisitor1,
		shpBonusHome2,
		shpBonusHome1,
		shpInner,
		shpOuter
	});
			ShapeContainer1.Size = new System.Drawing.Size(952, 532);
			ShapeContainer1.TabIndex = 64;
			ShapeContainer1.TabStop = false;
			//
			//tsPeriodTime
			//
			tsPeriodTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsPeriodTime.BackColor = System.Drawing.Color.Transparent;
			tsPeriodTime.BoxWidthHours = 83L;
			tsPeriodTime.BoxWidthMinutes = 83L;
			tsPeriodTime.BoxWidthSeconds = 106L;
			tsPeriodTime.ForeColor = System.Drawing.Color.White;
			tsPeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Bold);
			tsPeriodTime.LabelWidth = 234L;
			tsPeriodTime.Location = new System.Drawing.Point(255, 156);
			tsPeriodTime.MaxHours = 0L;
			tsPeriodTime.MaxMinutes = 99L;
			tsPeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
			tsPeriodTime.Name = "tsPeriodTime";
			tsPeriodTime.SecondsDecimals = 1;
			tsPeriodTime.Size = new System.Drawing.Size(446, 41);
			tsPeriodTime.TabIndex = 70;
			tsPeriodTime.TabStop = false;
			tsPeriodTime.Time = TimeSpan.Parse("00:00:00");
			tsPeriodTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tsPeriodTime.TimeLabel = "Period Time:";
			tsPeriodTime.Enter += HighlightNothing_Enter;
			//
			//MyHighlight
			//
			MyHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			MyHighlight.HideHighlight = false;
			MyHighlight.Location = new System.Drawing.Point(624, 474);
			MyHighlight.Name = "MyHighlight";
			MyHighlight.Size = new System.Drawing.Size(35, 39);
			MyHighlight.TabIndex = 48;
			MyHighlight.TabStop = false;
			MyHighlight.Thickness = 0L;
			MyHighlight.ThicknessProportion = 1f;
			//
			//btnScoreHomePlus1
			//
			btnScoreHomePlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreHomePlus1.Location = new System.Drawing.Point(161, 260);
			btnScoreHomePlus1.Name = "btnScoreHomePlus1";
			btnScoreHomePlus1.Size = new System.Drawing.Size(60, 37);
			btnScoreHomePlus1.TabIndex = 72;
			btnScoreHomePlus1.TabStop = false;
			btnScoreHomePlus1.Text = "+ 1";
			btnScoreHomePlus1.UseVisualStyleBackColor = true;
			btnScoreHomePlus1.Enter += HighlightNothing_Enter;
			btnScoreHomePlus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnScoreHomePlus1.Click += btnScoreHomePlus1_Click;
			//
			//btnScoreHomePlus2
			//
			btnScoreHomePlus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreHomePlus2.Location = new System.Drawing.Point(95, 260);
			btnScoreHomePlus2.Name = "btnScoreHomePlus2";
			btnScoreHomePlus2.Size = new System.Drawing.Size(60, 37);
			btnScoreHomePlus2.TabIndex = 73;
			btnScoreHomePlus2.TabStop = false;
			btnScoreHomePlus2.Text = "+ 2";
			btnScoreHomePlus2.UseVisualStyleBackColor = true;
			btnScoreHomePlus2.Enter += HighlightNothing_Enter;
			btnScoreHomePlus2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnScoreHomePlus2.Click += btnScoreHomePlus2_Click;
			//
			//btnScoreHomePlus3
			//
			btnScoreHomePlus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreHomePlus3.Location = new System.Drawing.Point(29, 260);
			btnScoreHomePlus3.Name = "btnScoreHomePlus3";
			btnScoreHomePlus3.Size = new System.Drawing.Size(60, 37);
			btnScoreHomePlus3.TabIndex = 74;
			btnScoreHomePlus3.TabStop = false;
			btnScoreHomePlus3.Text = "+ 3";
			btnScoreHomePlus3.UseVisualStyleBackColor = true;
			btnScoreHomePlus3.Enter += HighlightNothing_Enter;
			btnScoreHomePlus3.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnScoreHomePlus3.Click += btnScoreHomePlus3_Click;
			//
			//btnScoreVisitorPlus3
			//
			btnScoreVisitorPlus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreVisitorPlus3.Location = new System.Drawing.Point(863, 260);
			btnScoreVisitorPlus3.Name = "btnScoreVisitorPlus3";
			btnScoreVisitorPlus3.Size = new System.Drawing.Size(60, 37);
			btnScoreVisitorPlus3.TabIndex = 77;
			btnScoreVisitorPlus3.TabStop = false;
			btnScoreVisitorPlus3.Text = "+ 3";
			btnScoreVisitorPlus3.UseVisualStyleBackColor = true;
			btnScoreVisitorPlus3.Enter += HighlightNothing_Enter;
			btnScoreVisitorPlus3.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnScoreVisitorPlus3.Click += btnScoreVisitorPlus3_Click;
			//
			//btnScoreVisitorPlus2
			//
			btnScoreVisitorPlus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreVisitorPlus2.Location = new System.Drawing.Point(797, 260);
			btnScoreVisitorPlus2.Name = "btnScoreVisitorPlus2";
			btnScoreVisitorPlus2.Size = new System.Drawing.Size(60, 37);
			btnScoreVisitorPlus2.TabIndex = 76;
			btnScoreVisitorPlus2.TabStop = false;
			btnScoreVisitorPlus2.Text = "+ 2";
			btnScoreVisitorPlus2.UseVisualStyleBackColor = true;
			btnScoreVisitorPlus2.Enter += HighlightNothing_Enter;
			btnScoreVisitorPlus2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnScoreVisitorPlus2.Click += btnScoreVisitorPlus2_Click;
			//
			//btnScoreVisitorPlus1
			//
			btnScoreVisitorPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreVisitorPlus1.Location = new System.Drawing.Point(731, 260);
			btnScoreVisitorPlus1.Name = "btnScoreVisitorPlus1";
			btnScoreVisitorPlus1.Size = new System.Drawing.Size(60, 37);
			btnScoreVisitorPlus1.TabIndex = 75;
			btnScoreVisitorPlus1.TabStop = false;
			btnScoreVisitorPlus1.Text = "+ 1";
			btnScoreVisitorPlus1.UseVisualStyleBackColor = true;
			btnScoreVisitorPlus1.Enter += HighlightNothing_Enter;
			btnScoreVisitorPlus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnScoreVisitorPlus1.Click += btnScoreVisitorPlus1_Click;
			//
			//btnShotClockReset
			//
			btnShotClockReset.BackColor = System.Drawing.Color.Transparent;
			btnShotClockReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnShotClockReset.Location = new System.Drawing.Point(437, 251);
			btnShotClockReset.Name = "btnShotClockReset";
			btnShotClockReset.Size = new System.Drawing.Size(90, 37);
			btnShotClockReset.TabIndex = 78;
			btnShotClockReset.TabStop = false;
			btnShotClockReset.Text = "Reset 1";
			btnShotClockReset.UseVisualStyleBackColor = false;
			btnShotClockReset.Enter += HighlightNothing_Enter;
			btnShotClockReset.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnShotClockReset.Click += btnShotClockReset_Click;
			//
			//btnPeriodPlus1
			//
			btnPeriodPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPeriodPlus1.Location = new System.Drawing.Point(653, 251);
			btnPeriodPlus1.Name = "btnPeriodPlus1";
			btnPeriodPlus1.Size = new System.Drawing.Size(60, 37);
			btnPeriodPlus1.TabIndex = 79;
			btnPeriodPlus1.TabStop = false;
			btnPeriodPlus1.Text = "+ 1";
			btnPeriodPlus1.UseVisualStyleBackColor = true;
			btnPeriodPlus1.Enter += HighlightNothing_Enter;
			btnPeriodPlus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnPeriodPlus1.Click += btnPeriodPlus1_Click;
			//
			//btnPeriodMinus1
			//
			btnPeriodMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPeriodMinus1.Location = new System.Drawing.Point(653, 294);
			btnPeriodMinus1.Name = "btnPeriodMinus1";
			btnPeriodMinus1.Size = new System.Drawing.Size(60, 37);
			btnPeriodMinus1.TabIndex = 80;
			btnPeriodMinus1.TabStop = false;
			btnPeriodMinus1.Text = "- 1";
			btnPeriodMinus1.UseVisualStyleBackColor = true;
			btnPeriodMinus1.Enter += HighlightNothing_Enter;
			btnPeriodMinus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnPeriodMinus1.Click += btnPeriodMinus1_Click;
			//
			//tsShotClock
			//
			tsShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsShotClock.BackColor = System.Drawing.Color.Transparent;
			tsShotClock.BoxWidthHours = 83L;
			tsShotClock.BoxWidthMinutes = 83L;
			tsShotClock.BoxWidthSeconds = 106L;
			tsShotClock.ForeColor = System.Drawing.Color.White;
			tsShotClock.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Bold);
			tsShotClock.LabelWidth = 0L;
			tsShotClock.Location = new System.Drawing.Point(325, 339);
			tsShotClock.MaxHours = 0L;
			tsShotClock.MaxMinutes = 0L;
			tsShotClock.MaxSeconds = (decimal)99;
			tsShotClock.Name = "tsShotClock";
			tsShotClock.SecondsDecimals = 1;
			tsShotClock.Size = new System.Drawing.Size(106, 41);
			tsShotClock.TabIndex = 81;
			tsShotClock.TabStop = false;
			tsShotClock.Time = TimeSpan.Parse("00:00:00");
			tsShotClock.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tsShotClock.TimeLabel = "";
			tsShotClock.Enter += HighlightNothing_Enter;
			//
			//btnShotClockSet
			//
			btnShotClockSet.BackColor = System.Drawing.Color.Transparent;
			btnShotClockSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnShotClockSet.Location = new System.Drawing.Point(437, 339);
			btnShotClockSet.Name = "btnShotClockSet";
			btnShotClockSet.Size = new System.Drawing.Size(68, 41);
			btnShotClockSet.TabIndex = 82;
			btnShotClockSet.TabStop = false;
			btnShotClockSet.Text = "Set";
			btnShotClockSet.UseVisualStyleBackColor = false;
			btnShotClockSet.Enter += HighlightNothing_Enter;
			btnShotClockSet.Click += btnShotClockSet_Click;
			btnShotClockSet.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnFoulsHPlus1
			//
			btnFoulsHPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnFoulsHPlus1.Location = new System.Drawing.Point(107, 380);
			btnFoulsHPlus1.Name = "btnFoulsHPlus1";
			btnFoulsHPlus1.Size = new System.Drawing.Size(60, 37);
			btnFoulsHPlus1.TabIndex = 83;
			btnFoulsHPlus1.TabStop = false;
			btnFoulsHPlus1.Text = "+ 1";
			btnFoulsHPlus1.UseVisualStyleBackColor = true;
			btnFoulsHPlus1.Enter += HighlightNothing_Enter;
			btnFoulsHPlus1.Click += btnFoulsHPlus1_Click;
			btnFoulsHPlus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnFoulsVPlus1
			//
			btnFoulsVPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnFoulsVPlus1.Location = new System.Drawing.Point(785, 380);
			btnFoulsVPlus1.Name = "btnFoulsVPlus1";
			btnFoulsVPlus1.Size = new System.Drawing.Size(60, 37);
			btnFoulsVPlus1.TabIndex = 84;
			btnFoulsVPlus1.TabStop = false;
			btnFoulsVPlus1.Text = "+ 1";
			btnFoulsVPlus1.UseVisualStyleBackColor = true;
			btnFoulsVPlus1.Enter += HighlightNothing_Enter;
			btnFoulsVPlus1.Click += btnFoulsVPlus1_Click;
			btnFoulsVPlus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnTolHMinus1
			//
			btnTolHMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnTolHMinus1.Location = new System.Drawing.Point(238, 423);
			btnTolHMinus1.Name = "btnTolHMinus1";
			btnTolHMinus1.Size = new System.Drawing.Size(60, 37);
			btnTolHMinus1.TabIndex = 85;
			btnTolHMinus1.TabStop = false;
			btnTolHMinus1.Text = "- 1";
			btnTolHMinus1.UseVisualStyleBackColor = true;
			btnTolHMinus1.Enter += HighlightNothing_Enter;
			btnTolHMinus1.Click += btnTolHMinus1_Click;
			btnTolHMinus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnTolVMinus1
			//
			btnTolVMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnTolVMinus1.Location = new System.Drawing.Point(655, 423);
			btnTolVMinus1.Name = "btnTolVMinus1";
			btnTolVMinus1.Size = new System.Drawing.Size(60, 37);
			btnTolVMinus1.TabIndex = 86;
			btnTolVMinus1.TabStop = false;
			btnTolVMinus1.Text = "- 1";
			btnTolVMinus1.UseVisualStyleBackColor = true;
			btnTolVMinus1.Enter += HighlightNothing_Enter;
			btnTolVMinus1.Click += btnTolVMinus1_Click;
			btnTolVMinus1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnPeriodStartStop
			//
			btnPeriodStartStop.BackColor = System.Drawing.Color.Transparent;
			btnPeriodStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPeriodStartStop.Location = new System.Drawing.Point(626, 70);
			btnPeriodStartStop.Name = "btnPeriodStartStop";
			btnPeriodStartStop.Size = new System.Drawing.Size(149, 37);
			btnPeriodStartStop.TabIndex = 87;
			btnPeriodStartStop.TabStop = false;
			btnPeriodStartStop.Text = "Start / Stop";
			btnPeriodStartStop.UseVisualStyleBackColor = false;
			btnPeriodStartStop.Enter += HighlightNothing_Enter;
			btnPeriodStartStop.Click += btnPeriodStartStop_Click;
			btnPeriodStartStop.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnPeriodReset
			//
			btnPeriodReset.BackColor = System.Drawing.Color.Transparent;
			btnPeriodReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPeriodReset.Location = new System.Drawing.Point(626, 113);
			btnPeriodReset.Name = "btnPeriodReset";
			btnPeriodReset.Size = new System.Drawing.Size(149, 37);
			btnPeriodReset.TabIndex = 88;
			btnPeriodReset.TabStop = false;
			btnPeriodReset.Text = "Reset";
			btnPeriodReset.UseVisualStyleBackColor = false;
			btnPeriodReset.Enter += HighlightNothing_Enter;
			btnPeriodReset.Click += btnPeriodReset_Click;
			btnPeriodReset.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnPeriodSet
			//
			btnPeriodSet.BackColor = System.Drawing.Color.Transparent;
			btnPeriodSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPeriodSet.Location = new System.Drawing.Point(707, 156);
			btnPeriodSet.Name = "btnPeriodSet";
			btnPeriodSet.Size = new System.Drawing.Size(68, 41);
			btnPeriodSet.TabIndex = 89;
			btnPeriodSet.TabStop = false;
			btnPeriodSet.Text = "Set";
			btnPeriodSet.UseVisualStyleBackColor = false;
			btnPeriodSet.Enter += HighlightNothing_Enter;
			btnPeriodSet.Click += btnPeriodSet_Click;
			btnPeriodSet.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnNewGame
			//
			btnNewGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnNewGame.Location = new System.Drawing.Point(682, 476);
			btnNewGame.Name = "btnNewGame";
			btnNewGame.Size = new System.Drawing.Size(119, 37);
			btnNewGame.TabIndex = 90;
			btnNewGame.TabStop = false;
			btnNewGame.Text = "New Game";
			btnNewGame.UseVisualStyleBackColor = true;
			btnNewGame.Enter += HighlightNothing_Enter;
			btnNewGame.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnNewGame.Click += btnNewGame_Click;
			//
			//btnExit
			//
			btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnExit.Location = new System.Drawing.Point(807, 476);
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(119, 37);
			btnExit.TabIndex = 91;
			btnExit.TabStop = false;
			btnExit.Text = "Exit";
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Enter += HighlightNothing_Enter;
			btnExit.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnExit.Click += btnExit_Click;
			//
			//btnShotClockStartStop
			//
			btnShotClockStartStop.BackColor = System.Drawing.Color.Transparent;
			btnShotClockStartStop.Enabled = false;
			btnShotClockStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnShotClockStartStop.Location = new System.Drawing.Point(239, 251);
			btnShotClockStartStop.Name = "btnShotClockStartStop";
			btnShotClockStartStop.Size = new System.Drawing.Size(80, 60);
			btnShotClockStartStop.TabIndex = 92;
			btnShotClockStartStop.TabStop = false;
			btnShotClockStartStop.Text = "Start / Stop";
			btnShotClockStartStop.UseVisualStyleBackColor = false;
			btnShotClockStartStop.Enter += HighlightNothing_Enter;
			btnShotClockStartStop.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnShotClockStartStop.Click += btnShotClockStartStop_Click;
			//
			//btnGameClock
			//
			btnGameClock.BackColor = System.Drawing.Color.Transparent;
			btnGameClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnGameClock.Location = new System.Drawing.Point(303, 70);
			btnGameClock.Name = "btnGameClock";
			btnGameClock.Size = new System.Drawing.Size(149, 37);
			btnGameClock.TabIndex = 93;
			btnGameClock.TabStop = false;
			btnGameClock.Text = "Game / Clock";
			btnGameClock.UseVisualStyleBackColor = false;
			btnGameClock.Enter += HighlightNothing_Enter;
			btnGameClock.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			btnGameClock.Click += btnGameClock_Click;
			//
			//btnOptions
			//
			btnOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnOptions.Location = new System.Drawing.Point(152, 476);
			btnOptions.Name = "btnOptions";
			btnOptions.Size = new System.Drawing.Size(119, 37);
			btnOptions.TabIndex = 95;
			btnOptions.TabStop = false;
			btnOptions.Text = "Options";
			btnOptions.UseVisualStyleBackColor = true;
			btnOptions.Enter += HighlightNothing_Enter;
			btnOptions.Click += btnOptions_Click;
			btnOptions.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnHelp
			//
			btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnHelp.Location = new System.Drawing.Point(27, 476);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new System.Drawing.Size(119, 37);
			btnHelp.TabIndex = 94;
			btnHelp.TabStop = false;
			btnHelp.Text = "Help";
			btnHelp.UseVisualStyleBackColor = true;
			btnHelp.Enter += HighlightNothing_Enter;
			btnHelp.Click += btnHelp_Click;
			btnHelp.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnScoreHomeMinus1
			//
			btnScoreHomeMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreHomeMinus1.Location = new System.Drawing.Point(161, 217);
			btnScoreHomeMinus1.Name = "btnScoreHomeMinus1";
			btnScoreHomeMinus1.Size = new System.Drawing.Size(60, 37);
			btnScoreHomeMinus1.TabIndex = 96;
			btnScoreHomeMinus1.TabStop = false;
			btnScoreHomeMinus1.Text = "- 1";
			btnScoreHomeMinus1.UseVisualStyleBackColor = true;
			btnScoreHomeMinus1.Click += btnScoreHomeMinus1_Click;
			//
			//btnScoreVisitorMinus1
			//
			btnScoreVisitorMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnScoreVisitorMinus1.Location = new System.Drawing.Point(731, 217);
			btnScoreVisitorMinus1.Name = "btnScoreVisitorMinus1";
			btnScoreVisitorMinus1.Size = new System.Drawing.Size(60, 37);
			btnScoreVisitorMinus1.TabIndex = 97;
			btnScoreVisitorMinus1.TabStop = false;
			btnScoreVisitorMinus1.Text = "- 1";
			btnScoreVisitorMinus1.UseVisualStyleBackColor = true;
			btnScoreVisitorMinus1.Click += btnScoreVisitorMinus1_Click;
			//
			//btnFoulsHMinus1
			//
			btnFoulsHMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnFoulsHMinus1.Location = new System.Drawing.Point(107, 423);
			btnFoulsHMinus1.Name = "btnFoulsHMinus1";
			btnFoulsHMinus1.Size = new System.Drawing.Size(60, 37);
			btnFoulsHMinus1.TabIndex = 98;
			btnFoulsHMinus1.TabStop = false;
			btnFoulsHMinus1.Text = "- 1";
			btnFoulsHMinus1.UseVisualStyleBackColor = true;
			btnFoulsHMinus1.Click += btnFoulsHMinus1_Click;
			//
			//btnFoulsVMinus1
			//
			btnFoulsVMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnFoulsVMinus1.Location = new System.Drawing.Point(785, 423);
			btnFoulsVMinus1.Name = "btnFoulsVMinus1";
			btnFoulsVMinus1.Size = new System.Drawing.Size(60, 37);
			btnFoulsVMinus1.TabIndex = 99;
			btnFoulsVMinus1.TabStop = false;
			btnFoulsVMinus1.Text = "- 1";
			btnFoulsVMinus1.UseVisualStyleBackColor = true;
			btnFoulsVMinus1.Click += btnFoulsVMinus1_Click;
			//
			//btnTolHPlus1
			//
			btnTolHPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnTolHPlus1.Location = new System.Drawing.Point(238, 380);
			btnTolHPlus1.Name = "btnTolHPlus1";
			btnTolHPlus1.Size = new System.Drawing.Size(60, 37);
			btnTolHPlus1.TabIndex = 100;
			btnTolHPlus1.TabStop = false;
			btnTolHPlus1.Text = "+ 1";
			btnTolHPlus1.UseVisualStyleBackColor = true;
			btnTolHPlus1.Click += btnTolHPlus1_Click;
			//
			//btnTolVPlus1
			//
			btnTolVPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnTolVPlus1.Location = new System.Drawing.Point(655, 380);
			btnTolVPlus1.Name = "btnTolVPlus1";
			btnTolVPlus1.Size = new System.Drawing.Size(60, 37);
			btnTolVPlus1.TabIndex = 101;
			btnTolVPlus1.TabStop = false;
			btnTolVPlus1.Text = "+ 1";
			btnTolVPlus1.UseVisualStyleBackColor = true;
			btnTolVPlus1.Click += btnTolVPlus1_Click;
			//
			//lblTimeout
			//
			lblTimeout.AutoSize = true;
			lblTimeout.BackColor = System.Drawing.Color.Black;
			lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTimeout.ForeColor = System.Drawing.Color.Red;
			lblTimeout.Location = new System.Drawing.Point(177, 159);
			lblTimeout.Name = "lblTimeout";
			lblTimeout.Size = new System.Drawing.Size(55, 36);
			lblTimeout.TabIndex = 115;
			lblTimeout.Text = "TO";
			lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			lblTimeout.Visible = false;
			//
			//btnTimeOut
			//
			btnTimeOut.BackColor = System.Drawing.Color.Transparent;
			btnTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnTimeOut.Location = new System.Drawing.Point(177, 70);
			btnTimeOut.Name = "btnTimeOut";
			btnTimeOut.Size = new System.Drawing.Size(120, 37);
			btnTimeOut.TabIndex = 114;
			btnTimeOut.TabStop = false;
			btnTimeOut.Text = "Timeout 1";
			btnTimeOut.UseVisualStyleBackColor = true;
			btnTimeOut.Enter += HighlightNothing_Enter;
			btnTimeOut.Click += btnTimeOut_Click;
			btnTimeOut.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnBuzzer
			//
			btnBuzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnBuzzer.Location = new System.Drawing.Point(303, 113);
			btnBuzzer.Name = "btnBuzzer";
			btnBuzzer.Size = new System.Drawing.Size(149, 37);
			btnBuzzer.TabIndex = 116;
			btnBuzzer.TabStop = false;
			btnBuzzer.Text = "Buzzer";
			btnBuzzer.UseVisualStyleBackColor = true;
			btnBuzzer.Enter += HighlightNothing_Enter;
			btnBuzzer.MouseUp += btnBuzzer_MouseUp;
			btnBuzzer.MouseDown += btnBuzzer_MouseDown;
			btnBuzzer.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnTimeOut2
			//
			btnTimeOut2.BackColor = System.Drawing.Color.Transparent;
			btnTimeOut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnTimeOut2.Location = new System.Drawing.Point(177, 113);
			btnTimeOut2.Name = "btnTimeOut2";
			btnTimeOut2.Size = new System.Drawing.Size(120, 37);
			btnTimeOut2.TabIndex = 117;
			btnTimeOut2.TabStop = false;
			btnTimeOut2.Text = "Timeout 2";
			btnTimeOut2.UseVisualStyleBackColor = true;
			btnTimeOut2.Enter += HighlightNothing_Enter;
			btnTimeOut2.Click += btnTimeOut2_Click;
			btnTimeOut2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//nudPlayerNumber
			//
			nudPlayerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			nudPlayerNumber.Location = new System.Drawing.Point(322, 456);
			nudPlayerNumber.Maximum = (decimal)99;
			nudPlayerNumber.Name = "nudPlayerNumber";
			nudPlayerNumber.Size = new System.Drawing.Size(83, 41);
			nudPlayerNumber.TabIndex = 118;
			nudPlayerNumber.TabStop = false;
			nudPlayerNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			nudPlayerNumber.Enter += HighlightNothing_Enter;
			nudPlayerNumber.ValueChanged += nudPlayerNumber_ValueChanged;
			//
			//nudPlayerFouls
			//
			nudPlayerFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 22f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			nudPlayerFouls.Location = new System.Drawing.Point(540, 456);
			nudPlayerFouls.Maximum = (decimal)9;
			nudPlayerFouls.Name = "nudPlayerFouls";
			nudPlayerFouls.Size = new System.Drawing.Size(70, 41);
			nudPlayerFouls.TabIndex = 119;
			nudPlayerFouls.TabStop = false;
			nudPlayerFouls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			nudPlayerFouls.Enter += HighlightNothing_Enter;
			nudPlayerFouls.ValueChanged += nudPlayerFouls_ValueChanged;
			//
			//btnShotClock2Reset
			//
			btnShotClock2Reset.BackColor = System.Drawing.Color.Transparent;
			btnShotClock2Reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnShotClock2Reset.Location = new System.Drawing.Point(437, 294);
			btnShotClock2Reset.Name = "btnShotClock2Reset";
			btnShotClock2Reset.Size = new System.Drawing.Size(90, 37);
			btnShotClock2Reset.TabIndex = 120;
			btnShotClock2Reset.TabStop = false;
			btnShotClock2Reset.Text = "Reset 2";
			btnShotClock2Reset.UseVisualStyleBackColor = false;
			btnShotClock2Reset.Enter += HighlightNothing_Enter;
			btnShotClock2Reset.Click += btnShotClock2Reset_Click;
			btnShotClock2Reset.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//psScoreboardTop
			//
			psScoreboardTop.Controls.Add(pspScoreboardTopTitle);
			psScoreboardTop.Controls.Add(pspScoreboardTopBanner);
			psScoreboardTop.CurrentPanel = pspScoreboardTopTitle;
			psScoreboardTop.Location = new System.Drawing.Point(458, 4);
			psScoreboardTop.Name = "psScoreboardTop";
			psScoreboardTop.Panels = new GALRARIX.Common.PanelStackPanel[] {
		pspScoreboardTopTitle,
		pspScoreboardTopBanner
	};
			psScoreboardTop.Size = new System.Drawing.Size(335, 46);
			psScoreboardTop.TabIndex = 121;
			psScoreboardTop.TabStop = false;
			//
			//pspScoreboardTopTitle
			//
			pspScoreboardTopTitle.Controls.Add(lblTitle);
			pspScoreboardTopTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			pspScoreboardTopTitle.DoubleBuffered = false;
			pspScoreboardTopTitle.Location = new System.Drawing.Point(0, 0);
			pspScoreboardTopTitle.Name = "pspScoreboardTopTitle";
			pspScoreboardTopTitle.Size = new System.Drawing.Size(335, 46);
			pspScoreboardTopTitle.TabIndex = 0;
			//
			//pspScoreboardTopBanner
			//
			pspScoreboardTopBanner.Controls.Add(picScoreboardBanner);
			pspScoreboardTopBanner.Dock = System.Windows.Forms.DockStyle.Fill;
			pspScoreboardTopBanner.DoubleBuffered = false;
			pspScoreboardTopBanner.Location = new System.Drawing.Point(0, 0);
			pspScoreboardTopBanner.Name = "pspScoreboardTopBanner";
			pspScoreboardTopBanner.Size = new System.Drawing.Size(335, 52);
			pspScoreboardTopBanner.TabIndex = 1;
			//
			//picScoreboardBanner
			//
			picScoreboardBanner.Dock = System.Windows.Forms.DockStyle.Fill;
			picScoreboardBanner.Location = new System.Drawing.Point(0, 0);
			picScoreboardBanner.Name = "picScoreboardBanner";
			picScoreboardBanner.Size = new System.Drawing.Size(335, 52);
			picScoreboardBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			picScoreboardBanner.TabIndex = 76;
			picScoreboardBanner.TabStop = false;
			//
			//pnlScoreboardTop
			//
			pnlScoreboardTop.Controls.Add(rbScoreboardTopTitle);
			pnlScoreboardTop.Controls.Add(rbScoreboardTopBanner);
			pnlScoreboardTop.Location = new System.Drawing.Point(799, 3);
			pnlScoreboardTop.Name = "pnlScoreboardTop";
			pnlScoreboardTop.Size = new System.Drawing.Size(147, 47);
			pnlScoreboardTop.TabIndex = 122;
			//
			//rbScoreboardTopTitle
			//
			rbScoreboardTopTitle.AutoSize = true;
			rbScoreboardTopTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbScoreboardTopTitle.ForeColor = System.Drawing.Color.White;
			rbScoreboardTopTitle.Location = new System.Drawing.Point(3, 4);
			rbScoreboardTopTitle.Name = "rbScoreboardTopTitle";
			rbScoreboardTopTitle.Size = new System.Drawing.Size(115, 17);
			rbScoreboardTopTitle.TabIndex = 3;
			rbScoreboardTopTitle.Text = "Scoreboard title";
			rbScoreboardTopTitle.UseVisualStyleBackColor = true;
			rbScoreboardTopTitle.Click += rbScoreboardTopTitle_Click;
			rbScoreboardTopTitle.Enter += HighlightNothing_Enter;
			rbScoreboardTopTitle.TabStopChanged += rbScoreboardTopTitle_TabStopChanged;
			rbScoreboardTopTitle.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//rbScoreboardTopBanner
			//
			rbScoreboardTopBanner.AutoSize = true;
			rbScoreboardTopBanner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbScoreboardTopBanner.ForeColor = System.Drawing.Color.White;
			rbScoreboardTopBanner.Location = new System.Drawing.Point(3, 27);
			rbScoreboardTopBanner.Name = "rbScoreboardTopBanner";
			rbScoreboardTopBanner.Size = new System.Drawing.Size(133, 17);
			rbScoreboardTopBanner.TabIndex = 4;
			rbScoreboardTopBanner.Text = "Scoreboard banner";
			rbScoreboardTopBanner.UseVisualStyleBackColor = true;
			rbScoreboardTopBanner.Click += rbScoreboardTopBanner_Click;
			rbScoreboardTopBanner.Enter += HighlightNothing_Enter;
			rbScoreboardTopBanner.TabStopChanged += rbScoreboardTopBanner_TabStopChanged;
			rbScoreboardTopBanner.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//ledtShotClock
			//
			ledtShotClock.BackColor = System.Drawing.Color.Black;
			ledtShotClock.DigitType = LEDTypeEnum.Segments;
			ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ledtShotClock.FontSize = 70;
			ledtShotClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			ledtShotClock.Location = new System.Drawing.Point(325, 251);
			ledtShotClock.Name = "ledtShotClock";
			ledtShotClock.PaddingHoriz = 6;
			ledtShotClock.PaddingSeparator = 4;
			ledtShotClock.PaddingVertical = 6;
			ledtShotClock.Parts = new long[] {
		9L,
		9L
	};
			ledtShotClock.SeparatorColor = System.Drawing.Color.White;
			ledtShotClock.ShowSeparators = true;
			ledtShotClock.Size = new System.Drawing.Size(106, 82);
			ledtShotClock.Spacing = 12;
			ledtShotClock.TabIndex = 2;
			ledtShotClock.Text = "4.9";
			ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			ledtShotClock.Enter += HighlightElement_Enter;
			//
			//btnVideo1
			//
			btnVideo1.BackColor = System.Drawing.Color.Transparent;
			btnVideo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnVideo1.Location = new System.Drawing.Point(6, 7);
			btnVideo1.Name = "btnVideo1";
			btnVideo1.Size = new System.Drawing.Size(88, 37);
			btnVideo1.TabIndex = 123;
			btnVideo1.TabStop = false;
			btnVideo1.Text = "Video 1";
			btnVideo1.UseVisualStyleBackColor = false;
			btnVideo1.Enter += HighlightNothing_Enter;
			btnVideo1.Click += btnVideo1_Click;
			btnVideo1.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnVideo2
			//
			btnVideo2.BackColor = System.Drawing.Color.Transparent;
			btnVideo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnVideo2.Location = new System.Drawing.Point(100, 7);
			btnVideo2.Name = "btnVideo2";
			btnVideo2.Size = new System.Drawing.Size(88, 37);
			btnVideo2.TabIndex = 124;
			btnVideo2.TabStop = false;
			btnVideo2.Text = "Video 2";
			btnVideo2.UseVisualStyleBackColor = false;
			btnVideo2.Enter += HighlightNothing_Enter;
			btnVideo2.Click += btnVideo2_Click;
			btnVideo2.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnVideo3
			//
			btnVideo3.BackColor = System.Drawing.Color.Transparent;
			btnVideo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnVideo3.Location = new System.Drawing.Point(194, 7);
			btnVideo3.Name = "btnVideo3";
			btnVideo3.Size = new System.Drawing.Size(88, 37);
			btnVideo3.TabIndex = 125;
			btnVideo3.TabStop = false;
			btnVideo3.Text = "Video 3";
			btnVideo3.UseVisualStyleBackColor = false;
			btnVideo3.Enter += HighlightNothing_Enter;
			btnVideo3.Click += btnVideo3_Click;
			btnVideo3.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//btnShowSB
			//
			btnShowSB.BackColor = System.Drawing.Color.Transparent;
			btnShowSB.Enabled = false;
			btnShowSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnShowSB.Location = new System.Drawing.Point(288, 7);
			btnShowSB.Name = "btnShowSB";
			btnShowSB.Size = new System.Drawing.Size(161, 37);
			btnShowSB.TabIndex = 126;
			btnShowSB.TabStop = false;
			btnShowSB.Text = "Show Scoreboard";
			btnShowSB.UseVisualStyleBackColor = false;
			btnShowSB.Enter += HighlightNothing_Enter;
			btnShowSB.Click += btnShowSB_Click;
			btnShowSB.PreviewKeyDown += ArrowKeys_PreviewKeyDown;
			//
			//frmController
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			ClientSize = new System.Drawing.Size(952, 532);
			Controls.Add(btnShowSB);
			Controls.Add(btnVideo3);
			Controls.Add(btnVideo2);
			Controls.Add(btnVideo1);
			Controls.Add(ledtShotClock);
			Controls.Add(lblCreatedBy);
			Controls.Add(pnlScoreboardTop);
			Controls.Add(psScoreboardTop);
			Controls.Add(btnShotClock2Reset);
			Controls.Add(nudPlayerFouls);
			Controls.Add(nudPlayerNumber);
			Controls.Add(btnTimeOut2);
			Controls.Add(btnBuzzer);
			Controls.Add(lblTimeout);
			Controls.Add(btnTimeOut);
			Controls.Add(btnTolVPlus1);
			Controls.Add(btnTolHPlus1);
			Controls.Add(btnFoulsVMinus1);
			Controls.Add(btnFoulsHMinus1);
			Controls.Add(btnScoreVisitorMinus1);
			Controls.Add(btnScoreHomeMinus1);
			Controls.Add(btnOptions);
			Controls.Add(btnHelp);
			Controls.Add(btnGameClock);
			Controls.Add(btnShotClockStartStop);
			Controls.Add(btnExit);
			Controls.Add(btnNewGame);
			Controls.Add(btnPeriodSet);
			Controls.Add(btnPeriodReset);
			Controls.Add(btnPeriodStartStop);
			Controls.Add(btnTolVMinus1);
			Controls.Add(btnTolHMinus1);
			Controls.Add(btnFoulsVPlus1);
			Controls.Add(btnFoulsHPlus1);
			Controls.Add(btnShotClockSet);
			Controls.Add(tsShotClock);
			Controls.Add(btnPeriodMinus1);
			Controls.Add(btnPeriodPlus1);
			Controls.Add(btnShotClockReset);
			Controls.Add(btnScoreVisitorPlus3);
			Controls.Add(btnScoreVisitorPlus2);
			Controls.Add(btnScoreVisitorPlus1);
			Controls.Add(btnScoreHomePlus3);
			Controls.Add(btnScoreHomePlus2);
			Controls.Add(btnScoreHomePlus1);
			Controls.Add(tsPeriodTime);
			Controls.Add(picScoreboard);
			Controls.Add(lblBonusVisitor);
			Controls.Add(lednPlayerNumber);
			Controls.Add(lednPlayerFouls);
			Controls.Add(lblPlayerFouls);
			Controls.Add(lblShotClock);
			Controls.Add(lblTolHome);
			Controls.Add(lblTolVisitor);
			Controls.Add(lednTolV);
			Controls.Add(lednTolH);
			Controls.Add(lblFoulsVisitor);
			Controls.Add(lednFoulsV);
			Controls.Add(lednFoulsH);
			Controls.Add(lednPeriod);
			Controls.Add(lblPeriod);
			Controls.Add(picTeamLogoVisitor);
			Controls.Add(picTeamLogoHome);
			Controls.Add(lblBonusHome);
			Controls.Add(lblTeamNameHome);
			Controls.Add(lednScoreVisitor);
			Controls.Add(lednScoreHome);
			Controls.Add(ledtPeriodTime);
			Controls.Add(MyHighlight);
			Controls.Add(lblTeamNameVisitor);
			Controls.Add(lblFoulsHome);
			Controls.Add(lblPossVisitor);
			Controls.Add(lblPossHome);
			Controls.Add(ShapeContainer1);
			DoubleBuffered = true;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Name = "frmController";
			Text = "Control Screen - Basketball Scoreboard Pro";
			((System.ComponentModel.ISupportInitialize)picScoreboard).EndInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoVisitor).EndInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoHome).EndInit();
			((System.ComponentModel.ISupportInitialize)nudPlayerNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)nudPlayerFouls).EndInit();
			psScoreboardTop.ResumeLayout(false);
			pspScoreboardTopTitle.ResumeLayout(false);
			pspScoreboardTopBanner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picScoreboardBanner).EndInit();
			pnlScoreboardTop.ResumeLayout(false);
			pnlScoreboardTop.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion 

		private GALRARIX.Common.Stretch m_oStretch;
		private GALRARIX.Common.WindowState m_oWindowState;
		private GALRARIX.Common.RedrawCover m_oCover;
		private const string cWindowName = "Control";
		private GALRARIX.Common.TextAutoSize tasTitle;
		private GALRARIX.Common.TextAutoSize tasTeamNames;
		private GALRARIX.Common.TextAutoSize tasPeriod;
		private GALRARIX.Common.TextAutoSize tasShotClock;
		private GALRARIX.Common.TextAutoSize tasBonus;
		private GALRARIX.Common.TextAutoSize tasFouls;
		private GALRARIX.Common.TextAutoSize tasTOL;
		private GALRARIX.Common.TextAutoSize tasPlayerFouls;

		private void btnStartStopClock_Click(object sender, System.EventArgs e)
		{
			// Call function in other form
			My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
		}
		
		private void btnResetClock_Click(object sender, System.EventArgs e)
		{
			// Call function in other form
			My.MyProject.Forms.frmScoreboard.PeriodClockReset();
		}
		
		private void btnSetTime_Click(object sender, System.EventArgs e)
		{
			// Set period timer time from selector
			My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = tsPeriodTime.Time;
		}
		
		private void lblPossHome_Click(object sender, System.EventArgs e)
		{
			My.MyProject.Forms.frmScoreboard.PossLeft();
		}
		
		private void lblPossVisitor_Click(object sender, System.EventArgs e)
		{
			My.MyProject.Forms.frmScoreboard.PossRight();
		}
		
		private void btnBuzzer_MouseDown(Object eventSender, MouseEventArgs eventArgs)
		{
			// Turn on buzzer when mouse is down
			My.MyProject.Forms.frmScoreboard.BuzzerStart();
		}
		
		private void btnBuzzer_MouseUp(Object eventSender, MouseEventArgs eventArgs)
		{
			// Turn off buzzer when mouse is up
			My.MyProject.Forms.frmScoreboard.BuzzerStop();
		}
		
		private void frmController_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			if ((m_oWindowState != null))
			{
				m_oWindowState.Save();
			}
		}
		
		private void frmController_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
		{
			// Shut down scoreboard
			My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref eventArgs);
		}
		
		private void frmController_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			switch (eventArgs.KeyCode)
			{
				case System.Windows.Forms.Keys.F11:
					//Toggle full screen
					m_oWindowState.FlipFullScreen();
					MyHighlight.SelectedElement(null, false);
					break;
				default:
					My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(eventSender, eventArgs);
					break;
			}
		}
		
		private void shpOuter_Click(Object eventSender, EventArgs eventArgs)
		{
		}
		
		private void frmController_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(eventSender, eventArgs);
		}
		
		private void frmController_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Create object to be used for resizing form
			System.Windows.Forms.Control stretchTarget = this;
			Microsoft.VisualBasic.Collection stretchExclusions = null;
			m_oStretch = new GALRARIX.Common.Stretch(ref stretchTarget, ref stretchExclusions);
			m_oStretch.RecordProps();

			// Create objects for User Interface
			string appName = "Basketball Scoreboard Pro";
			string windowName = cWindowName;
			System.Windows.Forms.Form windowForm = this;
			m_oWindowState = new GALRARIX.Common.WindowState(ref appName, ref windowName, ref windowForm);
			if (modScoreboard.SaveWindowState())
			{
				m_oWindowState.Load();
			}

			// Create text autosize managers
			tasTitle = new GALRARIX.Common.TextAutoSize(false, lblTitle);
			tasTeamNames = new GALRARIX.Common.TextAutoSize(false, lblTeamNameHome, lblTeamNameVisitor);
			tasPeriod = new GALRARIX.Common.TextAutoSize(false, lblPeriod);
			tasShotClock = new GALRARIX.Common.TextAutoSize(false, lblShotClock);
			tasBonus = new GALRARIX.Common.TextAutoSize(false, lblBonusHome, lblBonusVisitor);
			tasFouls = new GALRARIX.Common.TextAutoSize(false, lblFoulsHome, lblFoulsVisitor);
			tasTOL = new GALRARIX.Common.TextAutoSize(false, lblTolHome, lblTolVisitor);
			tasPlayerFouls = new GALRARIX.Common.TextAutoSize(false, lblPlayerFouls);
		}
		
		private void frmController_SizeChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Resize form
			if ((m_oStretch != null))
			{
				m_oCover.Cover();
				Microsoft.VisualBasic.Collection stretchExclusions = null;
				m_oStretch.StretchProps(ref stretchExclusions);
				m_oCover.Uncover();
				MyHighlight.SelectedElement(null, false);

				// Resize self-resizing objects
				if ((tasPeriod != null))
				{
					tasTitle.RefreshFont();
					tasTeamNames.RefreshFont();
					tasPeriod.RefreshFont();
					tasShotClock.RefreshFont();
					tasBonus.RefreshFont();
					tasFouls.RefreshFont();
					tasTOL.RefreshFont();
					tasPlayerFouls.RefreshFont();
				}
			}
		}
		
		private void ledtPeriodTime_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			MyHighlight.SelectedElement(((Control)eventSender), false);
		}
		
		private void lednScoreHome_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			MyHighlight.SelectedElement(((Control)eventSender), false);
		}
		
		private void lednPeriod_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			MyHighlight.SelectedElement(((Control)eventSender), false);
		}
		
		private void lednScoreVisitor_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			MyHighlight.SelectedElement(((Control)eventSender), false);
		}
				
		private void btnScoreHomePlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreHomePlus1();
		}
		
		private void btnScoreHomePlus2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreHomePlus2();
		}
		
		private void btnScoreHomePlus3_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreHomePlus3();
		}
		
		private void btnScoreVisitorPlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus1();
		}
		
		private void btnScoreVisitorPlus2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus2();
		}
		
		private void btnScoreVisitorPlus3_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus3();
		}
		
		private void btnShotClockReset_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ShotClockReset();
		}
		
		private void btnPeriodPlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.PeriodPlus1();
		}
		
		private void btnPeriodMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.PeriodMinus1();
		}
		
		private void btnShotClockSet_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Set shot clock time from selector
			My.MyProject.Forms.frmScoreboard.hShotClockTime.Time = tsShotClock.Time;
		}
		
		private void btnFoulsHPlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.FoulsHomePlus1();
		}
		
		private void btnFoulsVPlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.FoulsVisitorPlus1();
		}
		
		private void btnTolHMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.TolHomeMinus1();
		}
		
		private void btnTolVMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.TolVisitorMinus1();
		}
		
		private void btnPeriodStartStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
		}
		
		private void btnPeriodReset_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//Reset period
			My.MyProject.Forms.frmScoreboard.PeriodClockReset();
		}
		
		private void btnPeriodSet_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//Set period
			My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = tsPeriodTime.Time;
		}
		
		private void HighlightElement_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			MyHighlight.SelectedElement(((Control)eventSender), false);
		}
		
		private void HighlightNothing_Enter(System.Object eventSender, System.EventArgs eventArgs)
		{
			MyHighlight.SelectNothing();
		}
		
		private void ArrowKeys_PreviewKeyDown(System.Object eventSender, System.Windows.Forms.PreviewKeyDownEventArgs eventArgs)
		{
			if (eventArgs.KeyCode == System.Windows.Forms.Keys.Left | eventArgs.KeyCode == System.Windows.Forms.Keys.Right | eventArgs.KeyCode == System.Windows.Forms.Keys.Up | eventArgs.KeyCode == System.Windows.Forms.Keys.Down)
			{
				eventArgs.IsInputKey = true;
			}
		}
		
		private void lblCreatedBy_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//Sets possession to no one
			My.MyProject.Forms.frmScoreboard.PossNone();
		}
		
		private void btnNewGame_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// New Game button
			My.MyProject.Forms.frmScoreboard.NewGameWithPrompt();
		}
		
		private void btnExit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Exit button
			System.Windows.Forms.FormClosingEventArgs closingArgs = new System.Windows.Forms.FormClosingEventArgs(CloseReason.UserClosing, false);
			My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref closingArgs);
		}
		
		private void btnShotClockStartStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//Starts or stops the shot clock
			My.MyProject.Forms.frmScoreboard.ShotClockStartStop();
		}
		
		private void btnGameClock_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//Switches to game exibition mode or shot clock exibition mode
			My.MyProject.Forms.frmScoreboard.GameClockSwitch();
		}
		
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// Scale shapes in shape container
			GALRARIX.Common.CommonFunctions.ScaleShapes(ref ShapeContainer1, factor, specified);
			
			// Call base handling for the form
			base.ScaleControl(factor, specified);
		}
		
		private void btnHelp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Shows help
			My.MyProject.Forms.frmScoreboard.ShowHelp();
		}
		
		private void btnOptions_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Opens options form
			My.MyProject.Forms.frmScoreboard.ShowOptions();
		}
		
		private void btnScoreHomeMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreHomeMinus1();
		}
		
		private void btnScoreVisitorMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ScoreVisitorMinus1();
		}
		
		private void btnFoulsHMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.FoulsHomeMinus1();
		}
		
		private void btnFoulsVMinus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.FoulsVisitorMinus1();
		}
		
		private void btnTolHPlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.TolHomePlus1();
		}
		
		private void btnTolVPlus1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.TolVisitorPlus1();
		}
		
		private void ledtPeriodTime_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
		}
		
		private void btnTimeOut_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.TimeOut1Pressed();
		}

		private void btnTimeOut2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.TimeOut2Pressed();
		}
		
		internal bool SkipUpdatingPlayerNumber;
		
		private void nudPlayerNumber_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (SkipUpdatingPlayerNumber)
			{
				return;
			}
			My.MyProject.Forms.frmScoreboard.hPlayerNumber.Value = Conversions.ToString(nudPlayerNumber.Value);
		}
		
		internal bool SkipUpdatingPlayerFouls;
		
		private void nudPlayerFouls_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (SkipUpdatingPlayerFouls)
			{
				return;
			}
			My.MyProject.Forms.frmScoreboard.hPlayerFouls.Value = Conversions.ToString(nudPlayerFouls.Value);
		}
		
		private void btnShotClock2Reset_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Shot clock 2 reset
			My.MyProject.Forms.frmScoreboard.ShotClock2Reset();
		}
		
		private void rbScoreboardTopTitle_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.SetScoreboardTop(modScoreboard.ScoreboardTopEnum.Title);
		}
		
		private void rbScoreboardTopTitle_TabStopChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (rbScoreboardTopTitle.TabStop)
			{
				rbScoreboardTopTitle.TabStop = false;
			}
		}
		
		private void rbScoreboardTopBanner_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.SetScoreboardTop(modScoreboard.ScoreboardTopEnum.Banner);
		}
		
		private void rbScoreboardTopBanner_TabStopChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (rbScoreboardTopBanner.TabStop)
			{
				rbScoreboardTopBanner.TabStop = false;
			}
		}
		
		private void btnVideo1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ShowVideo1();
		}
		
		private void btnVideo2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ShowVideo2();
		}
		
		private void btnVideo3_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ShowVideo3();
		}
		
		private void btnShowSB_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmScoreboard.ShowScoreboard();
		}
    }
}
