/*
 * Lets an operator correct a running basketball scoreboard: each team's score, fouls and timeouts,
 * the period number, the period time, the shot clock and per-player statistics. Each value sits in
 * a selector beside a Set button. Each Set click pushes that selector's value into the matching
 * controller on the scoreboard held in m_oScoreboard, or clears the controller when the selector
 * is empty. Team foul changes go through a player prompt and then reload that team's statistics
 * grid, while edits in a grid reload that team's score and fouls selectors from the controllers.
 * Two boolean watchers enable or disable the period time and shot clock groups, and the
 * scoreboard's OptionsChanged event relabels the captions. Scoreboard must be assigned before any
 * Set button is used, and closing the form saves the scoreboard's interactive options.
 */
namespace Basketball_Scoreboard_Pro
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmCorrection : System.Windows.Forms.Form
	{

		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes sure the base form is disposed even if disposing the
			// designer's component container throws.
			try
			{
				// Managed components are released only on an explicit Dispose (disposing true),
				// because on the finalizer path they may already be collected. components can be
				// null when the designer created nothing that needs the container.
				if (disposing && components is not null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Base disposal releases the window handle and disposes the child controls in
				// Controls, which include the selectors and grids.
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this._lblPeriodTimeMin = new System.Windows.Forms.Label();
			this._btnClose = new System.Windows.Forms.Button();
			this._btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this._btnPeriodSet = new System.Windows.Forms.Button();
			this._btnPeriodSet.Click += new System.EventHandler(this.btnPeriodSet_Click);
			this._lblPeriod = new System.Windows.Forms.Label();
			this._btnRightTolSet = new System.Windows.Forms.Button();
			this._btnRightTolSet.Click += new System.EventHandler(this.btnRightTolSet_Click);
			this._lblRightTol = new System.Windows.Forms.Label();
			this._btnRightFoulsSet = new System.Windows.Forms.Button();
			this._btnRightFoulsSet.Click += new System.EventHandler(this.btnRightFoulsSet_Click);
			this._lblRightFouls = new System.Windows.Forms.Label();
			this._btnRightScoreSet = new System.Windows.Forms.Button();
			this._btnRightScoreSet.Click += new System.EventHandler(this.btnRightScoreSet_Click);
			this._lblRightScore = new System.Windows.Forms.Label();
			this._lblPeriodTimeSec = new System.Windows.Forms.Label();
			this._btnPeriodTimeSet = new System.Windows.Forms.Button();
			this._btnPeriodTimeSet.Click += new System.EventHandler(this.btnPeriodTimeSet_Click);
			this._lblShotClockTime = new System.Windows.Forms.Label();
			this._lblPeriodTime = new System.Windows.Forms.Label();
			this._btnLeftTolSet = new System.Windows.Forms.Button();
			this._btnLeftTolSet.Click += new System.EventHandler(this.btnLeftTolSet_Click);
			this._lblLeftTol = new System.Windows.Forms.Label();
			this._btnLeftFoulsSet = new System.Windows.Forms.Button();
			this._btnLeftFoulsSet.Click += new System.EventHandler(this.btnLeftFoulsSet_Click);
			this._lblLeftFouls = new System.Windows.Forms.Label();
			this._btnLeftScoreSet = new System.Windows.Forms.Button();
			this._btnLeftScoreSet.Click += new System.EventHandler(this.btnLeftScoreSet_Click);
			this._lblLeftScore = new System.Windows.Forms.Label();
			this._btnShotClockTimeSet = new System.Windows.Forms.Button();
			this._btnShotClockTimeSet.Click += new System.EventHandler(this.btnShotClockTimeSet_Click);
			this._pseLeftStatistics = new Basketball_Scoreboard_Pro.PlayerStatisticsEdit();
			this._pseLeftStatistics.UserChangedStatistic += new Basketball_Scoreboard_Pro.PlayerStatisticsEdit.UserChangedStatisticEventHandler(this.pseLeftStatistics_UserChangedStatistic);
			this._pseRightStatistics = new Basketball_Scoreboard_Pro.PlayerStatisticsEdit();
			this._pseRightStatistics.UserChangedStatistic += new Basketball_Scoreboard_Pro.PlayerStatisticsEdit.UserChangedStatisticEventHandler(this.pseRightStatistics_UserChangedStatistic);
			this._nsLeftScore = new GALRARIX.Options.NumberSelect();
			this._nsLeftFouls = new GALRARIX.Options.NumberSelect();
			this._nsLeftTol = new GALRARIX.Options.NumberSelect();
			this._nsRightTol = new GALRARIX.Options.NumberSelect();
			this._nsRightFouls = new GALRARIX.Options.NumberSelect();
			this._nsRightScore = new GALRARIX.Options.NumberSelect();
			this._lblLeftTeamName = new System.Windows.Forms.Label();
			this._lblRightTeamName = new System.Windows.Forms.Label();
			this._ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this._lineTeams = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this._lineTeamBottom = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this._ts2PeriodTime = new GALRARIX.Options.TimeSelect2();
			this._ts2ShotClockTime = new GALRARIX.Options.TimeSelect2();
			this._nsPeriod = new GALRARIX.Options.NumberSelect();
			this._lblTeam1PlayerInstructions = new System.Windows.Forms.Label();
			this._lblTeam2PlayerInstructions = new System.Windows.Forms.Label();
			this._lineMiddleLeft = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this._lineMiddleRight = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this._lineTeam1Divider = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this._lineTeam2Divider = new Microsoft.VisualBasic.PowerPacks.LineShape();
			((System.ComponentModel.ISupportInitialize)this._nsRightTol).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nsRightFouls).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nsRightScore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nsLeftTol).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nsLeftFouls).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nsLeftScore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._ts2PeriodTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._ts2ShotClockTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._nsPeriod).BeginInit();
			this.SuspendLayout();
			//
			//_lblPeriodTimeMin
			//
			this._lblPeriodTimeMin.AutoSize = true;
			this._lblPeriodTimeMin.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			this._lblPeriodTimeMin.Location = new System.Drawing.Point(387, 257);
			this._lblPeriodTimeMin.Name = "lblPeriodTimeMin";
			this._lblPeriodTimeMin.Size = new System.Drawing.Size(28, 15);
			this._lblPeriodTimeMin.TabIndex = 27;
			this._lblPeriodTimeMin.Text = "min";
			this._lblPeriodTimeMin.UseMnemonic = false;
			//
			//_btnClose
			//
			this._btnClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._btnClose.BackColor = System.Drawing.Color.Transparent;
			this._btnClose.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
			this._btnClose.Location = new System.Drawing.Point(856, 584);
			this._btnClose.Name = "btnClose";
			this._btnClose.Size = new System.Drawing.Size(105, 32);
			this._btnClose.TabIndex = 35;
			this._btnClose.Text = "Close";
			this._btnClose.UseVisualStyleBackColor = false;
			//
			//_btnPeriodSet
			//
			this._btnPeriodSet.BackColor = System.Drawing.Color.Transparent;
			this._btnPeriodSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnPeriodSet.Location = new System.Drawing.Point(519, 339);
			this._btnPeriodSet.Name = "btnPeriodSet";
			this._btnPeriodSet.Size = new System.Drawing.Size(61, 25);
			this._btnPeriodSet.TabIndex = 31;
			this._btnPeriodSet.Text = "Set";
			this._btnPeriodSet.UseVisualStyleBackColor = false;
			//
			//_lblPeriod
			//
			this._lblPeriod.AutoEllipsis = true;
			this._lblPeriod.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblPeriod.Location = new System.Drawing.Point(401, 317);
			this._lblPeriod.Name = "lblPeriod";
			this._lblPeriod.Size = new System.Drawing.Size(179, 18);
			this._lblPeriod.TabIndex = 29;
			this._lblPeriod.Text = "PERIOD";
			this._lblPeriod.UseMnemonic = false;
			//
			//_btnRightTolSet
			//
			this._btnRightTolSet.BackColor = System.Drawing.Color.Transparent;
			this._btnRightTolSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnRightTolSet.Location = new System.Drawing.Point(855, 120);
			this._btnRightTolSet.Name = "btnRightTolSet";
			this._btnRightTolSet.Size = new System.Drawing.Size(61, 25);
			this._btnRightTolSet.TabIndex = 21;
			this._btnRightTolSet.Text = "Set";
			this._btnRightTolSet.UseVisualStyleBackColor = false;
			//
			//_lblRightTol
			//
			this._lblRightTol.AutoEllipsis = true;
			this._lblRightTol.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblRightTol.Location = new System.Drawing.Point(855, 66);
			this._lblRightTol.Name = "lblRightTol";
			this._lblRightTol.Size = new System.Drawing.Size(103, 18);
			this._lblRightTol.TabIndex = 19;
			this._lblRightTol.Text = "T.O.L.";
			this._lblRightTol.UseMnemonic = false;
			//
			//_btnRightFoulsSet
			//
			this._btnRightFoulsSet.BackColor = System.Drawing.Color.Transparent;
			this._btnRightFoulsSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnRightFoulsSet.Location = new System.Drawing.Point(700, 120);
			this._btnRightFoulsSet.Name = "btnRightFoulsSet";
			this._btnRightFoulsSet.Size = new System.Drawing.Size(61, 25);
			this._btnRightFoulsSet.TabIndex = 18;
			this._btnRightFoulsSet.Text = "Set";
			this._btnRightFoulsSet.UseVisualStyleBackColor = false;
			//
			//_lblRightFouls
			//
			this._lblRightFouls.AutoEllipsis = true;
			this._lblRightFouls.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblRightFouls.Location = new System.Drawing.Point(700, 66);
			this._lblRightFouls.Name = "lblRightFouls";
			this._lblRightFouls.Size = new System.Drawing.Size(107, 18);
			this._lblRightFouls.TabIndex = 16;
			this._lblRightFouls.Text = "FOULS";
			this._lblRightFouls.UseMnemonic = false;
			//
			//_btnRightScoreSet
			//
			this._btnRightScoreSet.BackColor = System.Drawing.Color.Transparent;
			this._btnRightScoreSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnRightScoreSet.Location = new System.Drawing.Point(537, 120);
			this._btnRightScoreSet.Name = "btnRightScoreSet";
			this._btnRightScoreSet.Size = new System.Drawing.Size(61, 25);
			this._btnRightScoreSet.TabIndex = 15;
			this._btnRightScoreSet.Text = "Set";
			this._btnRightScoreSet.UseVisualStyleBackColor = false;
			//
			//_lblRightScore
			//
			this._lblRightScore.AutoEllipsis = true;
			this._lblRightScore.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblRightScore.Location = new System.Drawing.Point(537, 66);
			this._lblRightScore.Name = "lblRightScore";
			this._lblRightScore.Size = new System.Drawing.Size(115, 18);
			this._lblRightScore.TabIndex = 13;
			this._lblRightScore.Text = "SCORE";
			this._lblRightScore.UseMnemonic = false;
			//
			//_lblPeriodTimeSec
			//
			this._lblPeriodTimeSec.AutoSize = true;
			this._lblPeriodTimeSec.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
			this._lblPeriodTimeSec.Location = new System.Drawing.Point(491, 258);
			this._lblPeriodTimeSec.Name = "lblPeriodTimeSec";
			this._lblPeriodTimeSec.Size = new System.Drawing.Size(28, 15);
			this._lblPeriodTimeSec.TabIndex = 28;
			this._lblPeriodTimeSec.Text = "sec";
			this._lblPeriodTimeSec.UseMnemonic = false;
			//
			//_btnPeriodTimeSet
			//
			this._btnPeriodTimeSet.BackColor = System.Drawing.Color.Transparent;
			this._btnPeriodTimeSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnPeriodTimeSet.Location = new System.Drawing.Point(559, 231);
			this._btnPeriodTimeSet.Name = "btnPeriodTimeSet";
			this._btnPeriodTimeSet.Size = new System.Drawing.Size(61, 25);
			this._btnPeriodTimeSet.TabIndex = 26;
			this._btnPeriodTimeSet.Text = "Set";
			this._btnPeriodTimeSet.UseVisualStyleBackColor = false;
			//
			//_lblShotClockTime
			//
			this._lblShotClockTime.AutoEllipsis = true;
			this._lblShotClockTime.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblShotClockTime.Location = new System.Drawing.Point(397, 411);
			this._lblShotClockTime.Name = "lblShotClockTime";
			this._lblShotClockTime.Size = new System.Drawing.Size(187, 18);
			this._lblShotClockTime.TabIndex = 32;
			this._lblShotClockTime.Text = "SHOT CLOCK";
			this._lblShotClockTime.UseMnemonic = false;
			//
			//_lblPeriodTime
			//
			this._lblPeriodTime.AutoEllipsis = true;
			this._lblPeriodTime.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblPeriodTime.Location = new System.Drawing.Point(361, 209);
			this._lblPeriodTime.Name = "lblPeriodTime";
			this._lblPeriodTime.Size = new System.Drawing.Size(259, 18);
			this._lblPeriodTime.TabIndex = 24;
			this._lblPeriodTime.Text = "PERIOD TIME";
			this._lblPeriodTime.UseMnemonic = false;
			//
			//_btnLeftTolSet
			//
			this._btnLeftTolSet.BackColor = System.Drawing.Color.Transparent;
			this._btnLeftTolSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnLeftTolSet.Location = new System.Drawing.Point(340, 120);
			this._btnLeftTolSet.Name = "btnLeftTolSet";
			this._btnLeftTolSet.Size = new System.Drawing.Size(61, 25);
			this._btnLeftTolSet.TabIndex = 9;
			this._btnLeftTolSet.Text = "Set";
			this._btnLeftTolSet.UseVisualStyleBackColor = false;
			//
			//_lblLeftTol
			//
			this._lblLeftTol.AutoEllipsis = true;
			this._lblLeftTol.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblLeftTol.Location = new System.Drawing.Point(340, 66);
			this._lblLeftTol.Name = "lblLeftTol";
			this._lblLeftTol.Size = new System.Drawing.Size(103, 18);
			this._lblLeftTol.TabIndex = 7;
			this._lblLeftTol.Text = "T.O.L.";
			this._lblLeftTol.UseMnemonic = false;
			//
			//_btnLeftFoulsSet
			//
			this._btnLeftFoulsSet.BackColor = System.Drawing.Color.Transparent;
			this._btnLeftFoulsSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnLeftFoulsSet.Location = new System.Drawing.Point(184, 120);
			this._btnLeftFoulsSet.Name = "btnLeftFoulsSet";
			this._btnLeftFoulsSet.Size = new System.Drawing.Size(61, 25);
			this._btnLeftFoulsSet.TabIndex = 6;
			this._btnLeftFoulsSet.Text = "Set";
			this._btnLeftFoulsSet.UseVisualStyleBackColor = false;
			//
			//_lblLeftFouls
			//
			this._lblLeftFouls.AutoEllipsis = true;
			this._lblLeftFouls.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblLeftFouls.Location = new System.Drawing.Point(184, 66);
			this._lblLeftFouls.Name = "lblLeftFouls";
			this._lblLeftFouls.Size = new System.Drawing.Size(107, 18);
			this._lblLeftFouls.TabIndex = 4;
			this._lblLeftFouls.Text = "FOULS";
			this._lblLeftFouls.UseMnemonic = false;
			//
			//_btnLeftScoreSet
			//
			this._btnLeftScoreSet.BackColor = System.Drawing.Color.Transparent;
			this._btnLeftScoreSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnLeftScoreSet.Location = new System.Drawing.Point(20, 120);
			this._btnLeftScoreSet.Name = "btnLeftScoreSet";
			this._btnLeftScoreSet.Size = new System.Drawing.Size(61, 25);
			this._btnLeftScoreSet.TabIndex = 3;
			this._btnLeftScoreSet.Text = "Set";
			this._btnLeftScoreSet.UseVisualStyleBackColor = false;
			//
			//_lblLeftScore
			//
			this._lblLeftScore.AutoEllipsis = true;
			this._lblLeftScore.Font = new System.Drawing.Font("Arial", 11.25f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			this._lblLeftScore.Location = new System.Drawing.Point(20, 66);
			this._lblLeftScore.Name = "lblLeftScore";
			this._lblLeftScore.Size = new System.Drawing.Size(115, 18);
			this._lblLeftScore.TabIndex = 1;
			this._lblLeftScore.Text = "SCORE";
			this._lblLeftScore.UseMnemonic = false;
			//
			//_btnShotClockTimeSet
			//
			this._btnShotClockTimeSet.BackColor = System.Drawing.Color.Transparent;
			this._btnShotClockTimeSet.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this._btnShotClockTimeSet.Location = new System.Drawing.Point(523, 433);
			this._btnShotClockTimeSet.Name = "btnShotClockTimeSet";
			this._btnShotClockTimeSet.Size = new System.Drawing.Size(61, 25);
			this._btnShotClockTimeSet.TabIndex = 34;
			this._btnShotClockTimeSet.Text = "Set";
			this._btnShotClockTimeSet.UseVisualStyleBackColor = false;
			//
			//_pseLeftStatistics
			//
			this._pseLeftStatistics.FoulsExternalController = null;
			this._pseLeftStatistics.Location = new System.Drawing.Point(20, 215);
			this._pseLeftStatistics.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._pseLeftStatistics.Name = "pseLeftStatistics";
			this._pseLeftStatistics.PlayersWithStatistics = null;
			this._pseLeftStatistics.ProgramName = null;
			this._pseLeftStatistics.Scoreboard = null;
			this._pseLeftStatistics.ScoreExternalController = null;
			this._pseLeftStatistics.Size = new System.Drawing.Size(270, 343);
			this._pseLeftStatistics.TabIndex = 11;
			//
			//_pseRightStatistics
			//
			this._pseRightStatistics.FoulsExternalController = null;
			this._pseRightStatistics.Location = new System.Drawing.Point(688, 215);
			this._pseRightStatistics.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._pseRightStatistics.Name = "pseRightStatistics";
			this._pseRightStatistics.PlayersWithStatistics = null;
			this._pseRightStatistics.ProgramName = null;
			this._pseRightStatistics.Scoreboard = null;
			this._pseRightStatistics.ScoreExternalController = null;
			this._pseRightStatistics.Size = new System.Drawing.Size(270, 343);
			this._pseRightStatistics.TabIndex = 23;
			//
			//_nsLeftScore
			//
			this._nsLeftScore.AutoSize = true;
			this._nsLeftScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsLeftScore.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsLeftScore.BoxWidth = 40;
			this._nsLeftScore.ButtonWidth = 20;
			this._nsLeftScore.ButtonWidthAutoSize = true;
			this._nsLeftScore.CanClear = true;
			this._nsLeftScore.DecimalPlaces = 0;
			this._nsLeftScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsLeftScore.InterceptArrowKeys = true;
			this._nsLeftScore.IsEmpty = false;
			this._nsLeftScore.Location = new System.Drawing.Point(20, 88);
			this._nsLeftScore.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsLeftScore.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
			this._nsLeftScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsLeftScore.Name = "nsLeftScore";
			this._nsLeftScore.ReadOnly = false;
			this._nsLeftScore.ShowClearButton = true;
			this._nsLeftScore.Size = new System.Drawing.Size(115, 25);
			this._nsLeftScore.TabIndex = 2;
			this._nsLeftScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsLeftScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsLeftScore.ValueString = "0";
			//
			//_nsLeftFouls
			//
			this._nsLeftFouls.AutoSize = true;
			this._nsLeftFouls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsLeftFouls.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsLeftFouls.BoxWidth = 32;
			this._nsLeftFouls.ButtonWidth = 20;
			this._nsLeftFouls.ButtonWidthAutoSize = true;
			this._nsLeftFouls.CanClear = true;
			this._nsLeftFouls.DecimalPlaces = 0;
			this._nsLeftFouls.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsLeftFouls.InterceptArrowKeys = true;
			this._nsLeftFouls.IsEmpty = false;
			this._nsLeftFouls.Location = new System.Drawing.Point(184, 88);
			this._nsLeftFouls.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsLeftFouls.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
			this._nsLeftFouls.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsLeftFouls.Name = "nsLeftFouls";
			this._nsLeftFouls.ReadOnly = false;
			this._nsLeftFouls.ShowClearButton = true;
			this._nsLeftFouls.Size = new System.Drawing.Size(107, 25);
			this._nsLeftFouls.TabIndex = 5;
			this._nsLeftFouls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsLeftFouls.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsLeftFouls.ValueString = "0";
			//
			//_nsLeftTol
			//
			this._nsLeftTol.AutoSize = true;
			this._nsLeftTol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsLeftTol.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsLeftTol.BoxWidth = 28;
			this._nsLeftTol.ButtonWidth = 20;
			this._nsLeftTol.ButtonWidthAutoSize = true;
			this._nsLeftTol.CanClear = true;
			this._nsLeftTol.DecimalPlaces = 0;
			this._nsLeftTol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsLeftTol.InterceptArrowKeys = true;
			this._nsLeftTol.IsEmpty = false;
			this._nsLeftTol.Location = new System.Drawing.Point(340, 88);
			this._nsLeftTol.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsLeftTol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this._nsLeftTol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsLeftTol.Name = "nsLeftTol";
			this._nsLeftTol.ReadOnly = false;
			this._nsLeftTol.ShowClearButton = true;
			this._nsLeftTol.Size = new System.Drawing.Size(103, 25);
			this._nsLeftTol.TabIndex = 8;
			this._nsLeftTol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsLeftTol.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsLeftTol.ValueString = "0";
			//
			//_nsRightTol
			//
			this._nsRightTol.AutoSize = true;
			this._nsRightTol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsRightTol.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsRightTol.BoxWidth = 28;
			this._nsRightTol.ButtonWidth = 20;
			this._nsRightTol.ButtonWidthAutoSize = true;
			this._nsRightTol.CanClear = true;
			this._nsRightTol.DecimalPlaces = 0;
			this._nsRightTol.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsRightTol.InterceptArrowKeys = true;
			this._nsRightTol.IsEmpty = false;
			this._nsRightTol.Location = new System.Drawing.Point(855, 88);
			this._nsRightTol.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsRightTol.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this._nsRightTol.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsRightTol.Name = "nsRightTol";
			this._nsRightTol.ReadOnly = false;
			this._nsRightTol.ShowClearButton = true;
			this._nsRightTol.Size = new System.Drawing.Size(103, 25);
			this._nsRightTol.TabIndex = 20;
			this._nsRightTol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsRightTol.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsRightTol.ValueString = "0";
			//
			//_nsRightFouls
			//
			this._nsRightFouls.AccessibleDescription = "";
			this._nsRightFouls.AutoSize = true;
			this._nsRightFouls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsRightFouls.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsRightFouls.BoxWidth = 32;
			this._nsRightFouls.ButtonWidth = 20;
			this._nsRightFouls.ButtonWidthAutoSize = true;
			this._nsRightFouls.CanClear = true;
			this._nsRightFouls.DecimalPlaces = 0;
			this._nsRightFouls.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsRightFouls.InterceptArrowKeys = true;
			this._nsRightFouls.IsEmpty = false;
			this._nsRightFouls.Location = new System.Drawing.Point(700, 88);
			this._nsRightFouls.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsRightFouls.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
			this._nsRightFouls.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsRightFouls.Name = "nsRightFouls";
			this._nsRightFouls.ReadOnly = false;
			this._nsRightFouls.ShowClearButton = true;
			this._nsRightFouls.Size = new System.Drawing.Size(107, 25);
			this._nsRightFouls.TabIndex = 17;
			this._nsRightFouls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsRightFouls.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsRightFouls.ValueString = "0";
			//
			//_nsRightScore
			//
			this._nsRightScore.AutoSize = true;
			this._nsRightScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsRightScore.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsRightScore.BoxWidth = 40;
			this._nsRightScore.ButtonWidth = 20;
			this._nsRightScore.ButtonWidthAutoSize = true;
			this._nsRightScore.CanClear = true;
			this._nsRightScore.DecimalPlaces = 0;
			this._nsRightScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsRightScore.InterceptArrowKeys = true;
			this._nsRightScore.IsEmpty = false;
			this._nsRightScore.Location = new System.Drawing.Point(537, 88);
			this._nsRightScore.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsRightScore.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
			this._nsRightScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsRightScore.Name = "nsRightScore";
			this._nsRightScore.ReadOnly = false;
			this._nsRightScore.ShowClearButton = true;
			this._nsRightScore.Size = new System.Drawing.Size(115, 25);
			this._nsRightScore.TabIndex = 14;
			this._nsRightScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsRightScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this._nsRightScore.ValueString = "0";
			//
			//_lblLeftTeamName
			//
			this._lblLeftTeamName.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this._lblLeftTeamName.Location = new System.Drawing.Point(20, 20);
			this._lblLeftTeamName.Name = "lblLeftTeamName";
			this._lblLeftTeamName.Size = new System.Drawing.Size(429, 28);
			this._lblLeftTeamName.TabIndex = 0;
			this._lblLeftTeamName.Text = "Label1";
			this._lblLeftTeamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._lblLeftTeamName.UseMnemonic = false;
			//
			//_lblRightTeamName
			//
			this._lblRightTeamName.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this._lblRightTeamName.Location = new System.Drawing.Point(529, 20);
			this._lblRightTeamName.Name = "lblRightTeamName";
			this._lblRightTeamName.Size = new System.Drawing.Size(429, 28);
			this._lblRightTeamName.TabIndex = 12;
			this._lblRightTeamName.Text = "Label1";
			this._lblRightTeamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._lblRightTeamName.UseMnemonic = false;
			//
			//_ShapeContainer1
			//
			this._ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this._ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this._ShapeContainer1.Name = "ShapeContainer1";
			this._ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this._lineTeam2Divider, this._lineTeam1Divider, this._lineMiddleRight, this._lineMiddleLeft, this._lineTeamBottom, this._lineTeams });
			this._ShapeContainer1.Size = new System.Drawing.Size(981, 636);
			this._ShapeContainer1.TabIndex = 24;
			this._ShapeContainer1.TabStop = false;
			//
			//_lineTeams
			//
			this._lineTeams.BorderColor = System.Drawing.SystemColors.ControlDark;
			this._lineTeams.Name = "lineTeams";
			this._lineTeams.X1 = 490;
			this._lineTeams.X2 = 490;
			this._lineTeams.Y1 = 20;
			this._lineTeams.Y2 = 172;
			//
			//_lineTeamBottom
			//
			this._lineTeamBottom.BorderColor = System.Drawing.SystemColors.ControlDark;
			this._lineTeamBottom.Name = "lineTeamBottom";
			this._lineTeamBottom.X1 = 325;
			this._lineTeamBottom.X2 = 653;
			this._lineTeamBottom.Y1 = 172;
			this._lineTeamBottom.Y2 = 172;
			//
			//_ts2PeriodTime
			//
			this._ts2PeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this._ts2PeriodTime.BackColor = System.Drawing.Color.Transparent;
			this._ts2PeriodTime.BoxWidthHours = 30L;
			this._ts2PeriodTime.BoxWidthMinutes = 35L;
			this._ts2PeriodTime.BoxWidthSeconds = 45L;
			this._ts2PeriodTime.ButtonWidth = 20;
			this._ts2PeriodTime.ButtonWidthAutoSize = true;
			this._ts2PeriodTime.CanClear = false;
			this._ts2PeriodTime.IsEmpty = false;
			this._ts2PeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this._ts2PeriodTime.LabelWidth = 0L;
			this._ts2PeriodTime.Location = new System.Drawing.Point(361, 231);
			this._ts2PeriodTime.MaxHours = 0L;
			this._ts2PeriodTime.MaxMinutes = 99L;
			this._ts2PeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
			this._ts2PeriodTime.MinHours = 0L;
			this._ts2PeriodTime.MinMinutes = 0L;
			this._ts2PeriodTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this._ts2PeriodTime.Name = "ts2PeriodTime";
			this._ts2PeriodTime.SecondsDecimals = 1;
			this._ts2PeriodTime.ShowClearButton = false;
			this._ts2PeriodTime.Size = new System.Drawing.Size(192, 25);
			this._ts2PeriodTime.TabIndex = 25;
			this._ts2PeriodTime.Time = System.TimeSpan.Parse("00:59:59.9000000");
			this._ts2PeriodTime.TimeFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._ts2PeriodTime.TimeLabel = "";
			//
			//_ts2ShotClockTime
			//
			this._ts2ShotClockTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this._ts2ShotClockTime.BackColor = System.Drawing.Color.Transparent;
			this._ts2ShotClockTime.BoxWidthHours = 30L;
			this._ts2ShotClockTime.BoxWidthMinutes = 30L;
			this._ts2ShotClockTime.BoxWidthSeconds = 45L;
			this._ts2ShotClockTime.ButtonWidth = 20;
			this._ts2ShotClockTime.ButtonWidthAutoSize = true;
			this._ts2ShotClockTime.CanClear = true;
			this._ts2ShotClockTime.IsEmpty = false;
			this._ts2ShotClockTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this._ts2ShotClockTime.LabelWidth = 0L;
			this._ts2ShotClockTime.Location = new System.Drawing.Point(397, 433);
			this._ts2ShotClockTime.MaxHours = 0L;
			this._ts2ShotClockTime.MaxMinutes = 0L;
			this._ts2ShotClockTime.MaxSeconds = new decimal(new int[] { 999, 0, 0, 65536 });
			this._ts2ShotClockTime.MinHours = 0L;
			this._ts2ShotClockTime.MinMinutes = 0L;
			this._ts2ShotClockTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this._ts2ShotClockTime.Name = "ts2ShotClockTime";
			this._ts2ShotClockTime.SecondsDecimals = 1;
			this._ts2ShotClockTime.ShowClearButton = true;
			this._ts2ShotClockTime.Size = new System.Drawing.Size(120, 25);
			this._ts2ShotClockTime.TabIndex = 33;
			this._ts2ShotClockTime.Time = System.TimeSpan.Parse("00:01:39.9000000");
			this._ts2ShotClockTime.TimeFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._ts2ShotClockTime.TimeLabel = "";
			//
			//_nsPeriod
			//
			this._nsPeriod.AutoSize = true;
			this._nsPeriod.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._nsPeriod.BoxFont = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._nsPeriod.BoxWidth = 35;
			this._nsPeriod.ButtonWidth = 20;
			this._nsPeriod.ButtonWidthAutoSize = true;
			this._nsPeriod.CanClear = true;
			this._nsPeriod.DecimalPlaces = 0;
			this._nsPeriod.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsPeriod.InterceptArrowKeys = true;
			this._nsPeriod.IsEmpty = false;
			this._nsPeriod.Location = new System.Drawing.Point(401, 339);
			this._nsPeriod.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this._nsPeriod.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this._nsPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsPeriod.Name = "nsPeriod";
			this._nsPeriod.ReadOnly = false;
			this._nsPeriod.ShowClearButton = true;
			this._nsPeriod.Size = new System.Drawing.Size(110, 25);
			this._nsPeriod.TabIndex = 30;
			this._nsPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._nsPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this._nsPeriod.ValueString = "1";
			//
			//_lblTeam1PlayerInstructions
			//
			this._lblTeam1PlayerInstructions.AutoSize = true;
			this._lblTeam1PlayerInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this._lblTeam1PlayerInstructions.Location = new System.Drawing.Point(20, 198);
			this._lblTeam1PlayerInstructions.Name = "lblTeam1PlayerInstructions";
			this._lblTeam1PlayerInstructions.Size = new System.Drawing.Size(269, 13);
			this._lblTeam1PlayerInstructions.TabIndex = 10;
			this._lblTeam1PlayerInstructions.Text = "To change player statistics, edit in grid below:";
			this._lblTeam1PlayerInstructions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this._lblTeam1PlayerInstructions.UseMnemonic = false;
			//
			//_lblTeam2PlayerInstructions
			//
			this._lblTeam2PlayerInstructions.AutoSize = true;
			this._lblTeam2PlayerInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this._lblTeam2PlayerInstructions.Location = new System.Drawing.Point(688, 198);
			this._lblTeam2PlayerInstructions.Name = "lblTeam2PlayerInstructions";
			this._lblTeam2PlayerInstructions.Size = new System.Drawing.Size(269, 13);
			this._lblTeam2PlayerInstructions.TabIndex = 22;
			this._lblTeam2PlayerInstructions.Text = "To change player statistics, edit in grid below:";
			this._lblTeam2PlayerInstructions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this._lblTeam2PlayerInstructions.UseMnemonic = false;
			//
			//_lineMiddleLeft
			//
			this._lineMiddleLeft.BorderColor = System.Drawing.SystemColors.ControlDark;
			this._lineMiddleLeft.Name = "lineMiddleLeft";
			this._lineMiddleLeft.X1 = 325;
			this._lineMiddleLeft.X2 = 325;
			this._lineMiddleLeft.Y1 = 172;
			this._lineMiddleLeft.Y2 = 558;
			//
			//_lineMiddleRight
			//
			this._lineMiddleRight.BorderColor = System.Drawing.SystemColors.ControlDark;
			this._lineMiddleRight.Name = "lineMiddleRight";
			this._lineMiddleRight.X1 = 653;
			this._lineMiddleRight.X2 = 653;
			this._lineMiddleRight.Y1 = 172;
			this._lineMiddleRight.Y2 = 558;
			//
			//_lineTeam1Divider
			//
			this._lineTeam1Divider.BorderColor = System.Drawing.SystemColors.ControlDark;
			this._lineTeam1Divider.BorderStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this._lineTeam1Divider.Name = "lineTeam1Divider";
			this._lineTeam1Divider.X1 = 20;
			this._lineTeam1Divider.X2 = 290;
			this._lineTeam1Divider.Y1 = 172;
			this._lineTeam1Divider.Y2 = 172;
			//
			//_lineTeam2Divider
			//
			this._lineTeam2Divider.BorderColor = System.Drawing.SystemColors.ControlDark;
			this._lineTeam2Divider.BorderStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this._lineTeam2Divider.Name = "lineTeam2Divider";
			this._lineTeam2Divider.X1 = 688;
			this._lineTeam2Divider.X2 = 958;
			this._lineTeam2Divider.Y1 = 172;
			this._lineTeam2Divider.Y2 = 172;
			//
			//frmCorrection
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(981, 636);
			this.Controls.Add(this._lblTeam2PlayerInstructions);
			this.Controls.Add(this._lblTeam1PlayerInstructions);
			this.Controls.Add(this._nsPeriod);
			this.Controls.Add(this._ts2ShotClockTime);
			this.Controls.Add(this._ts2PeriodTime);
			this.Controls.Add(this._nsRightTol);
			this.Controls.Add(this._nsLeftTol);
			this.Controls.Add(this._lblRightTeamName);
			this.Controls.Add(this._btnRightTolSet);
			this.Controls.Add(this._nsRightFouls);
			this.Controls.Add(this._nsLeftFouls);
			this.Controls.Add(this._lblRightTol);
			this.Controls.Add(this._lblLeftTeamName);
			this.Controls.Add(this._nsRightScore);
			this.Controls.Add(this._btnLeftTolSet);
			this.Controls.Add(this._btnRightFoulsSet);
			this.Controls.Add(this._lblRightFouls);
			this.Controls.Add(this._lblLeftTol);
			this.Controls.Add(this._btnRightScoreSet);
			this.Controls.Add(this._lblRightScore);
			this.Controls.Add(this._nsLeftScore);
			this.Controls.Add(this._lblPeriodTimeMin);
			this.Controls.Add(this._btnLeftFoulsSet);
			this.Controls.Add(this._lblLeftFouls);
			this.Controls.Add(this._btnLeftScoreSet);
			this.Controls.Add(this._btnClose);
			this.Controls.Add(this._lblLeftScore);
			this.Controls.Add(this._btnPeriodSet);
			this.Controls.Add(this._lblPeriod);
			this.Controls.Add(this._lblPeriodTimeSec);
			this.Controls.Add(this._btnPeriodTimeSet);
			this.Controls.Add(this._lblShotClockTime);
			this.Controls.Add(this._lblPeriodTime);
			this.Controls.Add(this._btnShotClockTimeSet);
			this.Controls.Add(this._pseRightStatistics);
			this.Controls.Add(this._pseLeftStatistics);
			this.Controls.Add(this._ShapeContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCorrection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)this._nsRightTol).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nsRightFouls).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nsRightScore).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nsLeftTol).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nsLeftFouls).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nsLeftScore).EndInit();
			((System.ComponentModel.ISupportInitialize)this._ts2PeriodTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this._ts2ShotClockTime).EndInit();
			((System.ComponentModel.ISupportInitialize)this._nsPeriod).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Label wrappers only expose the backing field, because no label event is handled here.
		/// The Synchronized attribute makes the setter lock on the form instance.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblPeriodTimeMin
		{
			get
			{
				return _lblPeriodTimeMin;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriodTimeMin = value;
			}
		}
		private System.Windows.Forms.Label _lblPeriodTimeMin;
		/// <summary>
		/// When the field is replaced, the setter removes Click from the old button before
		/// assignment and adds it to the new one after. A swapped button therefore neither fires
		/// btnClose_Click twice nor keeps firing it once removed. InitializeComponent writes the
		/// backing fields directly and subscribes Click itself, so this setter does not run during
		/// construction and the handler is attached once.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnClose
		{
			get
			{
				return _btnClose;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnClose is not null)
				{
					// Detaching first stops the previous button from keeping a delegate that
					// points back to this form.
					_btnClose.Click -= btnClose_Click;
				}

				_btnClose = value;
				// A null value leaves no button wired.
				if (_btnClose is not null)
				{
					_btnClose.Click += btnClose_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnClose;
		/// <summary>
		/// Same rewiring pattern as btnClose, here for the period Set button and
		/// btnPeriodSet_Click.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnPeriodSet
		{
			get
			{
				return _btnPeriodSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnPeriodSet is not null)
				{
					_btnPeriodSet.Click -= btnPeriodSet_Click;
				}

				_btnPeriodSet = value;
				if (_btnPeriodSet is not null)
				{
					_btnPeriodSet.Click += btnPeriodSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnPeriodSet;
		internal virtual System.Windows.Forms.Label lblPeriod
		{
			get
			{
				return _lblPeriod;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriod = value;
			}
		}
		private System.Windows.Forms.Label _lblPeriod;
		internal virtual System.Windows.Forms.Button btnRightTolSet
		{
			get
			{
				return _btnRightTolSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnRightTolSet is not null)
				{
					_btnRightTolSet.Click -= btnRightTolSet_Click;
				}

				_btnRightTolSet = value;
				if (_btnRightTolSet is not null)
				{
					_btnRightTolSet.Click += btnRightTolSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnRightTolSet;
		internal virtual System.Windows.Forms.Label lblRightTol
		{
			get
			{
				return _lblRightTol;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblRightTol = value;
			}
		}
		private System.Windows.Forms.Label _lblRightTol;
		internal virtual System.Windows.Forms.Button btnRightFoulsSet
		{
			get
			{
				return _btnRightFoulsSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnRightFoulsSet is not null)
				{
					_btnRightFoulsSet.Click -= btnRightFoulsSet_Click;
				}

				_btnRightFoulsSet = value;
				if (_btnRightFoulsSet is not null)
				{
					_btnRightFoulsSet.Click += btnRightFoulsSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnRightFoulsSet;
		internal virtual System.Windows.Forms.Label lblRightFouls
		{
			get
			{
				return _lblRightFouls;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblRightFouls = value;
			}
		}
		private System.Windows.Forms.Label _lblRightFouls;
		internal virtual System.Windows.Forms.Button btnRightScoreSet
		{
			get
			{
				return _btnRightScoreSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnRightScoreSet is not null)
				{
					_btnRightScoreSet.Click -= btnRightScoreSet_Click;
				}

				_btnRightScoreSet = value;
				if (_btnRightScoreSet is not null)
				{
					_btnRightScoreSet.Click += btnRightScoreSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnRightScoreSet;
		internal virtual System.Windows.Forms.Label lblRightScore
		{
			get
			{
				return _lblRightScore;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblRightScore = value;
			}
		}
		private System.Windows.Forms.Label _lblRightScore;
		internal virtual System.Windows.Forms.Label lblPeriodTimeSec
		{
			get
			{
				return _lblPeriodTimeSec;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriodTimeSec = value;
			}
		}
		private System.Windows.Forms.Label _lblPeriodTimeSec;
		internal virtual System.Windows.Forms.Button btnPeriodTimeSet
		{
			get
			{
				return _btnPeriodTimeSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnPeriodTimeSet is not null)
				{
					_btnPeriodTimeSet.Click -= btnPeriodTimeSet_Click;
				}

				_btnPeriodTimeSet = value;
				if (_btnPeriodTimeSet is not null)
				{
					_btnPeriodTimeSet.Click += btnPeriodTimeSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnPeriodTimeSet;
		internal virtual System.Windows.Forms.Label lblShotClockTime
		{
			get
			{
				return _lblShotClockTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClockTime = value;
			}
		}
		private System.Windows.Forms.Label _lblShotClockTime;
		internal virtual System.Windows.Forms.Label lblPeriodTime
		{
			get
			{
				return _lblPeriodTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriodTime = value;
			}
		}
		private System.Windows.Forms.Label _lblPeriodTime;
		internal virtual System.Windows.Forms.Button btnLeftTolSet
		{
			get
			{
				return _btnLeftTolSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnLeftTolSet is not null)
				{
					_btnLeftTolSet.Click -= btnLeftTolSet_Click;
				}

				_btnLeftTolSet = value;
				if (_btnLeftTolSet is not null)
				{
					_btnLeftTolSet.Click += btnLeftTolSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnLeftTolSet;
		internal virtual System.Windows.Forms.Label lblLeftTol
		{
			get
			{
				return _lblLeftTol;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftTol = value;
			}
		}
		private System.Windows.Forms.Label _lblLeftTol;
		internal virtual System.Windows.Forms.Button btnLeftFoulsSet
		{
			get
			{
				return _btnLeftFoulsSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnLeftFoulsSet is not null)
				{
					_btnLeftFoulsSet.Click -= btnLeftFoulsSet_Click;
				}

				_btnLeftFoulsSet = value;
				if (_btnLeftFoulsSet is not null)
				{
					_btnLeftFoulsSet.Click += btnLeftFoulsSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnLeftFoulsSet;
		internal virtual System.Windows.Forms.Label lblLeftFouls
		{
			get
			{
				return _lblLeftFouls;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftFouls = value;
			}
		}
		private System.Windows.Forms.Label _lblLeftFouls;
		internal virtual System.Windows.Forms.Button btnLeftScoreSet
		{
			get
			{
				return _btnLeftScoreSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnLeftScoreSet is not null)
				{
					_btnLeftScoreSet.Click -= btnLeftScoreSet_Click;
				}

				_btnLeftScoreSet = value;
				if (_btnLeftScoreSet is not null)
				{
					_btnLeftScoreSet.Click += btnLeftScoreSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnLeftScoreSet;
		internal virtual System.Windows.Forms.Label lblLeftScore
		{
			get
			{
				return _lblLeftScore;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftScore = value;
			}
		}
		private System.Windows.Forms.Label _lblLeftScore;
		internal virtual System.Windows.Forms.Button btnShotClockTimeSet
		{
			get
			{
				return _btnShotClockTimeSet;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_btnShotClockTimeSet is not null)
				{
					_btnShotClockTimeSet.Click -= btnShotClockTimeSet_Click;
				}

				_btnShotClockTimeSet = value;
				if (_btnShotClockTimeSet is not null)
				{
					_btnShotClockTimeSet.Click += btnShotClockTimeSet_Click;
				}
			}
		}
		private System.Windows.Forms.Button _btnShotClockTimeSet;
		/// <summary>
		/// Moves the UserChangedStatistic subscription along with the field, the same way the
		/// button properties move Click. Edits in the left grid drive RefreshLeftScoreFouls.
		/// </summary>
		internal virtual PlayerStatisticsEdit pseLeftStatistics
		{
			get
			{
				return _pseLeftStatistics;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_pseLeftStatistics is not null)
				{
					_pseLeftStatistics.UserChangedStatistic -= pseLeftStatistics_UserChangedStatistic;
				}

				_pseLeftStatistics = value;
				if (_pseLeftStatistics is not null)
				{
					_pseLeftStatistics.UserChangedStatistic += pseLeftStatistics_UserChangedStatistic;
				}
			}
		}
		private PlayerStatisticsEdit _pseLeftStatistics;
		/// <summary>
		/// Right-hand counterpart, tied to pseRightStatistics_UserChangedStatistic and so to
		/// RefreshRightScoreFouls.
		/// </summary>
		internal virtual PlayerStatisticsEdit pseRightStatistics
		{
			get
			{
				return _pseRightStatistics;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_pseRightStatistics is not null)
				{
					_pseRightStatistics.UserChangedStatistic -= pseRightStatistics_UserChangedStatistic;
				}

				_pseRightStatistics = value;
				if (_pseRightStatistics is not null)
				{
					_pseRightStatistics.UserChangedStatistic += pseRightStatistics_UserChangedStatistic;
				}
			}
		}
		private PlayerStatisticsEdit _pseRightStatistics;
		/// <summary>
		/// The designer limits this selector to 0–199 with no decimal places, so SetForNumberSelect
		/// sends whole numbers in that range.
		/// </summary>
		internal virtual GALRARIX.Options.NumberSelect nsLeftScore
		{
			get
			{
				return _nsLeftScore;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsLeftScore = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsLeftScore;
		/// <summary>
		/// Limited to 0–19. Its value is sent through the player prompt rather than set directly on
		/// the controller.
		/// </summary>
		internal virtual GALRARIX.Options.NumberSelect nsLeftFouls
		{
			get
			{
				return _nsLeftFouls;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsLeftFouls = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsLeftFouls;
		/// <summary>
		/// Left timeouts selector, limited to 0–9, and set or cleared directly through
		/// SetForNumberSelect.
		/// </summary>
		internal virtual GALRARIX.Options.NumberSelect nsLeftTol
		{
			get
			{
				return _nsLeftTol;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsLeftTol = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsLeftTol;
		internal virtual GALRARIX.Options.NumberSelect nsRightTol
		{
			get
			{
				return _nsRightTol;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsRightTol = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsRightTol;
		internal virtual GALRARIX.Options.NumberSelect nsRightFouls
		{
			get
			{
				return _nsRightFouls;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsRightFouls = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsRightFouls;
		internal virtual GALRARIX.Options.NumberSelect nsRightScore
		{
			get
			{
				return _nsRightScore;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsRightScore = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsRightScore;
		internal virtual System.Windows.Forms.Label lblLeftTeamName
		{
			get
			{
				return _lblLeftTeamName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftTeamName = value;
			}
		}
		private System.Windows.Forms.Label _lblLeftTeamName;
		internal virtual System.Windows.Forms.Label lblRightTeamName
		{
			get
			{
				return _lblRightTeamName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblRightTeamName = value;
			}
		}
		private System.Windows.Forms.Label _lblRightTeamName;
		/// <summary>
		/// Holds the six divider lines. ScaleControl reads and writes the container through this
		/// property.
		/// </summary>
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineTeams
		{
			get
			{
				return _lineTeams;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lineTeams = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _lineTeams;
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineTeamBottom
		{
			get
			{
				return _lineTeamBottom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lineTeamBottom = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _lineTeamBottom;
		/// <summary>
		/// CanClear is false in the designer, which matches btnPeriodTimeSet_Click always calling
		/// SetTime. The range is up to 99 minutes and 59.9 seconds, with one decimal place of
		/// seconds.
		/// </summary>
		internal virtual GALRARIX.Options.TimeSelect2 ts2PeriodTime
		{
			get
			{
				return _ts2PeriodTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ts2PeriodTime = value;
			}
		}
		private GALRARIX.Options.TimeSelect2 _ts2PeriodTime;
		/// <summary>
		/// CanClear is true, so this editor can be emptied, and btnShotClockTimeSet_Click then
		/// clears the shot clock. Minutes and hours are capped at 0, so the time stays under 100
		/// seconds (99.9 at most).
		/// </summary>
		internal virtual GALRARIX.Options.TimeSelect2 ts2ShotClockTime
		{
			get
			{
				return _ts2ShotClockTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ts2ShotClockTime = value;
			}
		}
		private GALRARIX.Options.TimeSelect2 _ts2ShotClockTime;
		/// <summary>
		/// Limited to 1–10 and starting at 1, so a cleared state is the only way to send something
		/// other than a valid period number.
		/// </summary>
		internal virtual GALRARIX.Options.NumberSelect nsPeriod
		{
			get
			{
				return _nsPeriod;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsPeriod = value;
			}
		}
		private GALRARIX.Options.NumberSelect _nsPeriod;
		internal virtual System.Windows.Forms.Label lblTeam1PlayerInstructions
		{
			get
			{
				return _lblTeam1PlayerInstructions;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTeam1PlayerInstructions = value;
			}
		}
		private System.Windows.Forms.Label _lblTeam1PlayerInstructions;
		internal virtual System.Windows.Forms.Label lblTeam2PlayerInstructions
		{
			get
			{
				return _lblTeam2PlayerInstructions;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTeam2PlayerInstructions = value;
			}
		}
		private System.Windows.Forms.Label _lblTeam2PlayerInstructions;
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineMiddleLeft
		{
			get
			{
				return _lineMiddleLeft;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lineMiddleLeft = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _lineMiddleLeft;
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineMiddleRight
		{
			get
			{
				return _lineMiddleRight;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lineMiddleRight = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _lineMiddleRight;
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineTeam1Divider
		{
			get
			{
				return _lineTeam1Divider;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lineTeam1Divider = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _lineTeam1Divider;
		internal virtual Microsoft.VisualBasic.PowerPacks.LineShape lineTeam2Divider
		{
			get
			{
				return _lineTeam2Divider;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lineTeam2Divider = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.LineShape _lineTeam2Divider;
		/// <summary>
		/// Used as the form caption by InitializeComponent.
		/// </summary>
		private const string SCREEN_NAME = "Correction Screen";

		/// <summary>
		/// Form events are hooked and both watchers are created before InitializeComponent builds
		/// the controls.
		/// </summary>
		public frmCorrection()
		{
			this.Disposed += frmCorrection_Disposed;
			this.FormClosed += frmCorrection_FormClosed;
			this.Load += frmCorrection_Load;

			// Assigning through the properties runs their setters, which attach the DataChanged
			// handlers to the new watchers.
			m_oCanSetMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oCanSetShotClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		private BasketballScoreboardPro _m_oScoreboard;
		/// <summary>
		/// Assigning this property moves the OptionsChanged subscription from the old scoreboard to
		/// the new one, so only the current scoreboard's OptionsChanged reaches ApplyOptions.
		/// Setting null just detaches.
		/// </summary>
		private BasketballScoreboardPro m_oScoreboard
		{
			get
			{
				return _m_oScoreboard;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_m_oScoreboard is not null)
				{
					_m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
				}

				_m_oScoreboard = value;
				if (_m_oScoreboard is not null)
				{
					_m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanSetMainClockWatcher;
		/// <summary>
		/// Its DataChanged handler toggles the period time controls. The setter moves that handler
		/// when the watcher object is replaced.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanSetMainClockWatcher
		{
			get
			{
				return _m_oCanSetMainClockWatcher;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_m_oCanSetMainClockWatcher is not null)
				{
					_m_oCanSetMainClockWatcher.DataChanged -= m_oCanSetMainClockWatcher_DataChanged;
				}

				_m_oCanSetMainClockWatcher = value;
				if (_m_oCanSetMainClockWatcher is not null)
				{
					_m_oCanSetMainClockWatcher.DataChanged += m_oCanSetMainClockWatcher_DataChanged;
				}
			}
		}
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanSetShotClockWatcher;
		/// <summary>
		/// Same pattern for the shot clock group, wired to m_oCanSetShotClockWatcher_DataChanged.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanSetShotClockWatcher
		{
			get
			{
				return _m_oCanSetShotClockWatcher;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{

				if (_m_oCanSetShotClockWatcher is not null)
				{
					_m_oCanSetShotClockWatcher.DataChanged -= m_oCanSetShotClockWatcher_DataChanged;
				}

				_m_oCanSetShotClockWatcher = value;
				if (_m_oCanSetShotClockWatcher is not null)
				{
					_m_oCanSetShotClockWatcher.DataChanged += m_oCanSetShotClockWatcher_DataChanged;
				}
			}
		}
		private GALRARIX.Common.TextAutoSize m_oTextAutoSizeTeamNames;

		/// <summary>
		/// The setter goes through m_oScoreboard, so the event wiring follows the new instance. It
		/// does not itself call ApplyOptions or refresh any selector.
		/// </summary>
		public BasketballScoreboardPro Scoreboard
		{
			get
			{
				return m_oScoreboard;
			}
			set
			{
				m_oScoreboard = value;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosed, whose handler saves the scoreboard's interactive options.
			Close();
		}

		private void frmCorrection_Disposed(object sender, System.EventArgs e)
		{
			// Clearing the reference through the property unhooks OptionsChanged. The scoreboard
			// then no longer holds this disposed form and cannot call ApplyOptions on its
			// destroyed controls.
			m_oScoreboard = null;
		}

		private void frmCorrection_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Skipped when no scoreboard was assigned, so a form closed before setup does not
			// throw here.
			if (m_oScoreboard is not null)
			{
				m_oScoreboard.InteractiveOptionsSave();
			}
		}

		/// <summary>
		/// Copies a number controller's state into a selector: first the value converted to
		/// decimal, then the controller's empty flag.
		/// </summary>
		private void NumberContainerControllerToNumberSelect(GALRARIX.NumberComponents.NumberContainer.ExternalController TheNumberContainerController, GALRARIX.Options.NumberSelect TheNumberSelect)
		{
			TheNumberSelect.Value = System.Convert.ToDecimal(TheNumberContainerController.Value);
			TheNumberSelect.IsEmpty = TheNumberContainerController.IsEmpty;
		}

		/// <summary>
		/// Reads only the team-level figures, TeamValue and TeamIsEmpty, from the combined team and
		/// player controller.
		/// </summary>
		private void TeamAndPlayerExternalControllerToNumberSelect(TeamAndPlayerExternalController TheTeamAndPlayerExternalController, GALRARIX.Options.NumberSelect TheNumberSelect)
		{
			TheNumberSelect.Value = System.Convert.ToDecimal(TheTeamAndPlayerExternalController.TeamValue);
			TheNumberSelect.IsEmpty = TheTeamAndPlayerExternalController.TeamIsEmpty;
		}

		/// <summary>
		/// Replaces the left grid's whole content with a fresh export from team 1's statistics
		/// controller. Does nothing when no scoreboard is set.
		/// </summary>
		private void RefreshLeftStatistics()
		{
			if (m_oScoreboard is not null)
			{
				pseLeftStatistics.PlayersWithStatistics = m_oScoreboard.Team1PlayerStatisticsController.ExportPlayersWithStatistics();
			}
		}

		/// <summary>
		/// Unlike the statistics refresh, this does not check for null and expects m_oScoreboard to
		/// be set. It is reached from the left grid's change event.
		/// </summary>
		private void RefreshLeftScoreFouls()
		{
			NumberContainerControllerToNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
			TeamAndPlayerExternalControllerToNumberSelect(m_oScoreboard.Team1FoulsController, nsLeftFouls);
		}

		private void RefreshRightStatistics()
		{
			if (m_oScoreboard is not null)
			{
				pseRightStatistics.PlayersWithStatistics = m_oScoreboard.Team2PlayerStatisticsController.ExportPlayersWithStatistics();
			}
		}

		private void RefreshRightScoreFouls()
		{
			NumberContainerControllerToNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
			TeamAndPlayerExternalControllerToNumberSelect(m_oScoreboard.Team2FoulsController, nsRightFouls);
		}

		/// <summary>
		/// An empty selector means Clear; otherwise the action is Set with the selector value as
		/// Int64. For example, nsLeftFouls showing 4 asks UIHelper to set the team's fouls to 4.
		/// The value is passed in both cases, and this form is passed wrapped in a FormWrapper. The
		/// prompt's result is returned, and callers reload their grid only when it is true.
		/// </summary>
		private bool PromptForPlayerForNumberSelect(TeamAndPlayerExternalController TeamAndPlayerController, GALRARIX.Options.NumberSelect TheNumberSelect)
		{

			if (TheNumberSelect.IsEmpty)
			{
				return UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, TeamAndPlayerController, TeamAndPlayerExternalController.TeamActionEnum.Clear, System.Convert.ToInt64(TheNumberSelect.Value));
			}
			else
			{
				return UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, TeamAndPlayerController, TeamAndPlayerExternalController.TeamActionEnum.Set, System.Convert.ToInt64(TheNumberSelect.Value));
			}
		}

		/// <summary>
		/// An empty selector clears the controller. Otherwise the decimal value is converted to
		/// Int64 and set; with DecimalPlaces 0 it is already whole, so nsPeriod at 3 sets the
		/// period to 3. The score, timeouts and period buttons all use this path.
		/// </summary>
		private void SetForNumberSelect(GALRARIX.NumberComponents.NumberContainer.ExternalController TheNumberContainerController, GALRARIX.Options.NumberSelect TheNumberSelect)
		{
			if (TheNumberSelect.IsEmpty)
			{
				TheNumberContainerController.ClearValue();
			}
			else
			{
				TheNumberContainerController.SetValue(System.Convert.ToInt64(TheNumberSelect.Value));
			}
		}

		private void btnLeftScoreSet_Click(object sender, System.EventArgs e)
		{
			// Handlers like this one dereference m_oScoreboard directly, so Scoreboard must be
			// assigned before the form is used.
			SetForNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
		}

		private void btnLeftFoulsSet_Click(object sender, System.EventArgs e)
		{
			// Fouls go through the player prompt rather than SetForNumberSelect. On a true result
			// the left grid is reloaded from team 1's statistics so it matches the controllers.
			if (PromptForPlayerForNumberSelect(m_oScoreboard.Team1FoulsController, nsLeftFouls))
			{
				RefreshLeftStatistics();
			}
		}

		private void btnLeftTolSet_Click(object sender, System.EventArgs e)
		{
			// Timeouts take a plain set or clear, the same as the score.
			SetForNumberSelect(m_oScoreboard.Team1TolController, nsLeftTol);
		}

		private void btnRightScoreSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
		}

		private void btnRightFoulsSet_Click(object sender, System.EventArgs e)
		{
			// Right-hand counterpart: on a true result the right grid is reloaded from team 2's
			// statistics.
			if (PromptForPlayerForNumberSelect(m_oScoreboard.Team2FoulsController, nsRightFouls))
			{
				RefreshRightStatistics();
			}
		}

		private void btnRightTolSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2TolController, nsRightTol);
		}

		private void btnPeriodTimeSet_Click(object sender, System.EventArgs e)
		{
			// There is no empty check here, because the period time editor cannot be cleared and
			// its Time is always sent.
			m_oScoreboard.PeriodTimeController.SetTime(ts2PeriodTime.Time);
		}

		private void btnShotClockTimeSet_Click(object sender, System.EventArgs e)
		{
			// An empty shot clock editor clears the shot clock instead of sending a time. A filled
			// one sends its Time, at most 99.9 seconds.
			if (ts2ShotClockTime.IsEmpty)
			{
				m_oScoreboard.ShotClockTimeController.ClearTime();
			}
			else
			{
				m_oScoreboard.ShotClockTimeController.SetTime(ts2ShotClockTime.Time);
			}
		}

		private void btnPeriodSet_Click(object sender, System.EventArgs e)
		{
			// The period uses the same set-or-clear path, and the selector keeps the number within
			// 1–10.
			SetForNumberSelect(m_oScoreboard.PeriodController, nsPeriod);
		}

		private void pseLeftStatistics_UserChangedStatistic(PlayerStatisticsEdit sender)
		{
			// Reflects a grid edit in the team selectors by re-reading score and fouls from the
			// controllers. The timeouts, period and clock selectors are left untouched.
			RefreshLeftScoreFouls();
		}

		private void pseRightStatistics_UserChangedStatistic(PlayerStatisticsEdit sender)
		{
			RefreshRightScoreFouls();
		}

		private void m_oCanSetMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			// One flag drives the whole period time group (caption, editor, Set button and both
			// unit labels), so they are enabled or disabled together.
			lblPeriodTime.Enabled = NewData;
			ts2PeriodTime.Enabled = NewData;
			btnPeriodTimeSet.Enabled = NewData;
			lblPeriodTimeMin.Enabled = NewData;
			lblPeriodTimeSec.Enabled = NewData;
		}

		private void m_oCanSetShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
		{
			// The shot clock caption, editor and Set button are toggled together from one flag.
			lblShotClockTime.Enabled = NewData;
			ts2ShotClockTime.Enabled = NewData;
			btnShotClockTimeSet.Enabled = NewData;
		}

		/// <summary>
		/// Copies caption texts from the scoreboard options into the labels. Both sides share the
		/// score, fouls and timeouts captions, and only the team names differ. This reads
		/// m_oScoreboard.Options without a check, so a scoreboard must be set.
		/// </summary>
		private void ApplyOptions()
		{
			var oOptions = m_oScoreboard.Options;

			lblLeftTeamName.Text = oOptions.Team1.Name.Value;
			lblRightTeamName.Text = oOptions.Team2.Name.Value;

			lblLeftScore.Text = oOptions.TextScore.Value;
			lblRightScore.Text = oOptions.TextScore.Value;

			lblLeftFouls.Text = oOptions.TextFouls.Value;
			lblRightFouls.Text = oOptions.TextFouls.Value;

			// The timeouts caption is built by UIHelper from the options rather than read from a
			// single option value.
			lblLeftTol.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
			lblRightTol.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

			lblPeriodTime.Text = oOptions.TextPeriodTime.Value;
			lblShotClockTime.Text = oOptions.TextShotClock.Value;

			lblPeriod.Text = oOptions.TextPeriod.Value;

			// TrackPlayerFouls enables or disables both grids and their instruction labels. When
			// it is false they stay visible but cannot be edited.
			lblTeam1PlayerInstructions.Enabled = oOptions.TrackPlayerFouls.Value;
			pseLeftStatistics.Enabled = oOptions.TrackPlayerFouls.Value;

			lblTeam2PlayerInstructions.Enabled = oOptions.TrackPlayerFouls.Value;
			pseRightStatistics.Enabled = oOptions.TrackPlayerFouls.Value;
		}

		private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
		{
			// Every change reapplies all captions and enable states, not just the option that
			// changed.
			ApplyOptions();
		}

		/// <summary>
		/// Runs during form autoscaling. The line shapes are scaled explicitly through ScaleShapes
		/// before the base scaling of this control's own bounds.
		/// </summary>
		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			// C# cannot pass a property by ref, so the container is copied into a local, scaled,
			// and then written back through the property.
			var oShapeContainer = ShapeContainer1;
			GALRARIX.Common.CommonFunctions.ScaleShapes(ref oShapeContainer, factor, specified);
			ShapeContainer1 = oShapeContainer;
			base.ScaleControl(factor, specified);
		}
	}
}
