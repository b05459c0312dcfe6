/*
 * Shows a team's players in a grid and lets the user edit each player's fouls, and points when
 * that column is made visible, sending every edit through the scoreboard's fouls or score
 * controller. Setting PlayersWithStatistics or Scoreboard builds a list of PlayerStatistics
 * wrappers, filtered by the show-only-on-court option, and binds the grid to it. An edit runs
 * CellValidating, which rejects text that is not a whole number, then CellParsing, which turns the
 * typed value into a change against the player's current value and writes back the amount actually
 * applied. CellValueChanged then raises UserChangedStatistic. ScoreExternalController and
 * FoulsExternalController are used without null checks, so they must be set before the matching
 * column is edited.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static GALRARIX.NumberComponents.NumberGeneral;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
	[DesignerGenerated]
	internal partial class PlayerStatisticsEdit : UserControl
	{
		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in finally so the control is still released if disposing the
			// component container throws.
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

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.dgvRoster = new System.Windows.Forms.DataGridView();
			this.PlayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PlayerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Fouls = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Points = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsRoster = new System.Windows.Forms.BindingSource(this.components);
			this.chkShowOnlyOnCourtPlayers = new System.Windows.Forms.CheckBox();
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.dgvRoster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsRoster)).BeginInit();
			this.tlpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgvRoster
			// 
			this.dgvRoster.AllowUserToAddRows = false;
			this.dgvRoster.AllowUserToDeleteRows = false;
			this.dgvRoster.AllowUserToResizeColumns = false;
			this.dgvRoster.AllowUserToResizeRows = false;
			this.dgvRoster.AutoGenerateColumns = false;
			this.dgvRoster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvRoster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRoster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PlayerName,
            this.PlayerNumber,
            this.Fouls,
            this.Points});
			this.dgvRoster.DataSource = this.bsRoster;
			this.dgvRoster.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRoster.Location = new System.Drawing.Point(0, 0);
			this.dgvRoster.Margin = new System.Windows.Forms.Padding(0);
			this.dgvRoster.MultiSelect = false;
			this.dgvRoster.Name = "dgvRoster";
			this.dgvRoster.RowHeadersVisible = false;
			this.dgvRoster.RowHeadersWidth = 25;
			this.dgvRoster.Size = new System.Drawing.Size(290, 320);
			this.dgvRoster.TabIndex = 0;
			// 
			// PlayerName
			// 
			this.PlayerName.DataPropertyName = "PlayerName";
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PlayerName.DefaultCellStyle = dataGridViewCellStyle1;
			this.PlayerName.FillWeight = 103.401F;
			this.PlayerName.HeaderText = "Player Name";
			this.PlayerName.Name = "PlayerName";
			this.PlayerName.ReadOnly = true;
			// 
			// PlayerNumber
			// 
			this.PlayerNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.PlayerNumber.DataPropertyName = "PlayerNumber";
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PlayerNumber.DefaultCellStyle = dataGridViewCellStyle2;
			this.PlayerNumber.FillWeight = 106.599F;
			this.PlayerNumber.HeaderText = "Player";
			this.PlayerNumber.Name = "PlayerNumber";
			this.PlayerNumber.ReadOnly = true;
			this.PlayerNumber.Width = 80;
			// 
			// Fouls
			// 
			this.Fouls.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Fouls.DataPropertyName = "Fouls";
			this.Fouls.HeaderText = "Fouls";
			this.Fouls.Name = "Fouls";
			this.Fouls.Width = 60;
			// 
			// Points
			// 
			this.Points.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Points.DataPropertyName = "Points";
			this.Points.HeaderText = "Pts";
			this.Points.Name = "Points";
			this.Points.Visible = false;
			this.Points.Width = 50;
			// 
			// chkShowOnlyOnCourtPlayers
			// 
			this.chkShowOnlyOnCourtPlayers.AutoSize = true;
			this.chkShowOnlyOnCourtPlayers.Location = new System.Drawing.Point(0, 326);
			this.chkShowOnlyOnCourtPlayers.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
			this.chkShowOnlyOnCourtPlayers.Name = "chkShowOnlyOnCourtPlayers";
			this.chkShowOnlyOnCourtPlayers.Size = new System.Drawing.Size(153, 17);
			this.chkShowOnlyOnCourtPlayers.TabIndex = 1;
			this.chkShowOnlyOnCourtPlayers.Text = "Show only on court players";
			this.chkShowOnlyOnCourtPlayers.UseVisualStyleBackColor = true;
			// 
			// tlpMain
			// 
			this.tlpMain.ColumnCount = 1;
			this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tlpMain.Controls.Add(this.dgvRoster, 0, 0);
			this.tlpMain.Controls.Add(this.chkShowOnlyOnCourtPlayers, 0, 1);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.RowCount = 2;
			this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tlpMain.RowStyles.Add(new RowStyle());
			this.tlpMain.Size = new System.Drawing.Size(290, 343);
			this.tlpMain.TabIndex = 2;
			// 
			// PlayerStatisticsEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpMain);
			this.Name = "PlayerStatisticsEdit";
			this.Size = new System.Drawing.Size(290, 343);
			((System.ComponentModel.ISupportInitialize)(this.dgvRoster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsRoster)).EndInit();
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The setter moves the three grid handlers from the old grid to the new one, so the
		/// assignment in InitializeComponent is what connects the grid's edit events to this
		/// control.
		/// </summary>
		internal virtual DataGridView dgvRoster
		{
			get
			{
				return _dgvRoster;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Fresh delegates still detach the earlier ones, because delegates with the same
				// target and method compare equal.
				var cellParsingHandler = new DataGridViewCellParsingEventHandler(dgvRoster_CellParsing);
				var cellValueChangedHandler = new DataGridViewCellEventHandler(dgvRoster_CellValueChanged);
				var cellValidatingHandler = new DataGridViewCellValidatingEventHandler(dgvRoster_CellValidating);
				if (_dgvRoster != null)
				{
					_dgvRoster.CellParsing -= cellParsingHandler;
					_dgvRoster.CellValueChanged -= cellValueChangedHandler;
					_dgvRoster.CellValidating -= cellValidatingHandler;
				}
				_dgvRoster = value;
				if (_dgvRoster != null)
				{
					_dgvRoster.CellParsing += cellParsingHandler;
					_dgvRoster.CellValueChanged += cellValueChangedHandler;
					_dgvRoster.CellValidating += cellValidatingHandler;
				}
			}
		}
		private DataGridView _dgvRoster;

		internal virtual BindingSource bsRoster
		{
			get
			{
				return _bsRoster;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_bsRoster = value;
			}
		}
		private BindingSource _bsRoster;

		internal virtual CheckBox chkShowOnlyOnCourtPlayers
		{
			get
			{
				return _chkShowOnlyOnCourtPlayers;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkShowOnlyOnCourtPlayers = value;
			}
		}
		private CheckBox _chkShowOnlyOnCourtPlayers;

		internal virtual TableLayoutPanel tlpMain
		{
			get
			{
				return _tlpMain;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpMain = value;
			}
		}
		private TableLayoutPanel _tlpMain;

		internal virtual DataGridViewTextBoxColumn PlayerName
		{
			get
			{
				return _PlayerName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PlayerName = value;
			}
		}
		private DataGridViewTextBoxColumn _PlayerName;

		internal virtual DataGridViewTextBoxColumn PlayerNumber
		{
			get
			{
				return _PlayerNumber;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PlayerNumber = value;
			}
		}
		private DataGridViewTextBoxColumn _PlayerNumber;

		internal virtual DataGridViewTextBoxColumn Fouls
		{
			get
			{
				return _Fouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Fouls = value;
			}
		}
		private DataGridViewTextBoxColumn _Fouls;

		internal virtual DataGridViewTextBoxColumn Points
		{
			get
			{
				return _Points;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Points = value;
			}
		}
		private DataGridViewTextBoxColumn _Points;

		/// <summary>
		/// The source array. When it is null the grid is emptied; otherwise each refresh wraps its
		/// items in order.
		/// </summary>
		private TeamPlayerStatistics.PlayerWithStatistics[] m_oPlayersWithStatistics;
 
		private ScoreExternalController m_oScoreExternalController;
 
		private FoulsExternalController m_oFoulsExternalController;
 
		private string m_sProgramName;
 
		private BasketballScoreboardPro m_oScoreboard;

		/// <summary>
		/// Row object the grid binds to; its property names match each column's DataPropertyName.
		/// The getters give "" or 0 when nothing is wrapped, but the setters write straight through
		/// and need a wrapped player.
		/// </summary>
		private class PlayerStatistics
		{
			public TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics;

			public PlayerStatistics()
			{
			}

			public PlayerStatistics(TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics) : this()
			{
				this.PlayerWithStatistics = PlayerWithStatistics;
			}

			public string PlayerName
			{
				get
				{
					if (PlayerWithStatistics == null || PlayerWithStatistics.Player == null)
					{
						return "";
					}
					return PlayerWithStatistics.Player.PlayerName.Value;
				}
			}

			public string PlayerNumber
			{
				get
				{
					if (PlayerWithStatistics == null || PlayerWithStatistics.Player == null)
					{
						return "";
					}
					return PlayerWithStatistics.Player.PlayerNumber.Value;
				}
			}

			public long Points
			{
				get
				{
					if (PlayerWithStatistics == null)
					{
						return 0L;
					}
					return PlayerWithStatistics.Points;
				}
				// The grid pushes the parsed cell value through this setter, which is the amount
				// returned by PlayerScoreChanged.
				set
				{
					PlayerWithStatistics.Points = value;
				}
			}

			public long Fouls
			{
				get
				{
					if (PlayerWithStatistics == null)
					{
						return 0L;
					}
					return PlayerWithStatistics.Fouls;
				}
				// Receives the value returned by PlayerFoulsChanged, so a refused or team-only
				// foul leaves the player's count unchanged.
				set
				{
					PlayerWithStatistics.Fouls = value;
				}
			}
		}

		private class PlayerStatisticsList : List<PlayerStatistics>
		{
		}

		/// <summary>
		/// Outcome of a requested change: the amount to apply, where 0 means nothing happens, and
		/// for fouls whether the team count, the player count or both are affected.
		/// </summary>
		private struct PlayerStatisticChangedResult
		{
			private long m_lChangeAmount;
			private bool m_AffectTeam;
			private bool m_AffectPlayer;

			public PlayerStatisticChangedResult(long ChangeAmount, bool AffectTeam, bool AffectPlayer)
			{
				this = default(PlayerStatisticChangedResult);
				m_lChangeAmount = ChangeAmount;
				m_AffectTeam = AffectTeam;
				m_AffectPlayer = AffectPlayer;
			}

			public long ChangeAmount
			{
				get
				{
					return m_lChangeAmount;
				}
			}

			public bool AffectTeam
			{
				get
				{
					return m_AffectTeam;
				}
			}

			public bool AffectPlayer
			{
				get
				{
					return m_AffectPlayer;
				}
			}
		}


		/// <summary>
		/// The list bound through bsRoster; it is replaced, not edited, on each refresh.
		/// </summary>
		private PlayerStatisticsList m_oPlayerStatisticsList;

		[AccessedThroughProperty("m_oShowOnlyOnCourtPlayers")]
		private BooleanOption _m_oShowOnlyOnCourtPlayers;

		/// <summary>
		/// Links the checkbox to the option. It is created before InitializeComponent, and its
		/// Option follows whatever the Scoreboard setter chooses, including null.
		/// </summary>
		private CheckboxBinding m_oShowOnlyOnCourtPlayersBinding;

		public delegate void UserChangedStatisticEventHandler(PlayerStatisticsEdit sender);

		/// <summary>
		/// Delegate field behind UserChangedStatistic; add and remove lock the instance.
		/// </summary>
		private UserChangedStatisticEventHandler UserChangedStatisticEvent;

		public event UserChangedStatisticEventHandler UserChangedStatistic
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				UserChangedStatisticEvent = (UserChangedStatisticEventHandler)Delegate.Combine(UserChangedStatisticEvent, value);
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				UserChangedStatisticEvent = (UserChangedStatisticEventHandler)Delegate.Remove(UserChangedStatisticEvent, value);
			}
		}

		/// <summary>
		/// Setting the array rebuilds the grid at once; null clears it.
		/// </summary>
		public TeamPlayerStatistics.PlayerWithStatistics[] PlayersWithStatistics
		{
			get
			{
				return m_oPlayersWithStatistics;
			}
			set
			{
				m_oPlayersWithStatistics = value;
				LoadData();
			}
		}

		public ScoreExternalController ScoreExternalController
		{
			get
			{
				return m_oScoreExternalController;
			}
			set
			{
				m_oScoreExternalController = value;
			}
		}

		public FoulsExternalController FoulsExternalController
		{
			get
			{
				return m_oFoulsExternalController;
			}
			set
			{
				m_oFoulsExternalController = value;
			}
		}

		/// <summary>
		/// Used as the title of every message box this control shows.
		/// </summary>
		public string ProgramName
		{
			get
			{
				return m_sProgramName;
			}
			set
			{
				m_sProgramName = value;
			}
		}

		/// <summary>
		/// The option is assigned before LoadData so the rebuild already filters with it. Column
		/// headers take their text from the scoreboard options. Null detaches the option, and then
		/// every player is shown.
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
				if (m_oScoreboard == null)
				{
					m_oShowOnlyOnCourtPlayers = null;
				}
				else
				{
					m_oShowOnlyOnCourtPlayers = m_oScoreboard.InteractiveOptions.ShowOnlyOnCourtPlayers;

					ScoreboardOptions oScoreboardOptions = m_oScoreboard.Options;
					dgvRoster.Columns["PlayerName"].HeaderText = oScoreboardOptions.TextPlayerName.Value;
					dgvRoster.Columns["PlayerNumber"].HeaderText = oScoreboardOptions.TextPlayerNumber.Value;
					dgvRoster.Columns["Fouls"].HeaderText = oScoreboardOptions.TextPlayerFouls.Value;
				}

				// Runs for both branches, so the checkbox is also detached from the option when
				// the scoreboard is cleared.
				m_oShowOnlyOnCourtPlayersBinding.Option = m_oShowOnlyOnCourtPlayers;
				LoadData();
			}
		}

		/// <summary>
		/// Only the binding source is cleared on null, so the grid stays bound to bsRoster.
		/// </summary>
		private void LoadData()
		{
			if (m_oPlayersWithStatistics == null)
			{
				bsRoster.DataSource = null;
			}
			else
			{
				dgvRoster.AutoGenerateColumns = false;

				RefreshPlayerStatisticsList();
			}
		}

		/// <summary>
		/// Wraps the players in array order, skipping off-court ones only while the option is set
		/// and true. For example, with the option on, 12 players and 5 on court give 5 rows.
		/// </summary>
		private void RefreshPlayerStatisticsList()
		{
			m_oPlayerStatisticsList = new PlayerStatisticsList();
			foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayerWithStatistics in m_oPlayersWithStatistics)
			{
				if (m_oShowOnlyOnCourtPlayers != null && m_oShowOnlyOnCourtPlayers.Value && !oPlayerWithStatistics.OnCourt)
				{
					continue;
				}
				m_oPlayerStatisticsList.Add(new PlayerStatistics(oPlayerWithStatistics));
			}
			// The grid is bound again around the new list: Mono binds the columns to the item
			// properties only when the grid's DataSource is set while a list is there, and
			// otherwise an edited cell never reaches the player.
			dgvRoster.DataSource = null;
			bsRoster.DataSource = m_oPlayerStatisticsList;
			dgvRoster.DataSource = bsRoster;
		}

		// CELL PARSING
		private void dgvRoster_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			// Only Fouls and Points are handled here; other columns and header cells parse as
			// usual. The name comparisons are binary and case-sensitive.
			if (e.RowIndex >= 0)
			{
				DataGridViewRow oDataGridViewRow = dgvRoster.Rows[e.RowIndex];
				PlayerStatistics oPlayerStatistics = (PlayerStatistics)oDataGridViewRow.DataBoundItem;

				if (e.ColumnIndex >= 0)
				{
					DataGridViewColumn oDataGridViewColumn = dgvRoster.Columns[e.ColumnIndex];
					string sColumnName = oDataGridViewColumn.Name;
					string sSwitchValue = sColumnName;
					long lNewPlayerStatistic;
					if (Operators.CompareString(sSwitchValue, "Fouls", false) == 0)
					{
						// CellValidating has already rejected non-integer text. If a player has 2
						// fouls and 4 is typed, the change of +2 is routed through the controller.
						// The returned value becomes the cell value, so a cancelled change shows 2
						// again.
						lNewPlayerStatistic = Conversions.ToLong(oDataGridViewRow.Cells[e.ColumnIndex].ParseFormattedValue(e.Value, e.InheritedCellStyle, null, null));
						e.Value = PlayerFoulsChanged(oPlayerStatistics.PlayerWithStatistics, lNewPlayerStatistic);
						// ParsingApplied stops the grid from parsing the text again over the value
						// just returned.
						e.ParsingApplied = true;
					}
					else if (Operators.CompareString(sSwitchValue, "Points", false) == 0)
					{
						lNewPlayerStatistic = Conversions.ToLong(oDataGridViewRow.Cells[e.ColumnIndex].ParseFormattedValue(e.Value, e.InheritedCellStyle, null, null));
						e.Value = PlayerScoreChanged(oPlayerStatistics.PlayerWithStatistics, lNewPlayerStatistic);
						e.ParsingApplied = true;
					}
				}
			}
		}

		// CELL VALIDATING
		private void dgvRoster_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Validating runs before parsing. Cancel keeps the cell in edit mode, so text such as
			// "abc" or "3.5" never reaches CellParsing, while "-1" passes and is left to the limit
			// checks.
			long lNewPlayerStatistic;
			if (e.ColumnIndex >= 0)
			{
				DataGridViewColumn oDataGridViewColumn = dgvRoster.Columns[e.ColumnIndex];
				string sColumnName = oDataGridViewColumn.Name;
				string sSwitchValue = sColumnName;
				if (Operators.CompareString(sSwitchValue, "Fouls", false) == 0)
				{
					if (!long.TryParse(Conversions.ToString(e.FormattedValue), out lNewPlayerStatistic))
					{
						e.Cancel = true;
						Interaction.MsgBox("The number you entered is not valid.", MsgBoxStyle.Exclamation, m_sProgramName);
					}
				}
				else if (Operators.CompareString(sSwitchValue, "Points", false) == 0)
				{
					if (!long.TryParse(Conversions.ToString(e.FormattedValue), out lNewPlayerStatistic))
					{
						e.Cancel = true;
						Interaction.MsgBox("The number you entered is not valid.", MsgBoxStyle.Exclamation, m_sProgramName);
					}
				}
			}
			// Called for every column, after the checks and whether or not the edit was cancelled.
			ParseOnMono(e);
		}

		// CELL VALUE CHANGED
		private void dgvRoster_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// The delegate is copied to a local first so a handler removed on another thread
			// cannot leave it null between the check and the call.
			UserChangedStatisticEventHandler UserChangedStatisticEvent = this.UserChangedStatisticEvent;
			if (UserChangedStatisticEvent != null)
			{
				UserChangedStatisticEvent?.Invoke(this);
			}
		}

		/// <summary>
		/// Example: points 10, typed 15, change +5. If the limits allow only +3 and the user
		/// accepts, ApplyAction gets 3 and 13 is returned. A refusal gives 0, so ApplyAction is
		/// still called, with 0, and 10 is returned.
		/// </summary>
		private long PlayerScoreChanged(TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics, long NewPlayerScore)
		{
			PlayerStatisticChangedResult oPlayerStatisticChangedResult = PlayerStatisticChanged(PlayerWithStatistics, m_oScoreExternalController, "score", PlayerWithStatistics.Points, NewPlayerScore);
			m_oScoreExternalController.ApplyAction(TeamAndPlayerExternalController.TeamActionEnum.Change, oPlayerStatisticChangedResult.ChangeAmount, PlayerWithStatistics.Player.Id.Value);
			return PlayerWithStatistics.Points + oPlayerStatisticChangedResult.ChangeAmount;
		}

		/// <summary>
		/// For a team-only foul (AffectTeam true, AffectPlayer false) the controller still gets the
		/// change, but the player's count is returned as it was. Example: 2 fouls, typed 3, team
		/// only, returns 2.
		/// </summary>
		private long PlayerFoulsChanged(TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics, long NewPlayerFouls)
		{
			PlayerStatisticChangedResult oPlayerStatisticChangedResult = PlayerStatisticChanged(PlayerWithStatistics, m_oFoulsExternalController, "fouls", PlayerWithStatistics.Fouls, NewPlayerFouls);
			m_oFoulsExternalController.ApplyAction(oPlayerStatisticChangedResult.AffectTeam, oPlayerStatisticChangedResult.AffectPlayer, TeamAndPlayerExternalController.TeamActionEnum.Change, oPlayerStatisticChangedResult.ChangeAmount, PlayerWithStatistics.Player.Id.Value);
			if (oPlayerStatisticChangedResult.AffectPlayer)
			{
				return PlayerWithStatistics.Fouls + oPlayerStatisticChangedResult.ChangeAmount;
			}
			else
			{
				return PlayerWithStatistics.Fouls;
			}
		}

		/// <summary>
		/// Works on the difference between new and current values and takes one of three paths. A
		/// zero difference returns a no-op without prompting. The fouls controller defers to a
		/// dialog that picks the amount and whether it is team or personal. Any other controller is
		/// checked against its limits, and the user is asked to accept a clamped amount.
		/// </summary>
		private PlayerStatisticChangedResult PlayerStatisticChanged(TeamPlayerStatistics.PlayerWithStatistics PlayerWithStatistics, TeamAndPlayerExternalController ExternalController, string NumberSubject, long CurrentPlayerStatistic, long NewPlayerStatistic)
		{
			long lChangeAmount = NewPlayerStatistic - CurrentPlayerStatistic;
			if (lChangeAmount == 0L)
			{
				return new PlayerStatisticChangedResult(0L, false, false);
			}
			else if (ExternalController is FoulsExternalController)
			{
				// Every property is set before Initialize, and Initialize runs before ShowDialog.
				// The player is fixed through PlayerId, with PromptForPlayer off.
				frmChoosePlayer oChoosePlayerForm = new frmChoosePlayer();
				oChoosePlayerForm.TeamAndPlayerController = ExternalController;
				oChoosePlayerForm.ChangeAmount = lChangeAmount;
				oChoosePlayerForm.PromptReason = UIHelper.ChoosePlayerChecksSubjectEnum.Fouls;
				oChoosePlayerForm.PromptForPlayer = false;
				oChoosePlayerForm.PlayerId = PlayerWithStatistics.Player.Id.Value;
				oChoosePlayerForm.Scoreboard = m_oScoreboard;
				oChoosePlayerForm.Initialize();
				DialogResult result = oChoosePlayerForm.ShowDialog(ParentForm);
				if (result != DialogResult.OK)
				{
					return new PlayerStatisticChangedResult(0L, false, false);
				}
				// The dialog's pushed amount and its IsTeam and IsPersonal flags become the change
				// and the two affect flags.
				return new PlayerStatisticChangedResult(oChoosePlayerForm.PushedChangeAmount, oChoosePlayerForm.IsTeam, oChoosePlayerForm.IsPersonal);
			}
			else
			{
				// PushedNumber is the part of the change that fits within the controller's limits.
				// 0 means none of it fits, and a smaller value means only part fits.
				UIHelper.PushChangeAmountIntoSelectedLimitsResult oPushedChangeAmountIntoSelectedLimitsResult = UIHelper.PushChangeAmountIntoSelectedLimits(ExternalController, lChangeAmount, PlayerWithStatistics.Player.Id.Value, true, true);
				PushIntoLimitsResult oPushIntoLimitsResult = oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult;
				if (oPushIntoLimitsResult.PushedNumber == 0L)
				{
					Interaction.MsgBox("You cannot set the player " + NumberSubject + " to " + Conversions.ToString(NewPlayerStatistic) + " because the " + oPushedChangeAmountIntoSelectedLimitsResult.Subject + " " + NumberSubject + " is already at the " + MessageLimitReached(oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " of " + oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.LimitNumber + ".", MsgBoxStyle.OkOnly, m_sProgramName);
					return new PlayerStatisticChangedResult(0L, false, false);
				}
				else if (oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber != lChangeAmount)
				{
					// The reachable value shown is current points plus the pushed part. OK accepts
					// that clamped amount, and any other answer cancels the change.
					if (Interaction.MsgBox("Setting the player " + NumberSubject + " to " + Conversions.ToString(NewPlayerStatistic) + " would make the " + oPushedChangeAmountIntoSelectedLimitsResult.Subject + " " + NumberSubject + " " + MessageLimitReachedDirection(oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " than the " + MessageLimitReached(oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " of " + oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.LimitNumber + ".  The " + MessageLimitReached(oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.LimitReached) + " you can set the player " + NumberSubject + " to is " + Conversions.ToString(PlayerWithStatistics.Points + oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) + "." + "\r\n" + "\r\n" + "Would you like to set the player " + NumberSubject + " to " + Conversions.ToString(PlayerWithStatistics.Points + oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult.PushedNumber) + "?", MsgBoxStyle.OkCancel, m_sProgramName) != MsgBoxResult.Ok)
					{
						return new PlayerStatisticChangedResult(0L, false, false);
					}
				}
				oPushIntoLimitsResult = oPushedChangeAmountIntoSelectedLimitsResult.PushIntoLimitsResult;
				// A limit-checked change always affects both team and player.
				return new PlayerStatisticChangedResult(oPushIntoLimitsResult.PushedNumber, true, true);
			}
		}

		/// <summary>
		/// Turns the sign of a change into a word: 5 gives "increase", -3 gives "decrease" and 0
		/// gives "change".
		/// </summary>
		private string MessageChangeDirection(long ChangeAmount)
		{
			if (ChangeAmount > 0L)
			{
				return "increase";
			}
			else if (ChangeAmount < 0L)
			{
				return "decrease";
			}
			else
			{
				return "change";
			}
		}

		/// <summary>
		/// Same sign mapping as MessageChangeDirection, capitalized for the start of a sentence.
		/// </summary>
		private string MessageChangeDirectionFirstIng(long ChangeAmount)
		{
			if (ChangeAmount > 0L)
			{
				return "Increasing";
			}
			else if (ChangeAmount < 0L)
			{
				return "Decreasing";
			}
			else
			{
				return "Changing";
			}
		}

		/// <summary>
		/// Magnitude of a change, so -3 gives 3. Math.Abs throws OverflowException for
		/// long.MinValue.
		/// </summary>
		private long MessageChangeAmountAbsolute(long ChangeAmount)
		{
			return Math.Abs(ChangeAmount);
		}

		/// <summary>
		/// Names the limit kind for messages. PositiveLimit gives "maximum", NegativeLimit gives
		/// "minimum", and any other value gives "limit".
		/// </summary>
		private object MessageLimitReached(PushLimitEnum LimitReached)
		{
			switch (LimitReached)
			{
				case PushLimitEnum.PositiveLimit:
					{
						return "maximum";
					}
				case PushLimitEnum.NegativeLimit:
					{
						return "minimum";
					}
				default:
					{
						return "limit";
					}
			}
		}

		/// <summary>
		/// Comparative word used in the partial-change prompt, matched to MessageLimitReached for
		/// the same limit kind.
		/// </summary>
		private object MessageLimitReachedDirection(PushLimitEnum LimitReached)
		{
			switch (LimitReached)
			{
				case PushLimitEnum.PositiveLimit:
					{
						return "larger";
					}
				case PushLimitEnum.NegativeLimit:
					{
						return "smaller";
					}
				default:
					{
						return "match";
					}
			}
		}

		/// <summary>
		/// The setter moves the ValueChanged handler so only the current option triggers a reload
		/// when it is toggled.
		/// </summary>
		private BooleanOption m_oShowOnlyOnCourtPlayers
		{
			get
			{
				return _m_oShowOnlyOnCourtPlayers;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var valueChangedHandler = new BaseOptionValue<bool>.ValueChangedEventHandler(m_oShowOnlyOnCourtPlayers_ValueChanged);
				if (_m_oShowOnlyOnCourtPlayers != null)
				{
					_m_oShowOnlyOnCourtPlayers.ValueChanged -= valueChangedHandler;
				}
				_m_oShowOnlyOnCourtPlayers = value;
				if (_m_oShowOnlyOnCourtPlayers != null)
				{
					_m_oShowOnlyOnCourtPlayers.ValueChanged += valueChangedHandler;
				}
			}
		}

		/// <summary>
		/// The binding must exist before InitializeComponent, and its checkbox is attached
		/// afterwards because the checkbox is only created there. UpdateEnabled then applies the
		/// initial colours.
		/// </summary>
		public PlayerStatisticsEdit()
		{
			EnabledChanged += PlayerStatisticsEdit_EnabledChanged;
			m_oShowOnlyOnCourtPlayersBinding = new CheckboxBinding();
			InitializeComponent();
			m_oShowOnlyOnCourtPlayersBinding.Checkbox = chkShowOnlyOnCourtPlayers;
			UpdateEnabled();
		}

		/// <summary>
		/// NewValue is not needed because RefreshPlayerStatisticsList reads the option's Value
		/// itself.
		/// </summary>
		private void m_oShowOnlyOnCourtPlayers_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
		{
			LoadData();
		}

		/// <summary>
		/// Because ScaleChildren is false, the grid and checkbox are scaled here. The fixed-width
		/// columns do not follow the grid, so their widths are multiplied by AutoScaleFactor.Width;
		/// for example, at 1.5 they go 80 to 120, 60 to 90 and 50 to 75. The fill column resizes
		/// itself.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			dgvRoster.Scale(factor);
			chkShowOnlyOnCourtPlayers.Scale(factor);
			if ((specified & BoundsSpecified.Width) != 0)
			{
				DataGridViewColumn oColumn = dgvRoster.Columns["PlayerNumber"];
				oColumn.Width = (int)Math.Round((double)(oColumn.Width * AutoScaleFactor.Width));
				oColumn = dgvRoster.Columns["Fouls"];
				oColumn.Width = (int)Math.Round((double)(oColumn.Width * AutoScaleFactor.Width));
				oColumn = dgvRoster.Columns["Points"];
				oColumn.Width = (int)Math.Round((double)(oColumn.Width * AutoScaleFactor.Width));
			}
			base.ScaleControl(factor, specified);
		}

		/// <summary>
		/// Keeps the base class from scaling the children a second time after ScaleControl has done
		/// it.
		/// </summary>
		protected override bool ScaleChildren
		{
			get
			{
				return false;
			}
		}
		private void PlayerStatisticsEdit_EnabledChanged(object sender, EventArgs e)
		{
			UpdateEnabled();
		}

		/// <summary>
		/// The grid's Enabled is false whenever this control is disabled. When disabled, cells and
		/// headers are greyed, header visual styles are turned off so the header colour takes
		/// effect, and the selection is cleared so no row stays highlighted.
		/// </summary>
		private void UpdateEnabled()
		{
			DataGridView grid = dgvRoster;
			if (grid.Enabled)
			{
				grid.DefaultCellStyle.BackColor = SystemColors.Window;
				grid.DefaultCellStyle.ForeColor = SystemColors.ControlText;
				grid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
				grid.EnableHeadersVisualStyles = true;
			}
			else
			{
				grid.DefaultCellStyle.BackColor = SystemColors.Control;
				grid.DefaultCellStyle.ForeColor = SystemColors.GrayText;
				grid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
				grid.EnableHeadersVisualStyles = false;
				grid.ClearSelection();
			}
		}
	}
}
