using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    internal partial class frmDisplayScreenWithPlayerFouls : MD.Scoreboard.BaseScoreboardForm
    {

        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private GALRARIX.Common.PanelStack _psMain;
        private GALRARIX.Common.PanelStackPanel _pspMainScoreboard;
        private GALRARIX.Common.PanelStackPanel _pspMainVideo;
        private GALRARIX.Common.MediaPlayer _mpVideo;
        private Label _lblShotClock;
        private Panel _pnlRightIndicatorsPoss;
        private Label _lblRightDoubleBonus;
        private Label _lblRightSingleBonus;
        private GALRARIX.Common.TriangleShape _tsPossessionRight;
        private PictureBox _picTeamLogoRight;
        private PictureBox _picTeamLogoLeft;
        private Panel _pnlLeftIndicatorsPoss;
        private GALRARIX.Common.TriangleShape _tsPossessionLeft;
        private Label _lblLeftSingleBonus;
        private Label _lblLeftDoubleBonus;
        private Label _lblTeamNameRight;
        private Label _lblTeamNameLeft;
        private TableLayoutPanel _tlpTop;
        private GALRARIX.Common.ContentDisplay _cdTopDisplayContent;
        private PictureBox _picPictureTopRightPicture;
        private PictureBox _picPictureTopLeftPicture;
        private PictureBox _picScoreboardLogo;
        private MD.LED.LEDTime _ledtMainClock;
        private MD.LED.LEDNumber _lednLeftFouls;
        private MD.LED.LEDNumber _lednLeftTol;
        private Label _lblLeftTimeoutsLeft;
        private Label _lblLeftFouls;
        private MD.LED.LEDNumber _lednLeftScore;
        private MD.LED.LEDNumber _lednRightFouls;
        private MD.LED.LEDNumber _lednRightTol;
        private Label _lblRightFouls;
        private Label _lblPeriod;
        private MD.LED.LEDNumber _lednRightScore;
        private MD.LED.LEDTime _ledtShotClock;
        private Label _lblCreatedBy;
        private Label _lblRightTimeoutsLeft;
        private MD.LED.LEDNumber _lednPeriod;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;
        private GALRARIX.Common.Highlight _ctlHighlight;
        private Label _lblPlayerNumber;
        private MD.LED.LEDNumber _lednPlayerFouls;
        private MD.LED.LEDNumber _lednPlayerNumber;
        private Panel _pnlRightIndicatorsBonus;
        private Panel _pnlLeftIndicatorsBonus;
        private Label _lblPlayerFoul;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.psMain = new GALRARIX.Common.PanelStack();
            this.pspMainScoreboard = new GALRARIX.Common.PanelStackPanel();
            this.lblPlayerFoul = new System.Windows.Forms.Label();
            this.pnlRightIndicatorsBonus = new System.Windows.Forms.Panel();
            this.lblRightDoubleBonus = new System.Windows.Forms.Label();
            this.lblRightSingleBonus = new System.Windows.Forms.Label();
            this.pnlLeftIndicatorsBonus = new System.Windows.Forms.Panel();
            this.lblLeftSingleBonus = new System.Windows.Forms.Label();
            this.lblLeftDoubleBonus = new System.Windows.Forms.Label();
            this.lblPlayerNumber = new System.Windows.Forms.Label();
            this.lednPlayerFouls = new MD.LED.LEDNumber();
            this.lednPlayerNumber = new MD.LED.LEDNumber();
            this.ledtShotClock = new MD.LED.LEDTime();
            this.lblShotClock = new System.Windows.Forms.Label();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.ctlHighlight = new GALRARIX.Common.Highlight();
            this.pnlRightIndicatorsPoss = new System.Windows.Forms.Panel();
            this.tsPossessionRight = new GALRARIX.Common.TriangleShape();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.pnlLeftIndicatorsPoss = new System.Windows.Forms.Panel();
            this.tsPossessionLeft = new GALRARIX.Common.TriangleShape();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
            this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.lednLeftFouls = new MD.LED.LEDNumber();
            this.lednLeftTol = new MD.LED.LEDNumber();
            this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
            this.lblLeftFouls = new System.Windows.Forms.Label();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.lednRightFouls = new MD.LED.LEDNumber();
            this.lednRightTol = new MD.LED.LEDNumber();
            this.lblRightFouls = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.pspMainVideo = new GALRARIX.Common.PanelStackPanel();
            this.mpVideo = new GALRARIX.Common.MediaPlayer();
            this.psMain.SuspendLayout();
            this.pspMainScoreboard.SuspendLayout();
            this.pnlRightIndicatorsBonus.SuspendLayout();
            this.pnlLeftIndicatorsBonus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
            this.pnlRightIndicatorsPoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
            this.pnlLeftIndicatorsPoss.SuspendLayout();
            this.tlpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).BeginInit();
            this.pspMainVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // psMain
            // 
            this.psMain.BackColor = System.Drawing.Color.Transparent;
            this.psMain.Controls.Add(this.pspMainScoreboard);
            this.psMain.Controls.Add(this.pspMainVideo);
            this.psMain.CurrentPanel = this.pspMainScoreboard;
            this.psMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psMain.Location = new System.Drawing.Point(0, 0);
            this.psMain.Name = "psMain";
            this.psMain.Panels = new GALRARIX.Common.PanelStackPanel[] {
        this.pspMainScoreboard,
        this.pspMainVideo};
            this.psMain.Size = new System.Drawing.Size(960, 540);
            this.psMain.TabIndex = 24;
            // 
            // pspMainScoreboard
            // 
            this.pspMainScoreboard.BackColor = System.Drawing.Color.Transparent;
            this.pspMainScoreboard.Controls.Add(this.lblPlayerFoul);
            this.pspMainScoreboard.Controls.Add(this.pnlRightIndicatorsBonus);
            this.pspMainScoreboard.Controls.Add(this.pnlLeftIndicatorsBonus);
            this.pspMainScoreboard.Controls.Add(this.lblPlayerNumber);
            this.pspMainScoreboard.Controls.Add(this.lednPlayerFouls);
            this.pspMainScoreboard.Controls.Add(this.lednPlayerNumber);
            this.pspMainScoreboard.Controls.Add(this.ledtShotClock);
            this.pspMainScoreboard.Controls.Add(this.lblShotClock);
            this.pspMainScoreboard.Controls.Add(this.picScoreboardLogo);
            this.pspMainScoreboard.Controls.Add(this.ctlHighlight);
            this.pspMainScoreboard.Controls.Add(this.pnlRightIndicatorsPoss);
            this.pspMainScoreboard.Controls.Add(this.picTeamLogoRight);
            this.pspMainScoreboard.Controls.Add(this.picTeamLogoLeft);
            this.pspMainScoreboard.Controls.Add(this.pnlLeftIndicatorsPoss);
            this.pspMainScoreboard.Controls.Add(this.lblTeamNameRight);
            this.pspMainScoreboard.Controls.Add(this.lblTeamNameLeft);
            this.pspMainScoreboard.Controls.Add(this.tlpTop);
            this.pspMainScoreboard.Controls.Add(this.ledtMainClock);
            this.pspMainScoreboard.Controls.Add(this.lednLeftFouls);
            this.pspMainScoreboard.Controls.Add(this.lednLeftTol);
            this.pspMainScoreboard.Controls.Add(this.lblLeftTimeoutsLeft);
            this.pspMainScoreboard.Controls.Add(this.lblLeftFouls);
            this.pspMainScoreboard.Controls.Add(this.lednLeftScore);
            this.pspMainScoreboard.Controls.Add(this.lednRightFouls);
            this.pspMainScoreboard.Controls.Add(this.lednRightTol);
            this.pspMainScoreboard.Controls.Add(this.lblRightFouls);
            this.pspMainScoreboard.Controls.Add(this.lblPeriod);
            this.pspMainScoreboard.Controls.Add(this.lednRightScore);
            this.pspMainScoreboard.Controls.Add(this.lblCreatedBy);
            this.pspMainScoreboard.Controls.Add(this.lblRightTimeoutsLeft);
            this.pspMainScoreboard.Controls.Add(this.lednPeriod);
            this.pspMainScoreboard.Controls.Add(this.ShapeContainer1);
            this.pspMainScoreboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pspMainScoreboard.DoubleBuffered = true;
            this.pspMainScoreboard.Location = new System.Drawing.Point(0, 0);
            this.pspMainScoreboard.Name = "pspMainScoreboard";
            this.pspMainScoreboard.Size = new System.Drawing.Size(960, 540);
            this.pspMainScoreboard.TabIndex = 0;
            // 
            // lblPlayerFoul
            // 
            this.lblPlayerFoul.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblPlayerFoul.ForeColor = System.Drawing.Color.Black;
            this.lblPlayerFoul.Location = new System.Drawing.Point(493, 396);
            this.lblPlayerFoul.Name = "lblPlayerFoul";
            this.lblPlayerFoul.Size = new System.Drawing.Size(150, 49);
            this.lblPlayerFoul.TabIndex = 23;
            this.lblPlayerFoul.Text = "FOULS";
            this.lblPlayerFoul.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPlayerFoul.UseMnemonic = false;
            // 
            // pnlRightIndicatorsBonus
            // 
            this.pnlRightIndicatorsBonus.BackColor = System.Drawing.Color.Black;
            this.pnlRightIndicatorsBonus.Controls.Add(this.lblRightDoubleBonus);
            this.pnlRightIndicatorsBonus.Controls.Add(this.lblRightSingleBonus);
            this.pnlRightIndicatorsBonus.Location = new System.Drawing.Point(898, 249);
            this.pnlRightIndicatorsBonus.Name = "pnlRightIndicatorsBonus";
            this.pnlRightIndicatorsBonus.Size = new System.Drawing.Size(56, 112);
            this.pnlRightIndicatorsBonus.TabIndex = 16;
            // 
            // lblRightDoubleBonus
            // 
            this.lblRightDoubleBonus.BackColor = System.Drawing.Color.Transparent;
            this.lblRightDoubleBonus.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.lblRightDoubleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblRightDoubleBonus.Location = new System.Drawing.Point(5, 9);
            this.lblRightDoubleBonus.Name = "lblRightDoubleBonus";
            this.lblRightDoubleBonus.Size = new System.Drawing.Size(47, 45);
            this.lblRightDoubleBonus.TabIndex = 0;
            this.lblRightDoubleBonus.Text = "B";
            this.lblRightDoubleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightDoubleBonus.UseMnemonic = false;
            // 
            // lblRightSingleBonus
            // 
            this.lblRightSingleBonus.BackColor = System.Drawing.Color.Transparent;
            this.lblRightSingleBonus.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.lblRightSingleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblRightSingleBonus.Location = new System.Drawing.Point(5, 60);
            this.lblRightSingleBonus.Name = "lblRightSingleBonus";
            this.lblRightSingleBonus.Size = new System.Drawing.Size(47, 45);
            this.lblRightSingleBonus.TabIndex = 1;
            this.lblRightSingleBonus.Text = "B";
            this.lblRightSingleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightSingleBonus.UseMnemonic = false;
            // 
            // pnlLeftIndicatorsBonus
            // 
            this.pnlLeftIndicatorsBonus.BackColor = System.Drawing.Color.Black;
            this.pnlLeftIndicatorsBonus.Controls.Add(this.lblLeftSingleBonus);
            this.pnlLeftIndicatorsBonus.Controls.Add(this.lblLeftDoubleBonus);
            this.pnlLeftIndicatorsBonus.Location = new System.Drawing.Point(7, 249);
            this.pnlLeftIndicatorsBonus.Name = "pnlLeftIndicatorsBonus";
            this.pnlLeftIndicatorsBonus.Size = new System.Drawing.Size(56, 112);
            this.pnlLeftIndicatorsBonus.TabIndex = 6;
            // 
            // lblLeftSingleBonus
            // 
            this.lblLeftSingleBonus.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftSingleBonus.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.lblLeftSingleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblLeftSingleBonus.Location = new System.Drawing.Point(5, 9);
            this.lblLeftSingleBonus.Name = "lblLeftSingleBonus";
            this.lblLeftSingleBonus.Size = new System.Drawing.Size(47, 45);
            this.lblLeftSingleBonus.TabIndex = 0;
            this.lblLeftSingleBonus.Text = "B";
            this.lblLeftSingleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftSingleBonus.UseMnemonic = false;
            // 
            // lblLeftDoubleBonus
            // 
            this.lblLeftDoubleBonus.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftDoubleBonus.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.lblLeftDoubleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblLeftDoubleBonus.Location = new System.Drawing.Point(5, 60);
            this.lblLeftDoubleBonus.Name = "lblLeftDoubleBonus";
            this.lblLeftDoubleBonus.Size = new System.Drawing.Size(47, 45);
            this.lblLeftDoubleBonus.TabIndex = 1;
            this.lblLeftDoubleBonus.Text = "B";
            this.lblLeftDoubleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftDoubleBonus.UseMnemonic = false;
            // 
            // lblPlayerNumber
            // 
            this.lblPlayerNumber.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblPlayerNumber.ForeColor = System.Drawing.Color.Black;
            this.lblPlayerNumber.Location = new System.Drawing.Point(317, 396);
            this.lblPlayerNumber.Name = "lblPlayerNumber";
            this.lblPlayerNumber.Size = new System.Drawing.Size(170, 49);
            this.lblPlayerNumber.TabIndex = 21;
            this.lblPlayerNumber.Text = "PLAYER";
            this.lblPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPlayerNumber.UseMnemonic = false;
            // 
            // lednPlayerFouls
            // 
            this.lednPlayerFouls.BackColor = System.Drawing.Color.Black;
            this.lednPlayerFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPlayerFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPlayerFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPlayerFouls.FontSize = 73;
            this.lednPlayerFouls.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednPlayerFouls.Location = new System.Drawing.Point(542, 449);
            this.lednPlayerFouls.MaxValue = 9L;
            this.lednPlayerFouls.Name = "lednPlayerFouls";
            this.lednPlayerFouls.PaddingHoriz = 6;
            this.lednPlayerFouls.PaddingVertical = 5;
            this.lednPlayerFouls.Size = new System.Drawing.Size(53, 83);
            this.lednPlayerFouls.Spacing = 10;
            this.lednPlayerFouls.TabIndex = 24;
            this.lednPlayerFouls.Text = "9";
            // 
            // lednPlayerNumber
            // 
            this.lednPlayerNumber.BackColor = System.Drawing.Color.Black;
            this.lednPlayerNumber.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPlayerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPlayerNumber.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPlayerNumber.FontSize = 73;
            this.lednPlayerNumber.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednPlayerNumber.Location = new System.Drawing.Point(348, 449);
            this.lednPlayerNumber.MaxValue = 99L;
            this.lednPlayerNumber.Name = "lednPlayerNumber";
            this.lednPlayerNumber.PaddingHoriz = 6;
            this.lednPlayerNumber.PaddingVertical = 5;
            this.lednPlayerNumber.Size = new System.Drawing.Size(109, 83);
            this.lednPlayerNumber.Spacing = 15;
            this.lednPlayerNumber.TabIndex = 22;
            this.lednPlayerNumber.Text = "99";
            // 
            // ledtShotClock
            // 
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 73;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.Location = new System.Drawing.Point(332, 286);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 7;
            this.ledtShotClock.PaddingSeparator = 6;
            this.ledtShotClock.PaddingVertical = 6;
            this.ledtShotClock.Parts = new long[] {9, 9};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new System.Drawing.Size(116, 85);
            this.ledtShotClock.Spacing = 6;
            this.ledtShotClock.TabIndex = 10;
            this.ledtShotClock.Text = "3 5";
            this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            // 
            // lblShotClock
            // 
            this.lblShotClock.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblShotClock.ForeColor = System.Drawing.Color.Black;
            this.lblShotClock.Location = new System.Drawing.Point(319, 233);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new System.Drawing.Size(143, 49);
            this.lblShotClock.TabIndex = 9;
            this.lblShotClock.Text = "SHOT";
            this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClock.UseMnemonic = false;
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(319, 233);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(143, 138);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 772;
            this.picScoreboardLogo.TabStop = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(759, 506);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 0;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1f;
            // 
            // pnlRightIndicatorsPoss
            // 
            this.pnlRightIndicatorsPoss.BackColor = System.Drawing.Color.Black;
            this.pnlRightIndicatorsPoss.Controls.Add(this.tsPossessionRight);
            this.pnlRightIndicatorsPoss.Location = new System.Drawing.Point(651, 278);
            this.pnlRightIndicatorsPoss.Name = "pnlRightIndicatorsPoss";
            this.pnlRightIndicatorsPoss.Size = new System.Drawing.Size(49, 54);
            this.pnlRightIndicatorsPoss.TabIndex = 14;
            // 
            // tsPossessionRight
            // 
            this.tsPossessionRight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsPossessionRight.BorderColor = System.Drawing.Color.Black;
            this.tsPossessionRight.BorderWidth = 0;
            this.tsPossessionRight.Location = new System.Drawing.Point(11, 14);
            this.tsPossessionRight.Name = "tsPossessionRight";
            this.tsPossessionRight.Size = new System.Drawing.Size(27, 27);
            this.tsPossessionRight.TabIndex = 0;
            this.tsPossessionRight.TabStop = false;
            this.tsPossessionRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new System.Drawing.Point(644, 82);
            this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(310, 95);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 788;
            this.picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new System.Drawing.Point(6, 82);
            this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(310, 95);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 792;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // pnlLeftIndicatorsPoss
            // 
            this.pnlLeftIndicatorsPoss.BackColor = System.Drawing.Color.Black;
            this.pnlLeftIndicatorsPoss.Controls.Add(this.tsPossessionLeft);
            this.pnlLeftIndicatorsPoss.Location = new System.Drawing.Point(261, 278);
            this.pnlLeftIndicatorsPoss.Name = "pnlLeftIndicatorsPoss";
            this.pnlLeftIndicatorsPoss.Size = new System.Drawing.Size(49, 54);
            this.pnlLeftIndicatorsPoss.TabIndex = 8;
            // 
            // tsPossessionLeft
            // 
            this.tsPossessionLeft.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsPossessionLeft.BorderColor = System.Drawing.Color.Black;
            this.tsPossessionLeft.BorderWidth = 0;
            this.tsPossessionLeft.Location = new System.Drawing.Point(11, 14);
            this.tsPossessionLeft.Name = "tsPossessionLeft";
            this.tsPossessionLeft.Size = new System.Drawing.Size(27, 27);
            this.tsPossessionLeft.TabIndex = 0;
            this.tsPossessionLeft.TabStop = false;
            this.tsPossessionLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(644, 183);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(310, 60);
            this.lblTeamNameRight.TabIndex = 13;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(6, 183);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(310, 60);
            this.lblTeamNameLeft.TabIndex = 5;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 3;
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.Size = new System.Drawing.Size(946, 68);
            this.tlpTop.TabIndex = 2;
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
            this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 68);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // picPictureTopRightPicture
            // 
            this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
            this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 68);
            this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 68);
            this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 90;
            this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
            this.ledtMainClock.Location = new System.Drawing.Point(338, 91);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 9;
            this.ledtMainClock.PaddingSeparator = 13;
            this.ledtMainClock.PaddingVertical = 6;
            this.ledtMainClock.Parts = new long[] {99, 99};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(284, 102);
            this.ledtMainClock.Spacing = 15;
            this.ledtMainClock.TabIndex = 3;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftFouls
            // 
            this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
            this.lednLeftFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftFouls.FontSize = 73;
            this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftFouls.Location = new System.Drawing.Point(50, 449);
            this.lednLeftFouls.MaxValue = 19L;
            this.lednLeftFouls.Name = "lednLeftFouls";
            this.lednLeftFouls.PaddingHoriz = 6;
            this.lednLeftFouls.PaddingVertical = 5;
            this.lednLeftFouls.Size = new System.Drawing.Size(77, 83);
            this.lednLeftFouls.Spacing = 15;
            this.lednLeftFouls.TabIndex = 18;
            this.lednLeftFouls.Text = "19";
            // 
            // lednLeftTol
            // 
            this.lednLeftTol.BackColor = System.Drawing.Color.Black;
            this.lednLeftTol.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftTol.FontSize = 73;
            this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftTol.Location = new System.Drawing.Point(213, 449);
            this.lednLeftTol.MaxValue = 9L;
            this.lednLeftTol.Name = "lednLeftTol";
            this.lednLeftTol.PaddingHoriz = 6;
            this.lednLeftTol.PaddingVertical = 5;
            this.lednLeftTol.Size = new System.Drawing.Size(53, 83);
            this.lednLeftTol.Spacing = 10;
            this.lednLeftTol.TabIndex = 20;
            this.lednLeftTol.Text = "9";
            // 
            // lblLeftTimeoutsLeft
            // 
            this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(174, 396);
            this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
            this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(130, 49);
            this.lblLeftTimeoutsLeft.TabIndex = 19;
            this.lblLeftTimeoutsLeft.Text = "T.O.L";
            this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTimeoutsLeft.UseMnemonic = false;
            // 
            // lblLeftFouls
            // 
            this.lblLeftFouls.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblLeftFouls.ForeColor = System.Drawing.Color.Black;
            this.lblLeftFouls.Location = new System.Drawing.Point(9, 396);
            this.lblLeftFouls.Name = "lblLeftFouls";
            this.lblLeftFouls.Size = new System.Drawing.Size(158, 49);
            this.lblLeftFouls.TabIndex = 17;
            this.lblLeftFouls.Text = "FOULS";
            this.lblLeftFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftFouls.UseMnemonic = false;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 100;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.Location = new System.Drawing.Point(75, 249);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 7;
            this.lednLeftScore.PaddingVertical = 6;
            this.lednLeftScore.Size = new System.Drawing.Size(172, 112);
            this.lednLeftScore.Spacing = 17;
            this.lednLeftScore.TabIndex = 7;
            this.lednLeftScore.Text = "199";
            // 
            // lednRightFouls
            // 
            this.lednRightFouls.BackColor = System.Drawing.Color.Black;
            this.lednRightFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightFouls.FontSize = 73;
            this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightFouls.Location = new System.Drawing.Point(835, 449);
            this.lednRightFouls.MaxValue = 19L;
            this.lednRightFouls.Name = "lednRightFouls";
            this.lednRightFouls.PaddingHoriz = 6;
            this.lednRightFouls.PaddingVertical = 5;
            this.lednRightFouls.Size = new System.Drawing.Size(77, 83);
            this.lednRightFouls.Spacing = 15;
            this.lednRightFouls.TabIndex = 28;
            this.lednRightFouls.Text = "19";
            // 
            // lednRightTol
            // 
            this.lednRightTol.BackColor = System.Drawing.Color.Black;
            this.lednRightTol.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightTol.FontSize = 73;
            this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightTol.Location = new System.Drawing.Point(695, 449);
            this.lednRightTol.MaxValue = 9L;
            this.lednRightTol.Name = "lednRightTol";
            this.lednRightTol.PaddingHoriz = 6;
            this.lednRightTol.PaddingVertical = 5;
            this.lednRightTol.Size = new System.Drawing.Size(53, 83);
            this.lednRightTol.Spacing = 10;
            this.lednRightTol.TabIndex = 26;
            this.lednRightTol.Text = "9";
            // 
            // lblRightFouls
            // 
            this.lblRightFouls.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblRightFouls.ForeColor = System.Drawing.Color.Black;
            this.lblRightFouls.Location = new System.Drawing.Point(794, 396);
            this.lblRightFouls.Name = "lblRightFouls";
            this.lblRightFouls.Size = new System.Drawing.Size(158, 49);
            this.lblRightFouls.TabIndex = 27;
            this.lblRightFouls.Text = "FOULS";
            this.lblRightFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightFouls.UseMnemonic = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(471, 233);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(170, 49);
            this.lblPeriod.TabIndex = 11;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 100;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.Location = new System.Drawing.Point(713, 249);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 7;
            this.lednRightScore.PaddingVertical = 6;
            this.lednRightScore.Size = new System.Drawing.Size(172, 112);
            this.lednRightScore.Spacing = 17;
            this.lednRightScore.TabIndex = 15;
            this.lednRightScore.Text = "199";
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(330, 208);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(300, 20);
            this.lblCreatedBy.TabIndex = 4;
            this.lblCreatedBy.Text = "www.norrirex.com";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // lblRightTimeoutsLeft
            // 
            this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(656, 396);
            this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
            this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(130, 49);
            this.lblRightTimeoutsLeft.TabIndex = 25;
            this.lblRightTimeoutsLeft.Text = "T.O.L";
            this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTimeoutsLeft.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 73;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednPeriod.Location = new System.Drawing.Point(530, 286);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 6;
            this.lednPeriod.PaddingVertical = 5;
            this.lednPeriod.Size = new System.Drawing.Size(53, 83);
            this.lednPeriod.Spacing = 5;
            this.lednPeriod.TabIndex = 12;
            this.lednPeriod.Text = "9";
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.shpMainClockBorder});
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 795;
            this.ShapeContainer1.TabStop = false;
            // 
            // shpMainClockBorder
            // 
            this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new System.Drawing.Point(330, 83);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new System.Drawing.Size(300, 118);
            // 
            // pspMainVideo
            // 
            this.pspMainVideo.BackColor = System.Drawing.Color.Transparent;
            this.pspMainVideo.Controls.Add(this.mpVideo);
            this.pspMainVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pspMainVideo.DoubleBuffered = false;
            this.pspMainVideo.Location = new System.Drawing.Point(0, 0);
            this.pspMainVideo.Name = "pspMainVideo";
            this.pspMainVideo.Size = new System.Drawing.Size(960, 540);
            this.pspMainVideo.TabIndex = 1;
            // 
            // mpVideo
            // 
            this.mpVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpVideo.Location = new System.Drawing.Point(0, 0);
            this.mpVideo.LoopMedia = false;
            this.mpVideo.Name = "mpVideo";
            this.mpVideo.Position = 0D;
            this.mpVideo.Size = new System.Drawing.Size(960, 540);
            this.mpVideo.TabIndex = 1;
            this.mpVideo.URL = "";
            // 
            // frmDisplayScreenWithPlayerFouls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.psMain);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmDisplayScreenWithPlayerFouls";
            this.Text = "Control Screen - Basketball Scoreboard Premier";
            this.psMain.ResumeLayout(false);
            this.pspMainScoreboard.ResumeLayout(false);
            this.pnlRightIndicatorsBonus.ResumeLayout(false);
            this.pnlLeftIndicatorsBonus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
            this.pnlRightIndicatorsPoss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
            this.pnlLeftIndicatorsPoss.ResumeLayout(false);
            this.tlpTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).EndInit();
            this.pspMainVideo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal virtual GALRARIX.Common.PanelStack psMain
        {
            get
            {
                return _psMain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psMain = value;
            }
        }

        internal virtual GALRARIX.Common.PanelStackPanel pspMainScoreboard
        {
            get
            {
                return _pspMainScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(pspMainScoreboard_SizeChanged);
                if (_pspMainScoreboard != null)
                {
                    _pspMainScoreboard.SizeChanged -= handler;
                }

                _pspMainScoreboard = value;
                if (_pspMainScoreboard != null)
                {
                    _pspMainScoreboard.SizeChanged += handler;
                }
            }
        }

        internal virtual GALRARIX.Common.PanelStackPanel pspMainVideo
        {
            get
            {
                return _pspMainVideo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pspMainVideo = value;
            }
        }

        internal virtual GALRARIX.Common.MediaPlayer mpVideo
        {
            get
            {
                return _mpVideo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _mpVideo = value;
            }
        }

        internal virtual Label lblShotClock
        {
            get
            {
                return _lblShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblShotClock = value;
            }
        }

        internal virtual Panel pnlRightIndicatorsPoss
        {
            get
            {
                return _pnlRightIndicatorsPoss;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightIndicatorsPoss = value;
            }
        }

        internal virtual Label lblRightDoubleBonus
        {
            get
            {
                return _lblRightDoubleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightDoubleBonus = value;
            }
        }

        internal virtual Label lblRightSingleBonus
        {
            get
            {
                return _lblRightSingleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightSingleBonus = value;
            }
        }

        internal virtual GALRARIX.Common.TriangleShape tsPossessionRight
        {
            get
            {
                return _tsPossessionRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(tsPossessionRight_Click);
                if (_tsPossessionRight != null)
                {
                    _tsPossessionRight.Click -= handler;
                }

                _tsPossessionRight = value;
                if (_tsPossessionRight != null)
                {
                    _tsPossessionRight.Click += handler;
                }
            }
        }

        internal virtual PictureBox picTeamLogoRight
        {
            get
            {
                return _picTeamLogoRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoRight = value;
            }
        }

        internal virtual PictureBox picTeamLogoLeft
        {
            get
            {
                return _picTeamLogoLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoLeft = value;
            }
        }

        internal virtual Panel pnlLeftIndicatorsPoss
        {
            get
            {
                return _pnlLeftIndicatorsPoss;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeftIndicatorsPoss = value;
            }
        }

        internal virtual GALRARIX.Common.TriangleShape tsPossessionLeft
        {
            get
            {
                return _tsPossessionLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(tsPossessionLeft_Click);
                if (_tsPossessionLeft != null)
                {
                    _tsPossessionLeft.Click -= handler;
                }

                _tsPossessionLeft = value;
                if (_tsPossessionLeft != null)
                {
                    _tsPossessionLeft.Click += handler;
                }
            }
        }

        internal virtual Label lblLeftSingleBonus
        {
            get
            {
                return _lblLeftSingleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftSingleBonus = value;
            }
        }

        internal virtual Label lblLeftDoubleBonus
        {
            get
            {
                return _lblLeftDoubleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftDoubleBonus = value;
            }
        }

        internal virtual Label lblTeamNameRight
        {
            get
            {
                return _lblTeamNameRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameRight = value;
            }
        }

        internal virtual Label lblTeamNameLeft
        {
            get
            {
                return _lblTeamNameLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameLeft = value;
            }
        }

        internal virtual TableLayoutPanel tlpTop
        {
            get
            {
                return _tlpTop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpTop = value;
            }
        }

        internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent
        {
            get
            {
                return _cdTopDisplayContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }

        internal virtual PictureBox picPictureTopRightPicture
        {
            get
            {
                return _picPictureTopRightPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopRightPicture = value;
            }
        }

        internal virtual PictureBox picPictureTopLeftPicture
        {
            get
            {
                return _picPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopLeftPicture = value;
            }
        }

        internal virtual PictureBox picScoreboardLogo
        {
            get
            {
                return _picScoreboardLogo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }

        internal virtual MD.LED.LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave -= leaveHandler;
                    _ledtMainClock.Enter -= enterHandler;
                }

                _ledtMainClock = value;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave += leaveHandler;
                    _ledtMainClock.Enter += enterHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftFouls
        {
            get
            {
                return _lednLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftFouls != null)
                {
                    _lednLeftFouls.Leave -= leaveHandler;
                    _lednLeftFouls.Enter -= enterHandler;
                }

                _lednLeftFouls = value;
                if (_lednLeftFouls != null)
                {
                    _lednLeftFouls.Leave += leaveHandler;
                    _lednLeftFouls.Enter += enterHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftTol
        {
            get
            {
                return _lednLeftTol;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftTol != null)
                {
                    _lednLeftTol.Leave -= leaveHandler;
                    _lednLeftTol.Enter -= enterHandler;
                }

                _lednLeftTol = value;
                if (_lednLeftTol != null)
                {
                    _lednLeftTol.Leave += leaveHandler;
                    _lednLeftTol.Enter += enterHandler;
                }
            }
        }

        internal virtual Label lblLeftTimeoutsLeft
        {
            get
            {
                return _lblLeftTimeoutsLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftTimeoutsLeft = value;
            }
        }

        internal virtual Label lblLeftFouls
        {
            get
            {
                return _lblLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftFouls = value;
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave -= leaveHandler;
                    _lednLeftScore.Enter -= enterHandler;
                }

                _lednLeftScore = value;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave += leaveHandler;
                    _lednLeftScore.Enter += enterHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightFouls
        {
            get
            {
                return _lednRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightFouls != null)
                {
                    _lednRightFouls.Leave -= leaveHandler;
                    _lednRightFouls.Enter -= enterHandler;
                }

                _lednRightFouls = value;
                if (_lednRightFouls != null)
                {
                    _lednRightFouls.Leave += leaveHandler;
                    _lednRightFouls.Enter += enterHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightTol
        {
            get
            {
                return _lednRightTol;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightTol != null)
                {
                    _lednRightTol.Leave -= leaveHandler;
                    _lednRightTol.Enter -= enterHandler;
                }

                _lednRightTol = value;
                if (_lednRightTol != null)
                {
                    _lednRightTol.Leave += leaveHandler;
                    _lednRightTol.Enter += enterHandler;
                }
            }
        }

        internal virtual Label lblRightFouls
        {
            get
            {
                return _lblRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightFouls = value;
            }
        }

        internal virtual Label lblPeriod
        {
            get
            {
                return _lblPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }

        internal virtual MD.LED.LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave -= leaveHandler;
                    _lednRightScore.Enter -= enterHandler;
                }

                _lednRightScore = value;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave += leaveHandler;
                    _lednRightScore.Enter += enterHandler;
                }
            }
        }

        internal virtual MD.LED.LEDTime ledtShotClock
        {
            get
            {
                return _ledtShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave -= leaveHandler;
                    _ledtShotClock.Enter -= enterHandler;
                }

                _ledtShotClock = value;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave += leaveHandler;
                    _ledtShotClock.Enter += enterHandler;
                }
            }
        }

        internal virtual Label lblCreatedBy
        {
            get
            {
                return _lblCreatedBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }

        internal virtual Label lblRightTimeoutsLeft
        {
            get
            {
                return _lblRightTimeoutsLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightTimeoutsLeft = value;
            }
        }

        internal virtual MD.LED.LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave -= leaveHandler;
                    _lednPeriod.Enter -= enterHandler;
                }

                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave += leaveHandler;
                    _lednPeriod.Enter += enterHandler;
                }
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            get
            {
                return _ShapeContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
        {
            get
            {
                return _shpMainClockBorder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpMainClockBorder = value;
            }
        }

        internal virtual GALRARIX.Common.Highlight ctlHighlight
        {
            get
            {
                return _ctlHighlight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }
        internal virtual Label lblPlayerNumber
        {
            get
            {
                return _lblPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayerNumber = value;
            }
        }

        internal virtual MD.LED.LEDNumber lednPlayerFouls
        {
            get
            {
                return _lednPlayerFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPlayerFouls != null)
                {
                    _lednPlayerFouls.Leave -= leaveHandler;
                    _lednPlayerFouls.Enter -= enterHandler;
                }

                _lednPlayerFouls = value;
                if (_lednPlayerFouls != null)
                {
                    _lednPlayerFouls.Leave += leaveHandler;
                    _lednPlayerFouls.Enter += enterHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednPlayerNumber
        {
            get
            {
                return _lednPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler leaveHandler = new EventHandler(HighlightElement_Leave);
                EventHandler enterHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPlayerNumber != null)
                {
                    _lednPlayerNumber.Leave -= leaveHandler;
                    _lednPlayerNumber.Enter -= enterHandler;
                }

                _lednPlayerNumber = value;
                if (_lednPlayerNumber != null)
                {
                    _lednPlayerNumber.Leave += leaveHandler;
                    _lednPlayerNumber.Enter += enterHandler;
                }
            }
        }

        internal virtual Panel pnlRightIndicatorsBonus
        {
            get
            {
                return _pnlRightIndicatorsBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightIndicatorsBonus = value;
            }
        }

        internal virtual Panel pnlLeftIndicatorsBonus
        {
            get
            {
                return _pnlLeftIndicatorsBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeftIndicatorsBonus = value;
            }
        }
        internal virtual Label lblPlayerFoul
        {
            get
            {
                return _lblPlayerFoul;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayerFoul = value;
            }
        }
    }
}
