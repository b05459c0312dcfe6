using Microsoft.VisualBasic.CompilerServices;
namespace Basketball_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmScoreboard : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScoreboard));
			this.shpBonusVisitor2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.shpBonusHome2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shpBonusVisitor1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.shpBonusHome1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ledtPeriodTime = new MD.LED.LEDTime();
			this.lednScoreHome = new MD.LED.LEDNumber();
			this.lednScoreVisitor = new MD.LED.LEDNumber();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lblTeamNameHome = new System.Windows.Forms.Label();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.lblBonusHome = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.picTeamLogoHome = new System.Windows.Forms.PictureBox();
			this.lblPossHome = new System.Windows.Forms.Label();
			this.lblPossVisitor = new System.Windows.Forms.Label();
			this.lblTeamNameVisitor = new System.Windows.Forms.Label();
			this.picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			this.tmrClocks = new System.Windows.Forms.Timer(components);
			this.tmrReg = new System.Windows.Forms.Timer(components);
			this.MyHighlight = new GALRARIX.Common.Highlight();
			this.lednPeriod = new MD.LED.LEDNumber();
			this.lednFoulsH = new MD.LED.LEDNumber();
			this.lednFoulsV = new MD.LED.LEDNumber();
			this.lblFoulsHome = new System.Windows.Forms.Label();
			this.lblFoulsVisitor = new System.Windows.Forms.Label();
			this.lednTolH = new MD.LED.LEDNumber();
			this.lednTolV = new MD.LED.LEDNumber();
			this.lblTolVisitor = new System.Windows.Forms.Label();
			this.lblTolHome = new System.Windows.Forms.Label();
			this.lblShotClock = new System.Windows.Forms.Label();
			this.lblPlayerFouls = new System.Windows.Forms.Label();
			this.lednPlayerFouls = new MD.LED.LEDNumber();
			this.lednPlayerNumber = new MD.LED.LEDNumber();
			this.lblBonusVisitor = new System.Windows.Forms.Label();
			this.picScoreboard = new System.Windows.Forms.PictureBox();
			this.lblTimeout = new System.Windows.Forms.Label();
			this.psScoreboardTop = new GALRARIX.Common.PanelStack();
			this.pspScoreboardTopTitle = new GALRARIX.Common.PanelStackPanel();
			this.pspScoreboardTopBanner = new GALRARIX.Common.PanelStackPanel();
			this.picScoreboardBanner = new System.Windows.Forms.PictureBox();
			this.ledtShotClock = new MD.LED.LEDTime();
			this.psMain = new GALRARIX.Common.PanelStack();
			this.pspScoreboard = new GALRARIX.Common.PanelStackPanel();
			this.ShapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.pspVideo = new GALRARIX.Common.PanelStackPanel();
			this.mpVideo = new GALRARIX.Common.MediaPlayer();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoHome).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoVisitor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboard).BeginInit();
			this.psScoreboardTop.SuspendLayout();
			this.pspScoreboardTopTitle.SuspendLayout();
			this.pspScoreboardTopBanner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picScoreboardBanner).BeginInit();
			this.psMain.SuspendLayout();
			this.pspScoreboard.SuspendLayout();
			this.pspVideo.SuspendLayout();
			this.SuspendLayout();
			//
			//shpBonusVisitor2
			//
			this.shpBonusVisitor2.FillColor = System.Drawing.Color.Yellow;
			this.shpBonusVisitor2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.shpBonusVisitor2.Location = new System.Drawing.Point(890, 352);
			this.shpBonusVisitor2.Name = "shpBonusVisitor2";
			this.shpBonusVisitor2.SelectionColor = System.Drawing.Color.Transparent;
			this.shpBonusVisitor2.Size = new System.Drawing.Size(25, 25);
			//
			//shpBonusHome2
			//
			this.shpBonusHome2.FillColor = System.Drawing.Color.Yellow;
			this.shpBonusHome2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.shpBonusHome2.Location = new System.Drawing.Point(38, 352);
			this.shpBonusHome2.Name = "shpBonusHome2";
			this.shpBonusHome2.SelectionColor = System.Drawing.Color.Transparent;
			this.shpBonusHome2.Size = new System.Drawing.Size(25, 25);
			//
			//shpInner
			//
			this.shpInner.BorderColor = System.Drawing.Color.White;
			this.shpInner.BorderWidth = 7;
			this.shpInner.CornerRadius = 15;
			this.shpInner.Location = new System.Drawing.Point(321, 65);
			this.shpInner.Name = "shpInner";
			this.shpInner.SelectionColor = System.Drawing.Color.Transparent;
			this.shpInner.Size = new System.Drawing.Size(310, 127);
			//
			//shpBonusVisitor1
			//
			this.shpBonusVisitor1.FillColor = System.Drawing.Color.Yellow;
			this.shpBonusVisitor1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.shpBonusVisitor1.Location = new System.Drawing.Point(854, 352);
			this.shpBonusVisitor1.Name = "shpBonusVisitor1";
			this.shpBonusVisitor1.SelectionColor = System.Drawing.Color.Transparent;
			this.shpBonusVisitor1.Size = new System.Drawing.Size(25, 25);
			//
			//shpBonusHome1
			//
			this.shpBonusHome1.FillColor = System.Drawing.Color.Yellow;
			this.shpBonusHome1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.shpBonusHome1.Location = new System.Drawing.Point(73, 352);
			this.shpBonusHome1.Name = "shpBonusHome1";
			this.shpBonusHome1.SelectionColor = System.Drawing.Color.Transparent;
			this.shpBonusHome1.Size = new System.Drawing.Size(25, 25);
			//
			//shpOuter
			//
			this.shpOuter.BorderColor = System.Drawing.Color.White;
			this.shpOuter.BorderWidth = 7;
			this.shpOuter.Location = new System.Drawing.Point(15, 65);
			this.shpOuter.Name = "shpOuter";
			this.shpOuter.SelectionColor = System.Drawing.Color.Transparent;
			this.shpOuter.Size = new System.Drawing.Size(922, 457);
			//
			//ledtPeriodTime
			//
			this.ledtPeriodTime.BackColor = System.Drawing.Color.Black;
			this.ledtPeriodTime.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ledtPeriodTime.FontSize = 92;
			this.ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtPeriodTime.Location = new System.Drawing.Point(333, 74);
			this.ledtPeriodTime.Name = "ledtPeriodTime";
			this.ledtPeriodTime.PaddingHoriz = 8;
			this.ledtPeriodTime.PaddingSeparator = 10;
			this.ledtPeriodTime.PaddingVertical = 8;
			this.ledtPeriodTime.Parts = new long[] {
				99,
				99
			};
			this.ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			this.ledtPeriodTime.ShowSeparators = true;
			this.ledtPeriodTime.Size = new System.Drawing.Size(286, 108);
			this.ledtPeriodTime.Spacing = 18;
			this.ledtPeriodTime.TabIndex = 0;
			this.ledtPeriodTime.Text = "59:59";
			this.ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednScoreHome
			//
			this.lednScoreHome.BackColor = System.Drawing.Color.Black;
			this.lednScoreHome.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednScoreHome.FontSize = 92;
			this.lednScoreHome.ForeColor = System.Drawing.Color.Red;
			this.lednScoreHome.Location = new System.Drawing.Point(83, 229);
			this.lednScoreHome.MaxValue = 199;
			this.lednScoreHome.Name = "lednScoreHome";
			this.lednScoreHome.PaddingHoriz = 10;
			this.lednScoreHome.PaddingVertical = 10;
			this.lednScoreHome.Size = new System.Drawing.Size(169, 112);
			this.lednScoreHome.Spacing = 18;
			this.lednScoreHome.TabIndex = 1;
			this.lednScoreHome.Text = "199";
			//
			//lednScoreVisitor
			//
			this.lednScoreVisitor.BackColor = System.Drawing.Color.Black;
			this.lednScoreVisitor.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednScoreVisitor.FontSize = 92;
			this.lednScoreVisitor.ForeColor = System.Drawing.Color.Red;
			this.lednScoreVisitor.Location = new System.Drawing.Point(701, 229);
			this.lednScoreVisitor.MaxValue = 199;
			this.lednScoreVisitor.Name = "lednScoreVisitor";
			this.lednScoreVisitor.PaddingHoriz = 10;
			this.lednScoreVisitor.PaddingVertical = 10;
			this.lednScoreVisitor.Size = new System.Drawing.Size(169, 112);
			this.lednScoreVisitor.Spacing = 18;
			this.lednScoreVisitor.TabIndex = 4;
			this.lednScoreVisitor.Text = "199";
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.AutoSize = true;
			this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.White;
			this.lblCreatedBy.Location = new System.Drawing.Point(373, 357);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(206, 20);
			this.lblCreatedBy.TabIndex = 5;
			this.lblCreatedBy.Text = "www.vendor.example";
			//
			//lblTeamNameHome
			//
			this.lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 24.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblTeamNameHome.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameHome.Location = new System.Drawing.Point(27, 180);
			this.lblTeamNameHome.Name = "lblTeamNameHome";
			this.lblTeamNameHome.Size = new System.Drawing.Size(281, 45);
			this.lblTeamNameHome.TabIndex = 6;
			this.lblTeamNameHome.Text = "Team 1 Kicks g";
			this.lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameHome.UseMnemonic = false;
			//
			//lblPeriod
			//
			this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblPeriod.ForeColor = System.Drawing.Color.White;
			this.lblPeriod.Location = new System.Drawing.Point(520, 203);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(119, 35);
			this.lblPeriod.TabIndex = 8;
			this.lblPeriod.Text = "Periodg";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblPeriod.UseMnemonic = false;
			//
			//lblBonusHome
			//
			this.lblBonusHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblBonusHome.ForeColor = System.Drawing.Color.White;
			this.lblBonusHome.Location = new System.Drawing.Point(108, 348);
			this.lblBonusHome.Name = "lblBonusHome";
			this.lblBonusHome.Size = new System.Drawing.Size(144, 33);
			this.lblBonusHome.TabIndex = 9;
			this.lblBonusHome.Text = "Bonus";
			this.lblBonusHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBonusHome.UseMnemonic = false;
			//
			//lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(8, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(937, 58);
			this.lblTitle.TabIndex = 11;
			this.lblTitle.Text = "Sample Arena";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.UseMnemonic = false;
			//
			//picTeamLogoHome
			//
			this.picTeamLogoHome.Location = new System.Drawing.Point(27, 74);
			this.picTeamLogoHome.Name = "picTeamLogoHome";
			this.picTeamLogoHome.Size = new System.Drawing.Size(281, 103);
			this.picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoHome.TabIndex = 12;
			this.picTeamLogoHome.TabStop = false;
			//
			//lblPossHome
			//
			this.lblPossHome.AutoSize = true;
			this.lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblPossHome.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossHome.Location = new System.Drawing.Point(305, 341);
			this.lblPossHome.Name = "lblPossHome";
			this.lblPossHome.Size = new System.Drawing.Size(52, 55);
			this.lblPossHome.TabIndex = 13;
			this.lblPossHome.Text = "<";
			//
			//lblPossVisitor
			//
			this.lblPossVisitor.AutoSize = true;
			this.lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossVisitor.Location = new System.Drawing.Point(596, 341);
			this.lblPossVisitor.Name = "lblPossVisitor";
			this.lblPossVisitor.Size = new System.Drawing.Size(52, 55);
			this.lblPossVisitor.TabIndex = 14;
			this.lblPossVisitor.Text = ">";
			//
			//lblTeamNameVisitor
			//
			this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 24.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameVisitor.Location = new System.Drawing.Point(645, 180);
			this.lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			this.lblTeamNameVisitor.Size = new System.Drawing.Size(281, 45);
			this.lblTeamNameVisitor.TabIndex = 15;
			this.lblTeamNameVisitor.Text = "Team 1 Kicks g";
			this.lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameVisitor.UseMnemonic = false;
			//
			//picTeamLogoVisitor
			//
			this.picTeamLogoVisitor.Location = new System.Drawing.Point(645, 74);
			this.picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			this.picTeamLogoVisitor.Size = new System.Drawing.Size(281, 103);
			this.picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoVisitor.TabIndex = 16;
			this.picTeamLogoVisitor.TabStop = false;
			//
			//tmrClocks
			//
			this.tmrClocks.Enabled = true;
			this.tmrClocks.Interval = 50;
			//
			//tmrReg
			//
			this.tmrReg.Interval = 240000;
			//
			//MyHighlight
			//
			this.MyHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.MyHighlight.HideHighlight = false;
			this.MyHighlight.Location = new System.Drawing.Point(435, 336);
			this.MyHighlight.Name = "MyHighlight";
			this.MyHighlight.Size = new System.Drawing.Size(83, 39);
			this.MyHighlight.TabIndex = 17;
			this.MyHighlight.TabStop = false;
			this.MyHighlight.Thickness = 0L;
			this.MyHighlight.ThicknessProportion = 1f;
			//
			//lednPeriod
			//
			this.lednPeriod.BackColor = System.Drawing.Color.Black;
			this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednPeriod.FontSize = 77;
			this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednPeriod.Location = new System.Drawing.Point(553, 242);
			this.lednPeriod.MaxValue = 9;
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 5;
			this.lednPeriod.PaddingVertical = 5;
			this.lednPeriod.Size = new System.Drawing.Size(53, 87);
			this.lednPeriod.Spacing = 10;
			this.lednPeriod.TabIndex = 3;
			this.lednPeriod.Text = "9";
			//
			//lednFoulsH
			//
			this.lednFoulsH.BackColor = System.Drawing.Color.Black;
			this.lednFoulsH.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednFoulsH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednFoulsH.FontSize = 77;
			this.lednFoulsH.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednFoulsH.Location = new System.Drawing.Point(55, 425);
			this.lednFoulsH.MaxValue = 19;
			this.lednFoulsH.Name = "lednFoulsH";
			this.lednFoulsH.PaddingHoriz = 5;
			this.lednFoulsH.PaddingVertical = 5;
			this.lednFoulsH.Size = new System.Drawing.Size(77, 87);
			this.lednFoulsH.Spacing = 15;
			this.lednFoulsH.TabIndex = 5;
			this.lednFoulsH.Text = "19";
			//
			//lednFoulsV
			//
			this.lednFoulsV.BackColor = System.Drawing.Color.Black;
			this.lednFoulsV.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednFoulsV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednFoulsV.FontSize = 77;
			this.lednFoulsV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednFoulsV.Location = new System.Drawing.Point(819, 425);
			this.lednFoulsV.MaxValue = 19;
			this.lednFoulsV.Name = "lednFoulsV";
			this.lednFoulsV.PaddingHoriz = 5;
			this.lednFoulsV.PaddingVertical = 5;
			this.lednFoulsV.Size = new System.Drawing.Size(77, 87);
			this.lednFoulsV.Spacing = 15;
			this.lednFoulsV.TabIndex = 10;
			this.lednFoulsV.Text = "19";
			//
			//lblFoulsHome
			//
			this.lblFoulsHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblFoulsHome.ForeColor = System.Drawing.Color.White;
			this.lblFoulsHome.Location = new System.Drawing.Point(33, 386);
			this.lblFoulsHome.Name = "lblFoulsHome";
			this.lblFoulsHome.Size = new System.Drawing.Size(120, 33);
			this.lblFoulsHome.TabIndex = 20;
			this.lblFoulsHome.Text = "Fouls";
			this.lblFoulsHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblFoulsHome.UseMnemonic = false;
			//
			//lblFoulsVisitor
			//
			this.lblFoulsVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblFoulsVisitor.ForeColor = System.Drawing.Color.White;
			this.lblFoulsVisitor.Location = new System.Drawing.Point(797, 386);
			this.lblFoulsVisitor.Name = "lblFoulsVisitor";
			this.lblFoulsVisitor.Size = new System.Drawing.Size(120, 33);
			this.lblFoulsVisitor.TabIndex = 21;
			this.lblFoulsVisitor.Text = "Fouls";
			this.lblFoulsVisitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblFoulsVisitor.UseMnemonic = false;
			//
			//lednTolH
			//
			this.lednTolH.BackColor = System.Drawing.Color.Black;
			this.lednTolH.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednTolH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednTolH.FontSize = 77;
			this.lednTolH.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednTolH.Location = new System.Drawing.Point(213, 425);
			this.lednTolH.MaxValue = 9;
			this.lednTolH.Name = "lednTolH";
			this.lednTolH.PaddingHoriz = 5;
			this.lednTolH.PaddingVertical = 5;
			this.lednTolH.Size = new System.Drawing.Size(53, 87);
			this.lednTolH.Spacing = 10;
			this.lednTolH.TabIndex = 6;
			this.lednTolH.Text = "0";
			//
			//lednTolV
			//
			this.lednTolV.BackColor = System.Drawing.Color.Black;
			this.lednTolV.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednTolV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednTolV.FontSize = 77;
			this.lednTolV.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednTolV.Location = new System.Drawing.Point(686, 425);
			this.lednTolV.MaxValue = 9;
			this.lednTolV.Name = "lednTolV";
			this.lednTolV.PaddingHoriz = 5;
			this.lednTolV.PaddingVertical = 5;
			this.lednTolV.Size = new System.Drawing.Size(53, 87);
			this.lednTolV.Spacing = 10;
			this.lednTolV.TabIndex = 9;
			this.lednTolV.Text = "0";
			//
			//lblTolVisitor
			//
			this.lblTolVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblTolVisitor.ForeColor = System.Drawing.Color.White;
			this.lblTolVisitor.Location = new System.Drawing.Point(652, 386);
			this.lblTolVisitor.Name = "lblTolVisitor";
			this.lblTolVisitor.Size = new System.Drawing.Size(120, 33);
			this.lblTolVisitor.TabIndex = 24;
			this.lblTolVisitor.Text = "T.O.L.";
			this.lblTolVisitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblTolVisitor.UseMnemonic = false;
			//
			//lblTolHome
			//
			this.lblTolHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblTolHome.ForeColor = System.Drawing.Color.White;
			this.lblTolHome.Location = new System.Drawing.Point(179, 386);
			this.lblTolHome.Name = "lblTolHome";
			this.lblTolHome.Size = new System.Drawing.Size(120, 33);
			this.lblTolHome.TabIndex = 25;
			this.lblTolHome.Text = "T.O.L.";
			this.lblTolHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblTolHome.UseMnemonic = false;
			//
			//lblShotClock
			//
			this.lblShotClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblShotClock.ForeColor = System.Drawing.Color.White;
			this.lblShotClock.Location = new System.Drawing.Point(311, 204);
			this.lblShotClock.Name = "lblShotClock";
			this.lblShotClock.Size = new System.Drawing.Size(156, 33);
			this.lblShotClock.TabIndex = 26;
			this.lblShotClock.Text = "Shot Clock";
			this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblShotClock.UseMnemonic = false;
			//
			//lblPlayerFouls
			//
			this.lblPlayerFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblPlayerFouls.ForeColor = System.Drawing.Color.White;
			this.lblPlayerFouls.Location = new System.Drawing.Point(331, 384);
			this.lblPlayerFouls.Name = "lblPlayerFouls";
			this.lblPlayerFouls.Size = new System.Drawing.Size(290, 33);
			this.lblPlayerFouls.TabIndex = 28;
			this.lblPlayerFouls.Text = "Player Fouls";
			this.lblPlayerFouls.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblPlayerFouls.UseMnemonic = false;
			//
			//lednPlayerFouls
			//
			this.lednPlayerFouls.BackColor = System.Drawing.Color.Black;
			this.lednPlayerFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPlayerFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednPlayerFouls.FontSize = 77;
			this.lednPlayerFouls.ForeColor = System.Drawing.Color.Red;
			this.lednPlayerFouls.Location = new System.Drawing.Point(531, 424);
			this.lednPlayerFouls.MaxValue = 9;
			this.lednPlayerFouls.Name = "lednPlayerFouls";
			this.lednPlayerFouls.PaddingHoriz = 5;
			this.lednPlayerFouls.PaddingVertical = 5;
			this.lednPlayerFouls.Size = new System.Drawing.Size(53, 87);
			this.lednPlayerFouls.Spacing = 10;
			this.lednPlayerFouls.TabIndex = 8;
			this.lednPlayerFouls.Text = "0";
			//
			//lednPlayerNumber
			//
			this.lednPlayerNumber.BackColor = System.Drawing.Color.Black;
			this.lednPlayerNumber.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPlayerNumber.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednPlayerNumber.FontSize = 77;
			this.lednPlayerNumber.ForeColor = System.Drawing.Color.Red;
			this.lednPlayerNumber.Location = new System.Drawing.Point(369, 425);
			this.lednPlayerNumber.MaxValue = 99;
			this.lednPlayerNumber.Name = "lednPlayerNumber";
			this.lednPlayerNumber.PaddingHoriz = 5;
			this.lednPlayerNumber.PaddingVertical = 5;
			this.lednPlayerNumber.Size = new System.Drawing.Size(111, 87);
			this.lednPlayerNumber.Spacing = 15;
			this.lednPlayerNumber.TabIndex = 7;
			this.lednPlayerNumber.Text = "0";
			//
			//lblBonusVisitor
			//
			this.lblBonusVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblBonusVisitor.ForeColor = System.Drawing.Color.White;
			this.lblBonusVisitor.Location = new System.Drawing.Point(699, 348);
			this.lblBonusVisitor.Name = "lblBonusVisitor";
			this.lblBonusVisitor.Size = new System.Drawing.Size(144, 33);
			this.lblBonusVisitor.TabIndex = 31;
			this.lblBonusVisitor.Text = "Bonus";
			this.lblBonusVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBonusVisitor.UseMnemonic = false;
			//
			//picScoreboard
			//
			this.picScoreboard.Location = new System.Drawing.Point(461, 247);
			this.picScoreboard.Name = "picScoreboard";
			this.picScoreboard.Size = new System.Drawing.Size(80, 83);
			this.picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboard.TabIndex = 32;
			this.picScoreboard.TabStop = false;
			//
			//lblTimeout
			//
			this.lblTimeout.AutoSize = true;
			this.lblTimeout.BackColor = System.Drawing.Color.Black;
			this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblTimeout.ForeColor = System.Drawing.Color.Red;
			this.lblTimeout.Location = new System.Drawing.Point(469, 203);
			this.lblTimeout.Name = "lblTimeout";
			this.lblTimeout.Size = new System.Drawing.Size(48, 29);
			this.lblTimeout.TabIndex = 74;
			this.lblTimeout.Text = "TO";
			this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTimeout.Visible = false;
			//
			//psScoreboardTop
			//
			this.psScoreboardTop.Controls.Add(this.pspScoreboardTopTitle);
			this.psScoreboardTop.Controls.Add(this.pspScoreboardTopBanner);
			this.psScoreboardTop.CurrentPanel = this.pspScoreboardTopTitle;
			this.psScoreboardTop.Location = new System.Drawing.Point(0, 0);
			this.psScoreboardTop.Name = "psScoreboardTop";
			this.psScoreboardTop.Panels = new GALRARIX.Common.PanelStackPanel[] {
				this.pspScoreboardTopTitle,
				this.pspScoreboardTopBanner
			};
			this.psScoreboardTop.Size = new System.Drawing.Size(952, 60);
			this.psScoreboardTop.TabIndex = 75;
			this.psScoreboardTop.TabStop = false;
			//
			//pspScoreboardTopTitle
			//
			this.pspScoreboardTopTitle.Controls.Add(this.lblTitle);
			this.pspScoreboardTopTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspScoreboardTopTitle.DoubleBuffered = false;
			this.pspScoreboardTopTitle.Location = new System.Drawing.Point(0, 0);
			this.pspScoreboardTopTitle.Name = "pspScoreboardTopTitle";
			this.pspScoreboardTopTitle.Size = new System.Drawing.Size(952, 60);
			this.pspScoreboardTopTitle.TabIndex = 0;
			//
			//pspScoreboardTopBanner
			//
			this.pspScoreboardTopBanner.Controls.Add(this.picScoreboardBanner);
			this.pspScoreboardTopBanner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspScoreboardTopBanner.DoubleBuffered = false;
			this.pspScoreboardTopBanner.Location = new System.Drawing.Point(0, 0);
			this.pspScoreboardTopBanner.Name = "pspScoreboardTopBanner";
			this.pspScoreboardTopBanner.Size = new System.Drawing.Size(952, 60);
			this.pspScoreboardTopBanner.TabIndex = 1;
			//
			//picScoreboardBanner
			//
			this.picScoreboardBanner.Location = new System.Drawing.Point(12, 6);
			this.picScoreboardBanner.Name = "picScoreboardBanner";
			this.picScoreboardBanner.Size = new System.Drawing.Size(928, 51);
			this.picScoreboardBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardBanner.TabIndex = 76;
			this.picScoreboardBanner.TabStop = false;
			//
			//ledtShotClock
			//
			this.ledtShotClock.BackColor = System.Drawing.Color.Black;
			this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ledtShotClock.FontSize = 77;
			this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
			this.ledtShotClock.Location = new System.Drawing.Point(329, 242);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 8;
			this.ledtShotClock.PaddingSeparator = 5;
			this.ledtShotClock.PaddingVertical = 8;
			this.ledtShotClock.Parts = new long[] {
				9,
				9
			};
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(121, 93);
			this.ledtShotClock.Spacing = 18;
			this.ledtShotClock.TabIndex = 2;
			this.ledtShotClock.Text = "4.9";
			this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			//
			//psMain
			//
			this.psMain.BackColor = System.Drawing.Color.Transparent;
			this.psMain.Controls.Add(this.pspScoreboard);
			this.psMain.Controls.Add(this.pspVideo);
			this.psMain.CurrentPanel = this.pspScoreboard;
			this.psMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.psMain.Location = new System.Drawing.Point(0, 0);
			this.psMain.Name = "psMain";
			this.psMain.Panels = new GALRARIX.Common.PanelStackPanel[] {
				this.pspScoreboard,
				this.pspVideo
			};
			this.psMain.Size = new System.Drawing.Size(952, 532);
			this.psMain.TabIndex = 76;
			//
			//pspScoreboard
			//
			this.pspScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.pspScoreboard.Controls.Add(this.picTeamLogoHome);
			this.pspScoreboard.Controls.Add(this.ledtShotClock);
			this.pspScoreboard.Controls.Add(this.MyHighlight);
			this.pspScoreboard.Controls.Add(this.ledtPeriodTime);
			this.pspScoreboard.Controls.Add(this.lblTimeout);
			this.pspScoreboard.Controls.Add(this.lednScoreHome);
			this.pspScoreboard.Controls.Add(this.picScoreboard);
			this.pspScoreboard.Controls.Add(this.lednScoreVisitor);
			this.pspScoreboard.Controls.Add(this.lblBonusVisitor);
			this.pspScoreboard.Controls.Add(this.lednPeriod);
			this.pspScoreboard.Controls.Add(this.lednPlayerNumber);
			this.pspScoreboard.Controls.Add(this.lblCreatedBy);
			this.pspScoreboard.Controls.Add(this.lednPlayerFouls);
			this.pspScoreboard.Controls.Add(this.lblTeamNameHome);
			this.pspScoreboard.Controls.Add(this.lblPlayerFouls);
			this.pspScoreboard.Controls.Add(this.lblBonusHome);
			this.pspScoreboard.Controls.Add(this.lblShotClock);
			this.pspScoreboard.Controls.Add(this.lblPossHome);
			this.pspScoreboard.Controls.Add(this.lblTolHome);
			this.pspScoreboard.Controls.Add(this.lblPossVisitor);
			this.pspScoreboard.Controls.Add(this.lblTolVisitor);
			this.pspScoreboard.Controls.Add(this.lblTeamNameVisitor);
			this.pspScoreboard.Controls.Add(this.lednTolV);
			this.pspScoreboard.Controls.Add(this.picTeamLogoVisitor);
			this.pspScoreboard.Controls.Add(this.lednTolH);
			this.pspScoreboard.Controls.Add(this.lblPeriod);
			this.pspScoreboard.Controls.Add(this.lblFoulsVisitor);
			this.pspScoreboard.Controls.Add(this.lednFoulsH);
			this.pspScoreboard.Controls.Add(this.lblFoulsHome);
			this.pspScoreboard.Controls.Add(this.lednFoulsV);
			this.pspScoreboard.Controls.Add(this.ShapeContainer2);
			this.pspScoreboard.Controls.Add(this.psScoreboardTop);
			this.pspScoreboard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspScoreboard.DoubleBuffered = false;
			this.pspScoreboard.Location = new System.Drawing.Point(0, 0);
			this.pspScoreboard.Name = "pspScoreboard";
			this.pspScoreboard.Size = new System.Drawing.Size(952, 532);
			this.pspScoreboard.TabIndex = 0;
			//
			//ShapeContainer2
			//
			this.ShapeContainer2.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer2.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer2.Name = "ShapeContainer2";
			this.ShapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
				this.shpBonusVisitor2,
				this.shpBonusHome2,
				this.shpInner,
				this.shpBonusVisitor1,
				this.shpBonusHome1,
				this.shpOuter
			});
			this.ShapeContainer2.Size = new System.Drawing.Size(952, 532);
			this.ShapeContainer2.TabIndex = 0;
			this.ShapeContainer2.TabStop = false;
			//
			//pspVideo
			//
			this.pspVideo.BackColor = System.Drawing.Color.Transparent;
			this.pspVideo.Controls.Add(this.mpVideo);
			this.pspVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspVideo.DoubleBuffered = false;
			this.pspVideo.Location = new System.Drawing.Point(0, 0);
			this.pspVideo.Name = "pspVideo";
			this.pspVideo.Size = new System.Drawing.Size(952, 532);
			this.pspVideo.TabIndex = 1;
			//
			//mpVideo
			//
			this.mpVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mpVideo.Location = new System.Drawing.Point(0, 0);
			this.mpVideo.LoopMedia = false;
			this.mpVideo.Name = "mpVideo";
			this.mpVideo.Position = 0.0;
			this.mpVideo.Size = new System.Drawing.Size(952, 532);
			this.mpVideo.TabIndex = 77;
			this.mpVideo.URL = "";
			//
			//frmScoreboard
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.ClientSize = new System.Drawing.Size(952, 532);
			this.Controls.Add(this.psMain);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "frmScoreboard";
			this.Text = "Scoreboard - Basketball Scoreboard Pro";
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoHome).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoVisitor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboard).EndInit();
			this.psScoreboardTop.ResumeLayout(false);
			this.pspScoreboardTopTitle.ResumeLayout(false);
			this.pspScoreboardTopBanner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picScoreboardBanner).EndInit();
			this.psMain.ResumeLayout(false);
			this.pspScoreboard.ResumeLayout(false);
			this.pspScoreboard.PerformLayout();
			this.pspVideo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
