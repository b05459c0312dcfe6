using GALRARIX.Common;
using GALRARIX.LED;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Basketball_Scoreboard_Pro
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmDisplayScreenWithoutPlayerFouls : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		#region "Windows Form Designer generated code "
		
		[DebuggerNonUserCode]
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			psMain = new GALRARIX.Common.PanelStack();
			pspMainScoreboard = new GALRARIX.Common.PanelStackPanel();
			ledtShotClock = new GALRARIX.LED.LEDTime();
			lblShotClock = new Label();
			picScoreboardLogo = new PictureBox();
			ctlHighlight = new GALRARIX.Common.Highlight();
			pnlRightIndicators = new Panel();
			lblRightDoubleBonus = new Label();
			lblRightSingleBonus = new Label();
			tsPossessionRight = new GALRARIX.Common.TriangleShape();
			picTeamLogoRight = new PictureBox();
			picTeamLogoLeft = new PictureBox();
			pnlLeftIndicators = new Panel();
			tsPossessionLeft = new GALRARIX.Common.TriangleShape();
			lblLeftSingleBonus = new Label();
			lblLeftDoubleBonus = new Label();
			lblTeamNameRight = new Label();
			lblTeamNameLeft = new Label();
			tlpTop = new TableLayoutPanel();
			cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
			picPictureTopRightPicture = new PictureBox();
			picPictureTopLeftPicture = new PictureBox();
			ledtMainClock = new GALRARIX.LED.LEDTime();
			lednLeftFouls = new GALRARIX.LED.LEDNumber();
			lednLeftTol = new GALRARIX.LED.LEDNumber();
			lblLeftTimeoutsLeft = new Label();
			lblLeftFouls = new Label();
			lednLeftScore = new GALRARIX.LED.LEDNumber();
			lednRightFouls = new GALRARIX.LED.LEDNumber();
			lednRightTol = new GALRARIX.LED.LEDNumber();
			lblRightFouls = new Label();
			lblPeriod = new Label();
			lednRightScore = new GALRARIX.LED.LEDNumber();
			lblCreatedBy = new Label();
			lblRightTimeoutsLeft = new Label();
			lednPeriod = new GALRARIX.LED.LEDNumber();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			pspMainVideo = new GALRARIX.Common.PanelStackPanel();
			mpVideo = new GALRARIX.Common.MediaPlayer();
			this.psMain.SuspendLayout();
			this.pspMainScoreboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.picScoreboardLogo)).BeginInit();
			this.pnlRightIndicators.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.picTeamLogoRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.picTeamLogoLeft)).BeginInit();
			this.pnlLeftIndicators.SuspendLayout();
			this.tlpTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.picPictureTopRightPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.picPictureTopLeftPicture)).BeginInit();
			this.pspMainVideo.SuspendLayout();
			this.SuspendLayout();
			this.psMain.BackColor = System.Drawing.Color.Transparent;
			this.psMain.Controls.Add(this.pspMainScoreboard);
			this.psMain.Controls.Add(this.pspMainVideo);
			this.psMain.CurrentPanel = this.pspMainScoreboard;
			this.psMain.Dock = DockStyle.Fill;
			this.psMain.Location = new System.Drawing.Point(0, 0);
			this.psMain.Name = "psMain";
			this.psMain.Panels = new GALRARIX.Common.PanelStackPanel[]{this.pspMainScoreboard, this.pspMainVideo};
			this.psMain.Size = new System.Drawing.Size(960, 540);
			this.psMain.TabIndex = 24;
			this.pspMainScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.pspMainScoreboard.Controls.Add(this.ledtShotClock);
			this.pspMainScoreboard.Controls.Add(this.lblShotClock);
			this.pspMainScoreboard.Controls.Add(this.picScoreboardLogo);
			this.pspMainScoreboard.Controls.Add(this.ctlHighlight);
			this.pspMainScoreboard.Controls.Add(this.pnlRightIndicators);
			this.pspMainScoreboard.Controls.Add(this.picTeamLogoRight);
			this.pspMainScoreboard.Controls.Add(this.picTeamLogoLeft);
			this.pspMainScoreboard.Controls.Add(this.pnlLeftIndicators);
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
            this.pspMainScoreboard.Dock = DockStyle.Fill;
			this.pspMainScoreboard.DoubleBuffered = true;
			this.pspMainScoreboard.Location = new System.Drawing.Point(0, 0);
			this.pspMainScoreboard.Name = "pspMainScoreboard";
			this.pspMainScoreboard.Size = new System.Drawing.Size(960, 540);
			this.pspMainScoreboard.TabIndex = 0;
			this.ledtShotClock.BackColor = System.Drawing.Color.Black;
			this.ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.ledtShotClock.FontSize = 73;
			this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
			this.ledtShotClock.Location = new System.Drawing.Point(422, 449);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 7;
			this.ledtShotClock.PaddingSeparator = 6;
			this.ledtShotClock.PaddingVertical = 6;
			this.ledtShotClock.Parts = new long[]{9L, 9L};
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(116, 85);
			this.ledtShotClock.Spacing = 6;
			this.ledtShotClock.TabIndex = 17;
			this.ledtShotClock.Text = "3 5";
			this.ledtShotClock.TextMode = LEDTime.TextModeEnum.Raw;
			this.lblShotClock.Font = new System.Drawing.Font("Arial", 28f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))));
			this.lblShotClock.ForeColor = System.Drawing.Color.Black;
			this.lblShotClock.Location = new System.Drawing.Point(335, 396);
			this.lblShotClock.Name = "lblShotClock";
			this.lblShotClock.Size = new System.Drawing.Size(290, 49);
			this.lblShotClock.TabIndex = 16;
			this.lblShotClock.Text = "SHOT CLOCK";
			this.lblShotClock.TextAlign = ContentAlignment.MiddleCenter;
			this.lblShotClock.UseMnemonic = false;
			this.picScoreboardLogo.Location = new System.Drawing.Point(335, 396);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(290, 138);
			this.picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 772;
			this.picScoreboardLogo.TabStop = false;
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(643, 256);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 9;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1.0F;
			this.pnlRightIndicators.BackColor = System.Drawing.Color.Black;
			this.pnlRightIndicators.Controls.Add(this.lblRightDoubleBonus);
			this.pnlRightIndicators.Controls.Add(this.lblRightSingleBonus);
			this.pnlRightIndicators.Controls.Add(this.tsPossessionRight);
			this.pnlRightIndicators.Location = new System.Drawing.Point(531, 303);
			this.pnlRightIndicators.Name = "pnlRightIndicators";
			this.pnlRightIndicators.Size = new System.Drawing.Size(154, 52);
			this.pnlRightIndicators.TabIndex = 8;
			this.lblRightDoubleBonus.BackColor = System.Drawing.Color.Transparent;
			this.lblRightDoubleBonus.Font = new System.Drawing.Font("Arial", 28f, (FontStyle) FontStyle.Bold);
			this.lblRightDoubleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblRightDoubleBonus.Location = new System.Drawing.Point(3, 4);
			this.lblRightDoubleBonus.Name = "lblRightDoubleBonus";
			this.lblRightDoubleBonus.Size = new System.Drawing.Size(47, 45);
			this.lblRightDoubleBonus.TabIndex = 0;
			this.lblRightDoubleBonus.Text = "B";
			this.lblRightDoubleBonus.TextAlign = ContentAlignment.MiddleCenter;
			this.lblRightDoubleBonus.UseMnemonic = false;
			this.lblRightSingleBonus.BackColor = System.Drawing.Color.Transparent;
			this.lblRightSingleBonus.Font = new System.Drawing.Font("Arial", 28f, (FontStyle) FontStyle.Bold);
			this.lblRightSingleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblRightSingleBonus.Location = new System.Drawing.Point(45, 4);
			this.lblRightSingleBonus.Name = "lblRightSingleBonus";
			this.lblRightSingleBonus.Size = new System.Drawing.Size(47, 45);
			this.lblRightSingleBonus.TabIndex = 1;
			this.lblRightSingleBonus.Text = "B";
			this.lblRightSingleBonus.TextAlign = ContentAlignment.MiddleCenter;
			this.lblRightSingleBonus.UseMnemonic = false;
			this.tsPossessionRight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.tsPossessionRight.BorderColor = System.Drawing.Color.Black;
			this.tsPossessionRight.BorderWidth = 0;
			this.tsPossessionRight.Location = new System.Drawing.Point(118, 13);
			this.tsPossessionRight.Name = "tsPossessionRight";
			this.tsPossessionRight.Size = new System.Drawing.Size(27, 27);
			this.tsPossessionRight.TabIndex = 2;
			this.tsPossessionRight.TabStop = false;
			this.tsPossessionRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
			this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoRight.Location = new System.Drawing.Point(646, 82);
			this.picTeamLogoRight.Margin = new Padding(6, 0, 0, 0);
			this.picTeamLogoRight.Name = "picTeamLogoRight";
			this.picTeamLogoRight.Size = new System.Drawing.Size(310, 95);
			this.picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
			this.picTeamLogoRight.TabIndex = 788;
			this.picTeamLogoRight.TabStop = false;
			this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoLeft.Location = new System.Drawing.Point(4, 82);
			this.picTeamLogoLeft.Margin = new Padding(0, 0, 6, 0);
			this.picTeamLogoLeft.Name = "picTeamLogoLeft";
			this.picTeamLogoLeft.Size = new System.Drawing.Size(310, 95);
			this.picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
			this.picTeamLogoLeft.TabIndex = 792;
			this.picTeamLogoLeft.TabStop = false;
			this.pnlLeftIndicators.BackColor = System.Drawing.Color.Black;
			this.pnlLeftIndicators.Controls.Add(this.tsPossessionLeft);
			this.pnlLeftIndicators.Controls.Add(this.lblLeftSingleBonus);
			this.pnlLeftIndicators.Controls.Add(this.lblLeftDoubleBonus);
			this.pnlLeftIndicators.Location = new System.Drawing.Point(276, 303);
			this.pnlLeftIndicators.Name = "pnlLeftIndicators";
			this.pnlLeftIndicators.Size = new System.Drawing.Size(154, 52);
			this.pnlLeftIndicators.TabIndex = 5;
			this.tsPossessionLeft.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.tsPossessionLeft.BorderColor = System.Drawing.Color.Black;
			this.tsPossessionLeft.BorderWidth = 0;
			this.tsPossessionLeft.Location = new System.Drawing.Point(9, 13);
			this.tsPossessionLeft.Name = "tsPossessionLeft";
			this.tsPossessionLeft.Size = new System.Drawing.Size(27, 27);
			this.tsPossessionLeft.TabIndex = 0;
			this.tsPossessionLeft.TabStop = false;
			this.tsPossessionLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
			this.lblLeftSingleBonus.BackColor = System.Drawing.Color.Transparent;
			this.lblLeftSingleBonus.Font = new System.Drawing.Font("Arial", 28f, (FontStyle) FontStyle.Bold);
			this.lblLeftSingleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblLeftSingleBonus.Location = new System.Drawing.Point(62, 4);
			this.lblLeftSingleBonus.Name = "lblLeftSingleBonus";
			this.lblLeftSingleBonus.Size = new System.Drawing.Size(47, 45);
			this.lblLeftSingleBonus.TabIndex = 1;
			this.lblLeftSingleBonus.Text = "B";
			this.lblLeftSingleBonus.TextAlign = ContentAlignment.MiddleCenter;
			this.lblLeftSingleBonus.UseMnemonic = false;
			this.lblLeftDoubleBonus.BackColor = System.Drawing.Color.Transparent;
			this.lblLeftDoubleBonus.Font = new System.Drawing.Font("Arial", 28f, (FontStyle) FontStyle.Bold);
			this.lblLeftDoubleBonus.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblLeftDoubleBonus.Location = new System.Drawing.Point(104, 4);
			this.lblLeftDoubleBonus.Name = "lblLeftDoubleBonus";
			this.lblLeftDoubleBonus.Size = new System.Drawing.Size(47, 45);
			this.lblLeftDoubleBonus.TabIndex = 2;
			this.lblLeftDoubleBonus.Text = "B";
			this.lblLeftDoubleBonus.TextAlign = ContentAlignment.MiddleCenter;
			this.lblLeftDoubleBonus.UseMnemonic = false;
			this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))), GraphicsUnit.Point, Convert.ToByte(0));
			this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(646, 183);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(310, 60);
			this.lblTeamNameRight.TabIndex = 10;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
			this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))), GraphicsUnit.Point, Convert.ToByte(0));
			this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(4, 183);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(310, 60);
			this.lblTeamNameLeft.TabIndex = 3;
			this.lblTeamNameLeft.Text = "Team 1gy";
			this.lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			this.tlpTop.ColumnCount = 3;
			this.tlpTop.ColumnStyles.Add(new ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0F));
			this.tlpTop.ColumnStyles.Add(new ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0F));
			this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0F));
			this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
			this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
			this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
			this.tlpTop.Location = new System.Drawing.Point(7, 7);
			this.tlpTop.Name = "tlpTop";
			this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0F));
			this.tlpTop.Size = new System.Drawing.Size(946, 68);
			this.tlpTop.TabIndex = 0;
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
			this.cdTopDisplayContent.Dock = DockStyle.Fill;
			this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
			this.cdTopDisplayContent.Margin = new Padding(0);
			this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 68);
			this.cdTopDisplayContent.TabIndex = 0;
			this.cdTopDisplayContent.TabStop = false;
			this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
			this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
			this.picPictureTopRightPicture.Margin = new Padding(6, 0, 0, 0);
			this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
			this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 68);
			this.picPictureTopRightPicture.SizeMode = PictureBoxSizeMode.Zoom;
			this.picPictureTopRightPicture.TabIndex = 760;
			this.picPictureTopRightPicture.TabStop = false;
			this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
			this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
			this.picPictureTopLeftPicture.Margin = new Padding(0, 0, 6, 0);
			this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
			this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 68);
			this.picPictureTopLeftPicture.SizeMode = PictureBoxSizeMode.Zoom;
			this.picPictureTopLeftPicture.TabIndex = 759;
			this.picPictureTopLeftPicture.TabStop = false;
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.ledtMainClock.FontSize = 90;
			this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
			this.ledtMainClock.Location = new System.Drawing.Point(338, 91);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 9;
			this.ledtMainClock.PaddingSeparator = 13;
			this.ledtMainClock.PaddingVertical = 6;
			this.ledtMainClock.Parts = new long[]{99L, 99L};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(284, 102);
			this.ledtMainClock.Spacing = 15;
			this.ledtMainClock.TabIndex = 1;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = LEDTime.TextModeEnum.Interpreted;
			this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
			this.lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednLeftFouls.FontSize = 73;
			this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednLeftFouls.Location = new System.Drawing.Point(58, 449);
			this.lednLeftFouls.MaxValue = 19L;
			this.lednLeftFouls.Name = "lednLeftFouls";
			this.lednLeftFouls.PaddingHoriz = 6;
			this.lednLeftFouls.PaddingVertical = 5;
			this.lednLeftFouls.Size = new System.Drawing.Size(77, 83);
			this.lednLeftFouls.Spacing = 15;
			this.lednLeftFouls.TabIndex = 13;
			this.lednLeftFouls.Text = "19";
			this.lednLeftTol.BackColor = System.Drawing.Color.Black;
			this.lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednLeftTol.FontSize = 73;
			this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednLeftTol.Location = new System.Drawing.Point(231, 449);
			this.lednLeftTol.MaxValue = 9L;
			this.lednLeftTol.Name = "lednLeftTol";
			this.lednLeftTol.PaddingHoriz = 6;
			this.lednLeftTol.PaddingVertical = 5;
			this.lednLeftTol.Size = new System.Drawing.Size(53, 83);
			this.lednLeftTol.Spacing = 10;
			this.lednLeftTol.TabIndex = 15;
			this.lednLeftTol.Text = "9";
			this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 28f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))));
			this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(190, 396);
			this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
			this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(135, 49);
			this.lblLeftTimeoutsLeft.TabIndex = 14;
			this.lblLeftTimeoutsLeft.Text = "T.O.L";
			this.lblLeftTimeoutsLeft.TextAlign = ContentAlignment.MiddleCenter;
			this.lblLeftTimeoutsLeft.UseMnemonic = false;
			this.lblLeftFouls.Font = new System.Drawing.Font("Arial", 28f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))));
			this.lblLeftFouls.ForeColor = System.Drawing.Color.Black;
			this.lblLeftFouls.Location = new System.Drawing.Point(11, 396);
			this.lblLeftFouls.Name = "lblLeftFouls";
			this.lblLeftFouls.Size = new System.Drawing.Size(170, 49);
			this.lblLeftFouls.TabIndex = 12;
			this.lblLeftFouls.Text = "FOULS";
			this.lblLeftFouls.TextAlign = ContentAlignment.MiddleCenter;
			this.lblLeftFouls.UseMnemonic = false;
			this.lednLeftScore.BackColor = System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednLeftScore.FontSize = 100;
			this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftScore.Location = new System.Drawing.Point(73, 249);
			this.lednLeftScore.MaxValue = 199L;
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 7;
			this.lednLeftScore.PaddingVertical = 6;
			this.lednLeftScore.Size = new System.Drawing.Size(172, 112);
			this.lednLeftScore.Spacing = 17;
			this.lednLeftScore.TabIndex = 4;
			this.lednLeftScore.Text = "199";
			this.lednRightFouls.BackColor = System.Drawing.Color.Black;
			this.lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednRightFouls.FontSize = 73;
			this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednRightFouls.Location = new System.Drawing.Point(827, 449);
			this.lednRightFouls.MaxValue = 19L;
			this.lednRightFouls.Name = "lednRightFouls";
			this.lednRightFouls.PaddingHoriz = 6;
			this.lednRightFouls.PaddingVertical = 5;
			this.lednRightFouls.Size = new System.Drawing.Size(77, 83);
			this.lednRightFouls.Spacing = 15;
			this.lednRightFouls.TabIndex = 21;
			this.lednRightFouls.Text = "19";
			this.lednRightTol.BackColor = System.Drawing.Color.Black;
			this.lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednRightTol.FontSize = 73;
			this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednRightTol.Location = new System.Drawing.Point(676, 449);
			this.lednRightTol.MaxValue = 9L;
			this.lednRightTol.Name = "lednRightTol";
			this.lednRightTol.PaddingHoriz = 6;
			this.lednRightTol.PaddingVertical = 5;
			this.lednRightTol.Size = new System.Drawing.Size(53, 83);
			this.lednRightTol.Spacing = 10;
			this.lednRightTol.TabIndex = 19;
			this.lednRightTol.Text = "9";
			this.lblRightFouls.Font = new System.Drawing.Font("Arial", 28f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))));
			this.lblRightFouls.ForeColor = System.Drawing.Color.Black;
			this.lblRightFouls.Location = new System.Drawing.Point(780, 396);
			this.lblRightFouls.Name = "lblRightFouls";
			this.lblRightFouls.Size = new System.Drawing.Size(170, 49);
			this.lblRightFouls.TabIndex = 20;
			this.lblRightFouls.Text = "FOULS";
			this.lblRightFouls.TextAlign = ContentAlignment.MiddleCenter;
			this.lblRightFouls.UseMnemonic = false;
			this.lblPeriod.Font = new System.Drawing.Font("Arial", 28f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))));
			this.lblPeriod.ForeColor = System.Drawing.Color.Black;
			this.lblPeriod.Location = new System.Drawing.Point(338, 235);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(284, 49);
			this.lblPeriod.TabIndex = 6;
			this.lblPeriod.Text = "PERIOD";
			this.lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
			this.lblPeriod.UseMnemonic = false;
			this.lednRightScore.BackColor = System.Drawing.Color.Black;
			this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednRightScore.FontSize = 100;
			this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightScore.Location = new System.Drawing.Point(715, 249);
			this.lednRightScore.MaxValue = 199L;
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 7;
			this.lednRightScore.PaddingVertical = 6;
			this.lednRightScore.Size = new System.Drawing.Size(172, 112);
			this.lednRightScore.Spacing = 17;
			this.lednRightScore.TabIndex = 11;
			this.lednRightScore.Text = "199";
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10f, (FontStyle) FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(330, 208);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(300, 20);
			this.lblCreatedBy.TabIndex = 2;
			this.lblCreatedBy.Text = "www.norrirex.com";
			this.lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 28f, ((FontStyle) ((FontStyle.Bold | FontStyle.Underline))));
			this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(635, 396);
			this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
			this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(135, 49);
			this.lblRightTimeoutsLeft.TabIndex = 18;
			this.lblRightTimeoutsLeft.Text = "T.O.L";
			this.lblRightTimeoutsLeft.TextAlign = ContentAlignment.MiddleCenter;
			this.lblRightTimeoutsLeft.UseMnemonic = false;
			this.lednPeriod.BackColor = System.Drawing.Color.Black;
			this.lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.lednPeriod.FontSize = 73;
			this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednPeriod.Location = new System.Drawing.Point(454, 288);
			this.lednPeriod.MaxValue = 9L;
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 6;
			this.lednPeriod.PaddingVertical = 5;
			this.lednPeriod.Size = new System.Drawing.Size(53, 83);
			this.lednPeriod.Spacing = 5;
			this.lednPeriod.TabIndex = 7;
			this.lednPeriod.Text = "9";
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[]{this.shpMainClockBorder});
			this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
			this.ShapeContainer1.TabIndex = 795;
			this.ShapeContainer1.TabStop = false;
			this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
			this.shpMainClockBorder.BorderWidth = 6;
			this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Location = new System.Drawing.Point(330, 83);
			this.shpMainClockBorder.Name = "shpMainClockBorder";
			this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Size = new System.Drawing.Size(300, 118);
			this.pspMainVideo.BackColor = System.Drawing.Color.Transparent;
			this.pspMainVideo.Controls.Add(this.mpVideo);
            this.pspMainVideo.Dock = DockStyle.Fill;
			this.pspMainVideo.DoubleBuffered = false;
			this.pspMainVideo.Location = new System.Drawing.Point(0, 0);
			this.pspMainVideo.Name = "pspMainVideo";
			this.pspMainVideo.Size = new System.Drawing.Size(960, 540);
			this.pspMainVideo.TabIndex = 1;
			this.mpVideo.Dock = DockStyle.Fill;
			this.mpVideo.Location = new System.Drawing.Point(0, 0);
			this.mpVideo.LoopMedia = false;
			this.mpVideo.Name = "mpVideo";
			this.mpVideo.Position = 0.0;
			this.mpVideo.Size = new System.Drawing.Size(960, 540);
			this.mpVideo.TabIndex = 1;
			this.mpVideo.URL = "";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(960, 540);
			this.Controls.Add(psMain);
			this.Cursor = Cursors.Cross;
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "frmDisplayScreenWithoutPlayerFouls";
			this.Text = "Control Screen - Basketball Scoreboard Premier";
            this.psMain.ResumeLayout(false);
			this.pspMainScoreboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.picScoreboardLogo)).EndInit();
			this.pnlRightIndicators.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.picTeamLogoRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.picTeamLogoLeft)).EndInit();
			this.pnlLeftIndicators.ResumeLayout(false);
			this.tlpTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.picPictureTopRightPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.picPictureTopLeftPicture)).EndInit();
			this.pspMainVideo.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private GALRARIX.Common.PanelStack _psMain;
		internal virtual GALRARIX.Common.PanelStack psMain
		{
			get => _psMain;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _psMain = value;
		}
		private GALRARIX.Common.PanelStackPanel _pspMainScoreboard;
		internal virtual GALRARIX.Common.PanelStackPanel pspMainScoreboard
		{
			get => _pspMainScoreboard;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = pspMainScoreboard_SizeChanged;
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
		private GALRARIX.Common.PanelStackPanel _pspMainVideo;
		internal virtual GALRARIX.Common.PanelStackPanel pspMainVideo
		{
			get => _pspMainVideo;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _pspMainVideo = value;
		}
		private GALRARIX.Common.MediaPlayer _mpVideo;
		internal virtual GALRARIX.Common.MediaPlayer mpVideo
		{
			get => _mpVideo;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _mpVideo = value;
		}
		private Label _lblShotClock;
		internal virtual Label lblShotClock
		{
			get => _lblShotClock;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblShotClock = value;
		}
		private Panel _pnlRightIndicators;
		internal virtual Panel pnlRightIndicators
		{
			get => _pnlRightIndicators;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _pnlRightIndicators = value;
		}
		private Label _lblRightDoubleBonus;
		internal virtual Label lblRightDoubleBonus
		{
			get => _lblRightDoubleBonus;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblRightDoubleBonus = value;
		}
		private Label _lblRightSingleBonus;
		internal virtual Label lblRightSingleBonus
		{
			get => _lblRightSingleBonus;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblRightSingleBonus = value;
		}
		private GALRARIX.Common.TriangleShape _tsPossessionRight;
		internal virtual GALRARIX.Common.TriangleShape tsPossessionRight
		{
			get => _tsPossessionRight;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = tsPossessionRight_Click;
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
		private PictureBox _picTeamLogoRight;
		internal virtual PictureBox picTeamLogoRight
		{
			get => _picTeamLogoRight;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _picTeamLogoRight = value;
		}
		private PictureBox _picTeamLogoLeft;
		internal virtual PictureBox picTeamLogoLeft
		{
			get => _picTeamLogoLeft;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _picTeamLogoLeft = value;
		}
		private Panel _pnlLeftIndicators;
		internal virtual Panel pnlLeftIndicators
		{
			get => _pnlLeftIndicators;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _pnlLeftIndicators = value;
		}
		private GALRARIX.Common.TriangleShape _tsPossessionLeft;
		internal virtual GALRARIX.Common.TriangleShape tsPossessionLeft
		{
			get => _tsPossessionLeft;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = tsPossessionLeft_Click;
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
		private Label _lblLeftSingleBonus;
		internal virtual Label lblLeftSingleBonus
		{
			get => _lblLeftSingleBonus;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblLeftSingleBonus = value;
		}
		private Label _lblLeftDoubleBonus;
		internal virtual Label lblLeftDoubleBonus
		{
			get => _lblLeftDoubleBonus;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblLeftDoubleBonus = value;
		}
		private Label _lblTeamNameRight;
		internal virtual Label lblTeamNameRight
		{
			get => _lblTeamNameRight;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblTeamNameRight = value;
		}
		private Label _lblTeamNameLeft;
		internal virtual Label lblTeamNameLeft
		{
			get => _lblTeamNameLeft;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblTeamNameLeft = value;
		}
		private TableLayoutPanel _tlpTop;
		internal virtual TableLayoutPanel tlpTop
		{
			get => _tlpTop;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _tlpTop = value;
		}
		private GALRARIX.Common.ContentDisplay _cdTopDisplayContent;
		internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent
		{
			get => _cdTopDisplayContent;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _cdTopDisplayContent = value;
		}
		private PictureBox _picPictureTopRightPicture;
		internal virtual PictureBox picPictureTopRightPicture
		{
			get => _picPictureTopRightPicture;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _picPictureTopRightPicture = value;
		}
		private PictureBox _picPictureTopLeftPicture;
		internal virtual PictureBox picPictureTopLeftPicture
		{
			get => _picPictureTopLeftPicture;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _picPictureTopLeftPicture = value;
		}
		private PictureBox _picScoreboardLogo;
		internal virtual PictureBox picScoreboardLogo
		{
			get => _picScoreboardLogo;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _picScoreboardLogo = value;
		}
		private GALRARIX.LED.LEDTime _ledtMainClock;
		internal virtual GALRARIX.LED.LEDTime ledtMainClock
		{
			get => _ledtMainClock;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave -= handlerLeave;
					_ledtMainClock.Enter -= handlerEnter;
				}
				_ledtMainClock = value;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave += handlerLeave;
					_ledtMainClock.Enter += handlerEnter;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednLeftFouls;
		internal virtual GALRARIX.LED.LEDNumber lednLeftFouls
		{
			get => _lednLeftFouls;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednLeftFouls != null)
				{
					_lednLeftFouls.Leave -= handlerLeave;
					_lednLeftFouls.Enter -= handlerEnter;
				}
				_lednLeftFouls = value;
				if (_lednLeftFouls != null)
				{
					_lednLeftFouls.Leave += handlerLeave;
					_lednLeftFouls.Enter += handlerEnter;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednLeftTol;
		internal virtual GALRARIX.LED.LEDNumber lednLeftTol
		{
			get => _lednLeftTol;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednLeftTol != null)
				{
					_lednLeftTol.Leave -= handlerLeave;
					_lednLeftTol.Enter -= handlerEnter;
				}
				_lednLeftTol = value;
				if (_lednLeftTol != null)
				{
					_lednLeftTol.Leave += handlerLeave;
					_lednLeftTol.Enter += handlerEnter;
				}
			}
		}
		private Label _lblLeftTimeoutsLeft;
		internal virtual Label lblLeftTimeoutsLeft
		{
			get => _lblLeftTimeoutsLeft;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblLeftTimeoutsLeft = value;
		}
		private Label _lblLeftFouls;
		internal virtual Label lblLeftFouls
		{
			get => _lblLeftFouls;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblLeftFouls = value;
		}
		private GALRARIX.LED.LEDNumber _lednLeftScore;
		internal virtual GALRARIX.LED.LEDNumber lednLeftScore
		{
			get => _lednLeftScore;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave -= handlerLeave;
					_lednLeftScore.Enter -= handlerEnter;
				}
				_lednLeftScore = value;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave += handlerLeave;
					_lednLeftScore.Enter += handlerEnter;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednRightFouls;
		internal virtual GALRARIX.LED.LEDNumber lednRightFouls
		{
			get => _lednRightFouls;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednRightFouls != null)
				{
					_lednRightFouls.Leave -= handlerLeave;
					_lednRightFouls.Enter -= handlerEnter;
				}
				_lednRightFouls = value;
				if (_lednRightFouls != null)
				{
					_lednRightFouls.Leave += handlerLeave;
					_lednRightFouls.Enter += handlerEnter;
				}
			}
		}
		private GALRARIX.LED.LEDNumber _lednRightTol;
		internal virtual GALRARIX.LED.LEDNumber lednRightTol
		{
			get => _lednRightTol;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednRightTol != null)
				{
					_lednRightTol.Leave -= handlerLeave;
					_lednRightTol.Enter -= handlerEnter;
				}
				_lednRightTol = value;
				if (_lednRightTol != null)
				{
					_lednRightTol.Leave += handlerLeave;
					_lednRightTol.Enter += handlerEnter;
				}
			}
		}
		private Label _lblRightFouls;
		internal virtual Label lblRightFouls
		{
			get => _lblRightFouls;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblRightFouls = value;
		}
		private Label _lblPeriod;
		internal virtual Label lblPeriod
		{
			get => _lblPeriod;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblPeriod = value;
		}
		private GALRARIX.LED.LEDNumber _lednRightScore;
		internal virtual GALRARIX.LED.LEDNumber lednRightScore
		{
			get => _lednRightScore;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave -= handlerLeave;
					_lednRightScore.Enter -= handlerEnter;
				}
				_lednRightScore = value;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave += handlerLeave;
					_lednRightScore.Enter += handlerEnter;
				}
			}
		}
		private GALRARIX.LED.LEDTime _ledtShotClock;
		internal virtual GALRARIX.LED.LEDTime ledtShotClock
		{
			get => _ledtShotClock;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave -= handlerLeave;
					_ledtShotClock.Enter -= handlerEnter;
				}
				_ledtShotClock = value;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave += handlerLeave;
					_ledtShotClock.Enter += handlerEnter;
				}
			}
		}
		private Label _lblCreatedBy;
		internal virtual Label lblCreatedBy
		{
			get => _lblCreatedBy;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblCreatedBy = value;
		}
		private Label _lblRightTimeoutsLeft;
		internal virtual Label lblRightTimeoutsLeft
		{
			get => _lblRightTimeoutsLeft;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _lblRightTimeoutsLeft = value;
		}
		private GALRARIX.LED.LEDNumber _lednPeriod;
		internal virtual GALRARIX.LED.LEDNumber lednPeriod
		{
			get => _lednPeriod;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handlerLeave = HighlightElement_Leave;
				EventHandler handlerEnter = HighlightElement_Enter;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave -= handlerLeave;
					_lednPeriod.Enter -= handlerEnter;
				}
				_lednPeriod = value;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave += handlerLeave;
					_lednPeriod.Enter += handlerEnter;
				}
			}
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get => _ShapeContainer1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _ShapeContainer1 = value;
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
		{
			get => _shpMainClockBorder;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _shpMainClockBorder = value;
		}
		private GALRARIX.Common.Highlight _ctlHighlight;
		internal virtual GALRARIX.Common.Highlight ctlHighlight
		{
			get => _ctlHighlight;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set => _ctlHighlight = value;
		}

		#endregion
	}
}
