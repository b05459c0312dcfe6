using System.Diagnostics;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    partial class frmControlScreen
    {
        /// <summary>
        /// The control screen's layout: team columns at the sides, the period clock with its buttons in
        /// the middle, shot clock, period and possession below it, player fouls and the other actions
        /// at the bottom. Controls are assigned through their properties, which wire their events.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.lblMainClockSource = new System.Windows.Forms.Label();
            this.ledtMainClock = new GALRARIX.LED.LEDTime();
            this.lblMainClockRunningState = new System.Windows.Forms.Label();
            this.btnTimeout1 = new System.Windows.Forms.Button();
            this.btnTimeout2 = new System.Windows.Forms.Button();
            this.btnSoundBuzzer = new System.Windows.Forms.Button();
            this.btnCorrection = new System.Windows.Forms.Button();
            this.btnMainClockStart = new System.Windows.Forms.Button();
            this.btnMainClockStop = new System.Windows.Forms.Button();
            this.btnMainClockReset = new System.Windows.Forms.Button();
            this.btnMainClockToggleTimeOfDay = new System.Windows.Forms.Button();
            this.lblLeftScore = new System.Windows.Forms.Label();
            this.lednLeftScore = new GALRARIX.LED.LEDNumber();
            this.btnLeftScorePlus1 = new System.Windows.Forms.Button();
            this.btnLeftScorePlus2 = new System.Windows.Forms.Button();
            this.btnLeftScorePlus3 = new System.Windows.Forms.Button();
            this.btnLeftScoreMinus1 = new System.Windows.Forms.Button();
            this.lblLeftFouls = new System.Windows.Forms.Label();
            this.lednLeftFouls = new GALRARIX.LED.LEDNumber();
            this.btnLeftFoulsPlus1 = new System.Windows.Forms.Button();
            this.btnLeftFoulsMinus1 = new System.Windows.Forms.Button();
            this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
            this.lednLeftTol = new GALRARIX.LED.LEDNumber();
            this.btnLeftTolPlus1 = new System.Windows.Forms.Button();
            this.btnLeftTolMinus1 = new System.Windows.Forms.Button();
            this.lblRightScore = new System.Windows.Forms.Label();
            this.lednRightScore = new GALRARIX.LED.LEDNumber();
            this.btnRightScorePlus1 = new System.Windows.Forms.Button();
            this.btnRightScorePlus2 = new System.Windows.Forms.Button();
            this.btnRightScorePlus3 = new System.Windows.Forms.Button();
            this.btnRightScoreMinus1 = new System.Windows.Forms.Button();
            this.lblRightFouls = new System.Windows.Forms.Label();
            this.lednRightFouls = new GALRARIX.LED.LEDNumber();
            this.btnRightFoulsPlus1 = new System.Windows.Forms.Button();
            this.btnRightFoulsMinus1 = new System.Windows.Forms.Button();
            this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
            this.lednRightTol = new GALRARIX.LED.LEDNumber();
            this.btnRightTolPlus1 = new System.Windows.Forms.Button();
            this.btnRightTolMinus1 = new System.Windows.Forms.Button();
            this.lblShotClock = new System.Windows.Forms.Label();
            this.ledtShotClock = new GALRARIX.LED.LEDTime();
            this.lblShotClockRunningState = new System.Windows.Forms.Label();
            this.btnShotClockReset1 = new System.Windows.Forms.Button();
            this.btnShotClockReset2 = new System.Windows.Forms.Button();
            this.btnShotClockStart = new System.Windows.Forms.Button();
            this.btnShotClockStop = new System.Windows.Forms.Button();
            this.picScoreboardLogoNoShotClock = new System.Windows.Forms.PictureBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lednPeriod = new GALRARIX.LED.LEDNumber();
            this.btnPeriodPlus1 = new System.Windows.Forms.Button();
            this.btnPeriodMinus1 = new System.Windows.Forms.Button();
            this.lblPossession = new System.Windows.Forms.Label();
            this.btnPossessionLeft = new GALRARIX.Common.ButtonTriangleContent();
            this.btnPossessionNone = new System.Windows.Forms.Button();
            this.btnPossessionRight = new GALRARIX.Common.ButtonTriangleContent();
            this.lblBonus = new System.Windows.Forms.Label();
            this.lblPlayerNumber = new System.Windows.Forms.Label();
            this.lednPlayerNumber = new GALRARIX.LED.LEDNumber();
            this.lblPlayerFoul = new System.Windows.Forms.Label();
            this.lednPlayerFouls = new GALRARIX.LED.LEDNumber();
            this.btnEnterPlayerFouls = new System.Windows.Forms.Button();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.vpcVideoPlayerControl = new GALRARIX.Common.VideoPlayerControl();
            this.btnChoosePlayersOnCourt = new System.Windows.Forms.Button();
            this.btnResetTeamFouls = new System.Windows.Forms.Button();
            this.btnShowScoreboard = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnNewGame = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.ctlHighlight = new GALRARIX.Common.Highlight();
            this.shpLeftDoubleBonus = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.shpLeftSingleBonus = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.shpRightSingleBonus = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.shpRightDoubleBonus = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoShotClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
            this.SuspendLayout();
            //
            // picTeamLogoLeft
            //
            this.picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.Location = new System.Drawing.Point(10, 4);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(140, 60);
            this.picTeamLogoLeft.TabIndex = 0;
            //
            // cdTopDisplayContent
            //
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12f);
            this.cdTopDisplayContent.TabStop = false;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(250, 4);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Size = new System.Drawing.Size(460, 50);
            //
            // picTeamLogoRight
            //
            this.picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.Location = new System.Drawing.Point(810, 4);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(140, 60);
            this.picTeamLogoRight.TabIndex = 1;
            //
            // lblCreatedBy
            //
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            this.lblCreatedBy.Location = new System.Drawing.Point(330, 56);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(300, 18);
            this.lblCreatedBy.TabIndex = 2;
            this.lblCreatedBy.Text = "";
            //
            // lblTeamNameLeft
            //
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(10, 70);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(205, 32);
            this.lblTeamNameLeft.TabIndex = 3;
            this.lblTeamNameLeft.Text = "HOME";
            //
            // lblTeamNameRight
            //
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            this.lblTeamNameRight.Location = new System.Drawing.Point(745, 70);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(205, 32);
            this.lblTeamNameRight.TabIndex = 4;
            this.lblTeamNameRight.Text = "GUEST";
            //
            // lblMainClockSource
            //
            this.lblMainClockSource.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblMainClockSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMainClockSource.Location = new System.Drawing.Point(338, 76);
            this.lblMainClockSource.Name = "lblMainClockSource";
            this.lblMainClockSource.Size = new System.Drawing.Size(284, 20);
            this.lblMainClockSource.TabIndex = 5;
            this.lblMainClockSource.Text = "PERIOD TIME";
            //
            // ledtMainClock
            //
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontSize = 90;
            this.ledtMainClock.ForeColor = System.Drawing.Color.Yellow;
            this.ledtMainClock.PaddingHoriz = 10;
            this.ledtMainClock.PaddingSeparator = 12;
            this.ledtMainClock.PaddingVertical = 6;
            this.ledtMainClock.Parts = new long[] {99L, 99L};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.Yellow;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Spacing = 15;
            this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtMainClock.Location = new System.Drawing.Point(338, 98);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.Size = new System.Drawing.Size(284, 102);
            this.ledtMainClock.TabIndex = 6;
            this.ledtMainClock.Text = "20:00";
            //
            // lblMainClockRunningState
            //
            this.lblMainClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMainClockRunningState.Location = new System.Drawing.Point(338, 202);
            this.lblMainClockRunningState.Name = "lblMainClockRunningState";
            this.lblMainClockRunningState.Size = new System.Drawing.Size(284, 20);
            this.lblMainClockRunningState.TabIndex = 7;
            this.lblMainClockRunningState.Text = "";
            //
            // btnTimeout1
            //
            this.btnTimeout1.Location = new System.Drawing.Point(226, 98);
            this.btnTimeout1.Name = "btnTimeout1";
            this.btnTimeout1.Size = new System.Drawing.Size(106, 48);
            this.btnTimeout1.TabIndex = 8;
            this.btnTimeout1.Text = "Timeout 1";
            this.btnTimeout1.UseVisualStyleBackColor = true;
            //
            // btnTimeout2
            //
            this.btnTimeout2.Location = new System.Drawing.Point(226, 152);
            this.btnTimeout2.Name = "btnTimeout2";
            this.btnTimeout2.Size = new System.Drawing.Size(106, 48);
            this.btnTimeout2.TabIndex = 9;
            this.btnTimeout2.Text = "Timeout 2";
            this.btnTimeout2.UseVisualStyleBackColor = true;
            //
            // btnSoundBuzzer
            //
            this.btnSoundBuzzer.Location = new System.Drawing.Point(628, 98);
            this.btnSoundBuzzer.Name = "btnSoundBuzzer";
            this.btnSoundBuzzer.Size = new System.Drawing.Size(106, 48);
            this.btnSoundBuzzer.TabIndex = 10;
            this.btnSoundBuzzer.Text = "Buzzer";
            this.btnSoundBuzzer.UseVisualStyleBackColor = true;
            //
            // btnCorrection
            //
            this.btnCorrection.Location = new System.Drawing.Point(628, 152);
            this.btnCorrection.Name = "btnCorrection";
            this.btnCorrection.Size = new System.Drawing.Size(106, 48);
            this.btnCorrection.TabIndex = 11;
            this.btnCorrection.Text = "Correction";
            this.btnCorrection.UseVisualStyleBackColor = true;
            //
            // btnMainClockStart
            //
            this.btnMainClockStart.Location = new System.Drawing.Point(300, 226);
            this.btnMainClockStart.Name = "btnMainClockStart";
            this.btnMainClockStart.Size = new System.Drawing.Size(85, 34);
            this.btnMainClockStart.TabIndex = 12;
            this.btnMainClockStart.Text = "Start";
            this.btnMainClockStart.UseVisualStyleBackColor = true;
            //
            // btnMainClockStop
            //
            this.btnMainClockStop.Location = new System.Drawing.Point(390, 226);
            this.btnMainClockStop.Name = "btnMainClockStop";
            this.btnMainClockStop.Size = new System.Drawing.Size(85, 34);
            this.btnMainClockStop.TabIndex = 13;
            this.btnMainClockStop.Text = "Stop";
            this.btnMainClockStop.UseVisualStyleBackColor = true;
            //
            // btnMainClockReset
            //
            this.btnMainClockReset.Location = new System.Drawing.Point(480, 226);
            this.btnMainClockReset.Name = "btnMainClockReset";
            this.btnMainClockReset.Size = new System.Drawing.Size(85, 34);
            this.btnMainClockReset.TabIndex = 14;
            this.btnMainClockReset.Text = "Reset";
            this.btnMainClockReset.UseVisualStyleBackColor = true;
            //
            // btnMainClockToggleTimeOfDay
            //
            this.btnMainClockToggleTimeOfDay.Location = new System.Drawing.Point(570, 226);
            this.btnMainClockToggleTimeOfDay.Name = "btnMainClockToggleTimeOfDay";
            this.btnMainClockToggleTimeOfDay.Size = new System.Drawing.Size(130, 34);
            this.btnMainClockToggleTimeOfDay.TabIndex = 15;
            this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            this.btnMainClockToggleTimeOfDay.UseVisualStyleBackColor = true;
            //
            // lblLeftScore
            //
            this.lblLeftScore.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftScore.Location = new System.Drawing.Point(10, 110);
            this.lblLeftScore.Name = "lblLeftScore";
            this.lblLeftScore.Size = new System.Drawing.Size(118, 22);
            this.lblLeftScore.TabIndex = 16;
            this.lblLeftScore.Text = "SCORE";
            //
            // lednLeftScore
            //
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.FontSize = 70;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.PaddingHoriz = 6;
            this.lednLeftScore.PaddingVertical = 5;
            this.lednLeftScore.Spacing = 10;
            this.lednLeftScore.Location = new System.Drawing.Point(10, 134);
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.Size = new System.Drawing.Size(118, 80);
            this.lednLeftScore.TabIndex = 17;
            this.lednLeftScore.Text = "0";
            //
            // btnLeftScorePlus1
            //
            this.btnLeftScorePlus1.Location = new System.Drawing.Point(10, 218);
            this.btnLeftScorePlus1.Name = "btnLeftScorePlus1";
            this.btnLeftScorePlus1.Size = new System.Drawing.Size(45, 32);
            this.btnLeftScorePlus1.TabIndex = 18;
            this.btnLeftScorePlus1.Text = "+1";
            this.btnLeftScorePlus1.UseVisualStyleBackColor = true;
            //
            // btnLeftScorePlus2
            //
            this.btnLeftScorePlus2.Location = new System.Drawing.Point(58, 218);
            this.btnLeftScorePlus2.Name = "btnLeftScorePlus2";
            this.btnLeftScorePlus2.Size = new System.Drawing.Size(45, 32);
            this.btnLeftScorePlus2.TabIndex = 19;
            this.btnLeftScorePlus2.Text = "+2";
            this.btnLeftScorePlus2.UseVisualStyleBackColor = true;
            //
            // btnLeftScorePlus3
            //
            this.btnLeftScorePlus3.Location = new System.Drawing.Point(106, 218);
            this.btnLeftScorePlus3.Name = "btnLeftScorePlus3";
            this.btnLeftScorePlus3.Size = new System.Drawing.Size(45, 32);
            this.btnLeftScorePlus3.TabIndex = 20;
            this.btnLeftScorePlus3.Text = "+3";
            this.btnLeftScorePlus3.UseVisualStyleBackColor = true;
            //
            // btnLeftScoreMinus1
            //
            this.btnLeftScoreMinus1.Location = new System.Drawing.Point(154, 218);
            this.btnLeftScoreMinus1.Name = "btnLeftScoreMinus1";
            this.btnLeftScoreMinus1.Size = new System.Drawing.Size(45, 32);
            this.btnLeftScoreMinus1.TabIndex = 21;
            this.btnLeftScoreMinus1.Text = "-1";
            this.btnLeftScoreMinus1.UseVisualStyleBackColor = true;
            //
            // lblLeftFouls
            //
            this.lblLeftFouls.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblLeftFouls.Location = new System.Drawing.Point(10, 258);
            this.lblLeftFouls.Name = "lblLeftFouls";
            this.lblLeftFouls.Size = new System.Drawing.Size(110, 22);
            this.lblLeftFouls.TabIndex = 22;
            this.lblLeftFouls.Text = "FOULS";
            //
            // lednLeftFouls
            //
            this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
            this.lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftFouls.FontSize = 60;
            this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftFouls.MaxValue = 19L;
            this.lednLeftFouls.PaddingHoriz = 6;
            this.lednLeftFouls.PaddingVertical = 5;
            this.lednLeftFouls.Spacing = 8;
            this.lednLeftFouls.Location = new System.Drawing.Point(10, 282);
            this.lednLeftFouls.Name = "lednLeftFouls";
            this.lednLeftFouls.Size = new System.Drawing.Size(60, 70);
            this.lednLeftFouls.TabIndex = 23;
            this.lednLeftFouls.Text = "0";
            //
            // btnLeftFoulsPlus1
            //
            this.btnLeftFoulsPlus1.Location = new System.Drawing.Point(74, 282);
            this.btnLeftFoulsPlus1.Name = "btnLeftFoulsPlus1";
            this.btnLeftFoulsPlus1.Size = new System.Drawing.Size(44, 33);
            this.btnLeftFoulsPlus1.TabIndex = 24;
            this.btnLeftFoulsPlus1.Text = "+1";
            this.btnLeftFoulsPlus1.UseVisualStyleBackColor = true;
            //
            // btnLeftFoulsMinus1
            //
            this.btnLeftFoulsMinus1.Location = new System.Drawing.Point(74, 319);
            this.btnLeftFoulsMinus1.Name = "btnLeftFoulsMinus1";
            this.btnLeftFoulsMinus1.Size = new System.Drawing.Size(44, 33);
            this.btnLeftFoulsMinus1.TabIndex = 25;
            this.btnLeftFoulsMinus1.Text = "-1";
            this.btnLeftFoulsMinus1.UseVisualStyleBackColor = true;
            //
            // lblLeftTimeoutsLeft
            //
            this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(130, 258);
            this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
            this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(110, 22);
            this.lblLeftTimeoutsLeft.TabIndex = 26;
            this.lblLeftTimeoutsLeft.Text = "T.O.L.";
            //
            // lednLeftTol
            //
            this.lednLeftTol.BackColor = System.Drawing.Color.Black;
            this.lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftTol.FontSize = 60;
            this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftTol.MaxValue = 9L;
            this.lednLeftTol.PaddingHoriz = 6;
            this.lednLeftTol.PaddingVertical = 5;
            this.lednLeftTol.Spacing = 8;
            this.lednLeftTol.Location = new System.Drawing.Point(130, 282);
            this.lednLeftTol.Name = "lednLeftTol";
            this.lednLeftTol.Size = new System.Drawing.Size(45, 70);
            this.lednLeftTol.TabIndex = 27;
            this.lednLeftTol.Text = "5";
            //
            // btnLeftTolPlus1
            //
            this.btnLeftTolPlus1.Location = new System.Drawing.Point(179, 282);
            this.btnLeftTolPlus1.Name = "btnLeftTolPlus1";
            this.btnLeftTolPlus1.Size = new System.Drawing.Size(44, 33);
            this.btnLeftTolPlus1.TabIndex = 28;
            this.btnLeftTolPlus1.Text = "+1";
            this.btnLeftTolPlus1.UseVisualStyleBackColor = true;
            //
            // btnLeftTolMinus1
            //
            this.btnLeftTolMinus1.Location = new System.Drawing.Point(179, 319);
            this.btnLeftTolMinus1.Name = "btnLeftTolMinus1";
            this.btnLeftTolMinus1.Size = new System.Drawing.Size(44, 33);
            this.btnLeftTolMinus1.TabIndex = 29;
            this.btnLeftTolMinus1.Text = "-1";
            this.btnLeftTolMinus1.UseVisualStyleBackColor = true;
            //
            // lblRightScore
            //
            this.lblRightScore.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightScore.Location = new System.Drawing.Point(832, 110);
            this.lblRightScore.Name = "lblRightScore";
            this.lblRightScore.Size = new System.Drawing.Size(118, 22);
            this.lblRightScore.TabIndex = 30;
            this.lblRightScore.Text = "SCORE";
            //
            // lednRightScore
            //
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightScore.FontSize = 70;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.PaddingHoriz = 6;
            this.lednRightScore.PaddingVertical = 5;
            this.lednRightScore.Spacing = 10;
            this.lednRightScore.Location = new System.Drawing.Point(832, 134);
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.Size = new System.Drawing.Size(118, 80);
            this.lednRightScore.TabIndex = 31;
            this.lednRightScore.Text = "0";
            //
            // btnRightScorePlus1
            //
            this.btnRightScorePlus1.Location = new System.Drawing.Point(905, 218);
            this.btnRightScorePlus1.Name = "btnRightScorePlus1";
            this.btnRightScorePlus1.Size = new System.Drawing.Size(45, 32);
            this.btnRightScorePlus1.TabIndex = 32;
            this.btnRightScorePlus1.Text = "+1";
            this.btnRightScorePlus1.UseVisualStyleBackColor = true;
            //
            // btnRightScorePlus2
            //
            this.btnRightScorePlus2.Location = new System.Drawing.Point(857, 218);
            this.btnRightScorePlus2.Name = "btnRightScorePlus2";
            this.btnRightScorePlus2.Size = new System.Drawing.Size(45, 32);
            this.btnRightScorePlus2.TabIndex = 33;
            this.btnRightScorePlus2.Text = "+2";
            this.btnRightScorePlus2.UseVisualStyleBackColor = true;
            //
            // btnRightScorePlus3
            //
            this.btnRightScorePlus3.Location = new System.Drawing.Point(809, 218);
            this.btnRightScorePlus3.Name = "btnRightScorePlus3";
            this.btnRightScorePlus3.Size = new System.Drawing.Size(45, 32);
            this.btnRightScorePlus3.TabIndex = 34;
            this.btnRightScorePlus3.Text = "+3";
            this.btnRightScorePlus3.UseVisualStyleBackColor = true;
            //
            // btnRightScoreMinus1
            //
            this.btnRightScoreMinus1.Location = new System.Drawing.Point(761, 218);
            this.btnRightScoreMinus1.Name = "btnRightScoreMinus1";
            this.btnRightScoreMinus1.Size = new System.Drawing.Size(45, 32);
            this.btnRightScoreMinus1.TabIndex = 35;
            this.btnRightScoreMinus1.Text = "-1";
            this.btnRightScoreMinus1.UseVisualStyleBackColor = true;
            //
            // lblRightFouls
            //
            this.lblRightFouls.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblRightFouls.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRightFouls.Location = new System.Drawing.Point(840, 258);
            this.lblRightFouls.Name = "lblRightFouls";
            this.lblRightFouls.Size = new System.Drawing.Size(110, 22);
            this.lblRightFouls.TabIndex = 36;
            this.lblRightFouls.Text = "FOULS";
            //
            // lednRightFouls
            //
            this.lednRightFouls.BackColor = System.Drawing.Color.Black;
            this.lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightFouls.FontSize = 60;
            this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightFouls.MaxValue = 19L;
            this.lednRightFouls.PaddingHoriz = 6;
            this.lednRightFouls.PaddingVertical = 5;
            this.lednRightFouls.Spacing = 8;
            this.lednRightFouls.Location = new System.Drawing.Point(890, 282);
            this.lednRightFouls.Name = "lednRightFouls";
            this.lednRightFouls.Size = new System.Drawing.Size(60, 70);
            this.lednRightFouls.TabIndex = 37;
            this.lednRightFouls.Text = "0";
            //
            // btnRightFoulsPlus1
            //
            this.btnRightFoulsPlus1.Location = new System.Drawing.Point(842, 282);
            this.btnRightFoulsPlus1.Name = "btnRightFoulsPlus1";
            this.btnRightFoulsPlus1.Size = new System.Drawing.Size(44, 33);
            this.btnRightFoulsPlus1.TabIndex = 38;
            this.btnRightFoulsPlus1.Text = "+1";
            this.btnRightFoulsPlus1.UseVisualStyleBackColor = true;
            //
            // btnRightFoulsMinus1
            //
            this.btnRightFoulsMinus1.Location = new System.Drawing.Point(842, 319);
            this.btnRightFoulsMinus1.Name = "btnRightFoulsMinus1";
            this.btnRightFoulsMinus1.Size = new System.Drawing.Size(44, 33);
            this.btnRightFoulsMinus1.TabIndex = 39;
            this.btnRightFoulsMinus1.Text = "-1";
            this.btnRightFoulsMinus1.UseVisualStyleBackColor = true;
            //
            // lblRightTimeoutsLeft
            //
            this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(720, 258);
            this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
            this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(110, 22);
            this.lblRightTimeoutsLeft.TabIndex = 40;
            this.lblRightTimeoutsLeft.Text = "T.O.L.";
            //
            // lednRightTol
            //
            this.lednRightTol.BackColor = System.Drawing.Color.Black;
            this.lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightTol.FontSize = 60;
            this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightTol.MaxValue = 9L;
            this.lednRightTol.PaddingHoriz = 6;
            this.lednRightTol.PaddingVertical = 5;
            this.lednRightTol.Spacing = 8;
            this.lednRightTol.Location = new System.Drawing.Point(785, 282);
            this.lednRightTol.Name = "lednRightTol";
            this.lednRightTol.Size = new System.Drawing.Size(45, 70);
            this.lednRightTol.TabIndex = 41;
            this.lednRightTol.Text = "5";
            //
            // btnRightTolPlus1
            //
            this.btnRightTolPlus1.Location = new System.Drawing.Point(737, 282);
            this.btnRightTolPlus1.Name = "btnRightTolPlus1";
            this.btnRightTolPlus1.Size = new System.Drawing.Size(44, 33);
            this.btnRightTolPlus1.TabIndex = 42;
            this.btnRightTolPlus1.Text = "+1";
            this.btnRightTolPlus1.UseVisualStyleBackColor = true;
            //
            // btnRightTolMinus1
            //
            this.btnRightTolMinus1.Location = new System.Drawing.Point(737, 319);
            this.btnRightTolMinus1.Name = "btnRightTolMinus1";
            this.btnRightTolMinus1.Size = new System.Drawing.Size(44, 33);
            this.btnRightTolMinus1.TabIndex = 43;
            this.btnRightTolMinus1.Text = "-1";
            this.btnRightTolMinus1.UseVisualStyleBackColor = true;
            //
            // lblShotClock
            //
            this.lblShotClock.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblShotClock.Location = new System.Drawing.Point(300, 270);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new System.Drawing.Size(200, 22);
            this.lblShotClock.TabIndex = 44;
            this.lblShotClock.Text = "SHOT";
            //
            // ledtShotClock
            //
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontSize = 60;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.PaddingHoriz = 7;
            this.ledtShotClock.PaddingSeparator = 6;
            this.ledtShotClock.PaddingVertical = 6;
            this.ledtShotClock.Parts = new long[] {9L, 9L};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Spacing = 6;
            this.ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
            this.ledtShotClock.Location = new System.Drawing.Point(300, 294);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.Size = new System.Drawing.Size(99, 72);
            this.ledtShotClock.TabIndex = 45;
            this.ledtShotClock.Text = "3 5";
            //
            // lblShotClockRunningState
            //
            this.lblShotClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClockRunningState.Location = new System.Drawing.Point(300, 368);
            this.lblShotClockRunningState.Name = "lblShotClockRunningState";
            this.lblShotClockRunningState.Size = new System.Drawing.Size(99, 20);
            this.lblShotClockRunningState.TabIndex = 46;
            this.lblShotClockRunningState.Text = "";
            //
            // btnShotClockReset1
            //
            this.btnShotClockReset1.Location = new System.Drawing.Point(405, 294);
            this.btnShotClockReset1.Name = "btnShotClockReset1";
            this.btnShotClockReset1.Size = new System.Drawing.Size(95, 34);
            this.btnShotClockReset1.TabIndex = 47;
            this.btnShotClockReset1.Text = "Reset (35)";
            this.btnShotClockReset1.UseVisualStyleBackColor = true;
            //
            // btnShotClockReset2
            //
            this.btnShotClockReset2.Location = new System.Drawing.Point(405, 332);
            this.btnShotClockReset2.Name = "btnShotClockReset2";
            this.btnShotClockReset2.Size = new System.Drawing.Size(95, 34);
            this.btnShotClockReset2.TabIndex = 48;
            this.btnShotClockReset2.Text = "Reset (24)";
            this.btnShotClockReset2.UseVisualStyleBackColor = true;
            //
            // btnShotClockStart
            //
            this.btnShotClockStart.Location = new System.Drawing.Point(300, 392);
            this.btnShotClockStart.Name = "btnShotClockStart";
            this.btnShotClockStart.Size = new System.Drawing.Size(97, 32);
            this.btnShotClockStart.TabIndex = 49;
            this.btnShotClockStart.Text = "Start";
            this.btnShotClockStart.UseVisualStyleBackColor = true;
            //
            // btnShotClockStop
            //
            this.btnShotClockStop.Location = new System.Drawing.Point(403, 392);
            this.btnShotClockStop.Name = "btnShotClockStop";
            this.btnShotClockStop.Size = new System.Drawing.Size(97, 32);
            this.btnShotClockStop.TabIndex = 50;
            this.btnShotClockStop.Text = "Stop";
            this.btnShotClockStop.UseVisualStyleBackColor = true;
            //
            // picScoreboardLogoNoShotClock
            //
            this.picScoreboardLogoNoShotClock.SizeMode = PictureBoxSizeMode.Zoom;
            this.picScoreboardLogoNoShotClock.Visible = false;
            this.picScoreboardLogoNoShotClock.Location = new System.Drawing.Point(300, 270);
            this.picScoreboardLogoNoShotClock.Name = "picScoreboardLogoNoShotClock";
            this.picScoreboardLogoNoShotClock.Size = new System.Drawing.Size(200, 154);
            this.picScoreboardLogoNoShotClock.TabIndex = 51;
            //
            // lblPeriod
            //
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblPeriod.Location = new System.Drawing.Point(520, 270);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(140, 22);
            this.lblPeriod.TabIndex = 52;
            this.lblPeriod.Text = "PERIOD";
            //
            // lednPeriod
            //
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednPeriod.FontSize = 60;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.PaddingHoriz = 6;
            this.lednPeriod.PaddingVertical = 5;
            this.lednPeriod.Spacing = 8;
            this.lednPeriod.Location = new System.Drawing.Point(520, 294);
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.Size = new System.Drawing.Size(45, 70);
            this.lednPeriod.TabIndex = 53;
            this.lednPeriod.Text = "1";
            //
            // btnPeriodPlus1
            //
            this.btnPeriodPlus1.Location = new System.Drawing.Point(569, 294);
            this.btnPeriodPlus1.Name = "btnPeriodPlus1";
            this.btnPeriodPlus1.Size = new System.Drawing.Size(48, 34);
            this.btnPeriodPlus1.TabIndex = 54;
            this.btnPeriodPlus1.Text = "+1";
            this.btnPeriodPlus1.UseVisualStyleBackColor = true;
            //
            // btnPeriodMinus1
            //
            this.btnPeriodMinus1.Location = new System.Drawing.Point(569, 332);
            this.btnPeriodMinus1.Name = "btnPeriodMinus1";
            this.btnPeriodMinus1.Size = new System.Drawing.Size(48, 34);
            this.btnPeriodMinus1.TabIndex = 55;
            this.btnPeriodMinus1.Text = "-1";
            this.btnPeriodMinus1.UseVisualStyleBackColor = true;
            //
            // lblPossession
            //
            this.lblPossession.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblPossession.Location = new System.Drawing.Point(520, 372);
            this.lblPossession.Name = "lblPossession";
            this.lblPossession.Size = new System.Drawing.Size(160, 22);
            this.lblPossession.TabIndex = 56;
            this.lblPossession.Text = "POSSESSION";
            //
            // btnPossessionLeft
            //
            this.btnPossessionLeft.ForeColor = System.Drawing.Color.Transparent;
            this.btnPossessionLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
            this.btnPossessionLeft.Location = new System.Drawing.Point(520, 396);
            this.btnPossessionLeft.Name = "btnPossessionLeft";
            this.btnPossessionLeft.Size = new System.Drawing.Size(44, 34);
            this.btnPossessionLeft.TabIndex = 57;
            this.btnPossessionLeft.Text = "";
            //
            // btnPossessionNone
            //
            this.btnPossessionNone.Location = new System.Drawing.Point(568, 396);
            this.btnPossessionNone.Name = "btnPossessionNone";
            this.btnPossessionNone.Size = new System.Drawing.Size(52, 34);
            this.btnPossessionNone.TabIndex = 58;
            this.btnPossessionNone.Text = "None";
            this.btnPossessionNone.UseVisualStyleBackColor = true;
            //
            // btnPossessionRight
            //
            this.btnPossessionRight.ForeColor = System.Drawing.Color.Transparent;
            this.btnPossessionRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
            this.btnPossessionRight.Location = new System.Drawing.Point(624, 396);
            this.btnPossessionRight.Name = "btnPossessionRight";
            this.btnPossessionRight.Size = new System.Drawing.Size(44, 34);
            this.btnPossessionRight.TabIndex = 59;
            this.btnPossessionRight.Text = "";
            //
            // lblBonus
            //
            this.lblBonus.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBonus.Location = new System.Drawing.Point(392, 436);
            this.lblBonus.Name = "lblBonus";
            this.lblBonus.Size = new System.Drawing.Size(176, 26);
            this.lblBonus.TabIndex = 60;
            this.lblBonus.Text = "BONUS";
            //
            // lblPlayerNumber
            //
            this.lblPlayerNumber.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblPlayerNumber.Location = new System.Drawing.Point(300, 470);
            this.lblPlayerNumber.Name = "lblPlayerNumber";
            this.lblPlayerNumber.Size = new System.Drawing.Size(96, 22);
            this.lblPlayerNumber.TabIndex = 61;
            this.lblPlayerNumber.Text = "PLAYER";
            //
            // lednPlayerNumber
            //
            this.lednPlayerNumber.BackColor = System.Drawing.Color.Black;
            this.lednPlayerNumber.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednPlayerNumber.FontSize = 50;
            this.lednPlayerNumber.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednPlayerNumber.MaxValue = 99L;
            this.lednPlayerNumber.PaddingHoriz = 6;
            this.lednPlayerNumber.PaddingVertical = 5;
            this.lednPlayerNumber.Spacing = 8;
            this.lednPlayerNumber.Location = new System.Drawing.Point(300, 494);
            this.lednPlayerNumber.Name = "lednPlayerNumber";
            this.lednPlayerNumber.Size = new System.Drawing.Size(76, 60);
            this.lednPlayerNumber.TabIndex = 62;
            this.lednPlayerNumber.Text = "";
            //
            // lblPlayerFoul
            //
            this.lblPlayerFoul.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            this.lblPlayerFoul.Location = new System.Drawing.Point(400, 470);
            this.lblPlayerFoul.Name = "lblPlayerFoul";
            this.lblPlayerFoul.Size = new System.Drawing.Size(96, 22);
            this.lblPlayerFoul.TabIndex = 63;
            this.lblPlayerFoul.Text = "FOULS";
            //
            // lednPlayerFouls
            //
            this.lednPlayerFouls.BackColor = System.Drawing.Color.Black;
            this.lednPlayerFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednPlayerFouls.FontSize = 50;
            this.lednPlayerFouls.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednPlayerFouls.MaxValue = 9L;
            this.lednPlayerFouls.PaddingHoriz = 6;
            this.lednPlayerFouls.PaddingVertical = 5;
            this.lednPlayerFouls.Spacing = 8;
            this.lednPlayerFouls.Location = new System.Drawing.Point(400, 494);
            this.lednPlayerFouls.Name = "lednPlayerFouls";
            this.lednPlayerFouls.Size = new System.Drawing.Size(40, 60);
            this.lednPlayerFouls.TabIndex = 64;
            this.lednPlayerFouls.Text = "";
            //
            // btnEnterPlayerFouls
            //
            this.btnEnterPlayerFouls.Location = new System.Drawing.Point(450, 494);
            this.btnEnterPlayerFouls.Name = "btnEnterPlayerFouls";
            this.btnEnterPlayerFouls.Size = new System.Drawing.Size(110, 40);
            this.btnEnterPlayerFouls.TabIndex = 65;
            this.btnEnterPlayerFouls.Text = "Enter Player Fouls";
            this.btnEnterPlayerFouls.UseVisualStyleBackColor = true;
            //
            // picScoreboardLogo
            //
            this.picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.Location = new System.Drawing.Point(580, 470);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(100, 84);
            this.picScoreboardLogo.TabIndex = 66;
            //
            // vpcVideoPlayerControl
            //
            this.vpcVideoPlayerControl.Location = new System.Drawing.Point(10, 370);
            this.vpcVideoPlayerControl.Name = "vpcVideoPlayerControl";
            this.vpcVideoPlayerControl.Size = new System.Drawing.Size(280, 184);
            this.vpcVideoPlayerControl.TabIndex = 67;
            //
            // btnChoosePlayersOnCourt
            //
            this.btnChoosePlayersOnCourt.Location = new System.Drawing.Point(720, 370);
            this.btnChoosePlayersOnCourt.Name = "btnChoosePlayersOnCourt";
            this.btnChoosePlayersOnCourt.Size = new System.Drawing.Size(230, 40);
            this.btnChoosePlayersOnCourt.TabIndex = 68;
            this.btnChoosePlayersOnCourt.Text = "Choose Players On Court";
            this.btnChoosePlayersOnCourt.UseVisualStyleBackColor = true;
            //
            // btnResetTeamFouls
            //
            this.btnResetTeamFouls.Location = new System.Drawing.Point(720, 415);
            this.btnResetTeamFouls.Name = "btnResetTeamFouls";
            this.btnResetTeamFouls.Size = new System.Drawing.Size(230, 40);
            this.btnResetTeamFouls.TabIndex = 69;
            this.btnResetTeamFouls.Text = "Reset Team Fouls";
            this.btnResetTeamFouls.UseVisualStyleBackColor = true;
            //
            // btnShowScoreboard
            //
            this.btnShowScoreboard.Location = new System.Drawing.Point(720, 460);
            this.btnShowScoreboard.Name = "btnShowScoreboard";
            this.btnShowScoreboard.Size = new System.Drawing.Size(230, 40);
            this.btnShowScoreboard.TabIndex = 70;
            this.btnShowScoreboard.Text = "Show Scoreboard";
            this.btnShowScoreboard.UseVisualStyleBackColor = true;
            //
            // btnHelp
            //
            this.btnHelp.Location = new System.Drawing.Point(10, 566);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(110, 37);
            this.btnHelp.TabIndex = 71;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            //
            // btnOptions
            //
            this.btnOptions.Location = new System.Drawing.Point(125, 566);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(110, 37);
            this.btnOptions.TabIndex = 72;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            //
            // btnNewGame
            //
            this.btnNewGame.Location = new System.Drawing.Point(240, 566);
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.Size = new System.Drawing.Size(110, 37);
            this.btnNewGame.TabIndex = 73;
            this.btnNewGame.Text = "New Game";
            this.btnNewGame.UseVisualStyleBackColor = true;
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(840, 566);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 37);
            this.btnExit.TabIndex = 74;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            //
            // ctlHighlight
            //
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1.0F;
            this.ctlHighlight.Location = new System.Drawing.Point(0, 0);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(10, 10);
            //
            // shpLeftDoubleBonus
            //
            this.shpLeftDoubleBonus.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.shpLeftDoubleBonus.BorderWidth = 2;
            this.shpLeftDoubleBonus.FillColor = System.Drawing.Color.Transparent;
            this.shpLeftDoubleBonus.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.shpLeftDoubleBonus.Location = new System.Drawing.Point(340, 438);
            this.shpLeftDoubleBonus.Name = "shpLeftDoubleBonus";
            this.shpLeftDoubleBonus.SelectionColor = System.Drawing.Color.Transparent;
            this.shpLeftDoubleBonus.Size = new System.Drawing.Size(22, 22);
            //
            // shpLeftSingleBonus
            //
            this.shpLeftSingleBonus.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.shpLeftSingleBonus.BorderWidth = 2;
            this.shpLeftSingleBonus.FillColor = System.Drawing.Color.Transparent;
            this.shpLeftSingleBonus.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.shpLeftSingleBonus.Location = new System.Drawing.Point(366, 438);
            this.shpLeftSingleBonus.Name = "shpLeftSingleBonus";
            this.shpLeftSingleBonus.SelectionColor = System.Drawing.Color.Transparent;
            this.shpLeftSingleBonus.Size = new System.Drawing.Size(22, 22);
            //
            // shpRightSingleBonus
            //
            this.shpRightSingleBonus.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.shpRightSingleBonus.BorderWidth = 2;
            this.shpRightSingleBonus.FillColor = System.Drawing.Color.Transparent;
            this.shpRightSingleBonus.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.shpRightSingleBonus.Location = new System.Drawing.Point(572, 438);
            this.shpRightSingleBonus.Name = "shpRightSingleBonus";
            this.shpRightSingleBonus.SelectionColor = System.Drawing.Color.Transparent;
            this.shpRightSingleBonus.Size = new System.Drawing.Size(22, 22);
            //
            // shpRightDoubleBonus
            //
            this.shpRightDoubleBonus.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.shpRightDoubleBonus.BorderWidth = 2;
            this.shpRightDoubleBonus.FillColor = System.Drawing.Color.Transparent;
            this.shpRightDoubleBonus.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.shpRightDoubleBonus.Location = new System.Drawing.Point(598, 438);
            this.shpRightDoubleBonus.Name = "shpRightDoubleBonus";
            this.shpRightDoubleBonus.SelectionColor = System.Drawing.Color.Transparent;
            this.shpRightDoubleBonus.Size = new System.Drawing.Size(22, 22);
            //
            // ShapeContainer1
            //
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.shpLeftDoubleBonus, this.shpLeftSingleBonus, this.shpRightSingleBonus, this.shpRightDoubleBonus});
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 610);
            this.ShapeContainer1.TabIndex = 75;
            this.ShapeContainer1.TabStop = false;
            //
            // frmControlScreen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 610);
            this.Controls.Add(this.picTeamLogoLeft);
            this.Controls.Add(this.cdTopDisplayContent);
            this.Controls.Add(this.picTeamLogoRight);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.lblMainClockSource);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lblMainClockRunningState);
            this.Controls.Add(this.btnTimeout1);
            this.Controls.Add(this.btnTimeout2);
            this.Controls.Add(this.btnSoundBuzzer);
            this.Controls.Add(this.btnCorrection);
            this.Controls.Add(this.btnMainClockStart);
            this.Controls.Add(this.btnMainClockStop);
            this.Controls.Add(this.btnMainClockReset);
            this.Controls.Add(this.btnMainClockToggleTimeOfDay);
            this.Controls.Add(this.lblLeftScore);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.btnLeftScorePlus1);
            this.Controls.Add(this.btnLeftScorePlus2);
            this.Controls.Add(this.btnLeftScorePlus3);
            this.Controls.Add(this.btnLeftScoreMinus1);
            this.Controls.Add(this.lblLeftFouls);
            this.Controls.Add(this.lednLeftFouls);
            this.Controls.Add(this.btnLeftFoulsPlus1);
            this.Controls.Add(this.btnLeftFoulsMinus1);
            this.Controls.Add(this.lblLeftTimeoutsLeft);
            this.Controls.Add(this.lednLeftTol);
            this.Controls.Add(this.btnLeftTolPlus1);
            this.Controls.Add(this.btnLeftTolMinus1);
            this.Controls.Add(this.lblRightScore);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.btnRightScorePlus1);
            this.Controls.Add(this.btnRightScorePlus2);
            this.Controls.Add(this.btnRightScorePlus3);
            this.Controls.Add(this.btnRightScoreMinus1);
            this.Controls.Add(this.lblRightFouls);
            this.Controls.Add(this.lednRightFouls);
            this.Controls.Add(this.btnRightFoulsPlus1);
            this.Controls.Add(this.btnRightFoulsMinus1);
            this.Controls.Add(this.lblRightTimeoutsLeft);
            this.Controls.Add(this.lednRightTol);
            this.Controls.Add(this.btnRightTolPlus1);
            this.Controls.Add(this.btnRightTolMinus1);
            this.Controls.Add(this.lblShotClock);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.lblShotClockRunningState);
            this.Controls.Add(this.btnShotClockReset1);
            this.Controls.Add(this.btnShotClockReset2);
            this.Controls.Add(this.btnShotClockStart);
            this.Controls.Add(this.btnShotClockStop);
            this.Controls.Add(this.picScoreboardLogoNoShotClock);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.btnPeriodPlus1);
            this.Controls.Add(this.btnPeriodMinus1);
            this.Controls.Add(this.lblPossession);
            this.Controls.Add(this.btnPossessionLeft);
            this.Controls.Add(this.btnPossessionNone);
            this.Controls.Add(this.btnPossessionRight);
            this.Controls.Add(this.lblBonus);
            this.Controls.Add(this.lblPlayerNumber);
            this.Controls.Add(this.lednPlayerNumber);
            this.Controls.Add(this.lblPlayerFoul);
            this.Controls.Add(this.lednPlayerFouls);
            this.Controls.Add(this.btnEnterPlayerFouls);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.vpcVideoPlayerControl);
            this.Controls.Add(this.btnChoosePlayersOnCourt);
            this.Controls.Add(this.btnResetTeamFouls);
            this.Controls.Add(this.btnShowScoreboard);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnNewGame);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.ShapeContainer1);
            this.KeyPreview = true;
            this.Name = "frmControlScreen";
            this.Text = "Control Screen";
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoShotClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
