/*
 * A user control that lists a team's roster in a grid with an on-court checkbox per player and a
 * label counting the ticked rows. Setting Roster or TeamPlayerStatistics calls LoadData, and the
 * grid fills only once both are set, so they can be assigned in either order. LoadData pairs each
 * roster player with a statistics record by Id, binds the resulting list, and recounts. The grid's
 * event handlers commit each checkbox change straight away and recount after it. MaxPlayersOnCourt
 * appears only in the label text.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Web;

namespace Basketball_Scoreboard_Pro
{
	partial class PlayerOnCourtEdit
	{
		#region Private Fields

		private Roster m_oRoster = null;
		private NonSavedTeamPlayerStatistics m_oTeamPlayerStatistics = null;
		private string m_sProgramName;
		private int m_iMaxPlayersOnCourt;
		private PlayerStatisticsList m_oPlayerStatisticsList;
		private int m_iPlayersOnCourtCount;

		#endregion

		public PlayerOnCourtEdit()
		{
			InitializeComponent();
		}

		#region Properties

		public Roster Roster
		{
			get { return m_oRoster; }
			set 
			{ 
				m_oRoster = value;
				LoadData();
			}
		}

		public NonSavedTeamPlayerStatistics TeamPlayerStatistics
		{
			get { return m_oTeamPlayerStatistics; }
			set 
			{ 
				m_oTeamPlayerStatistics = value;
				LoadData();
			}
		}

		public string ProgramName
		{
			get { return m_sProgramName; }
			set { m_sProgramName = value; }
		}

		public int MaxPlayersOnCourt
		{
			get { return m_iMaxPlayersOnCourt; }
			set { m_iMaxPlayersOnCourt = value; }
		}

		public int PlayersOnCourtCount
		{
			get { return m_iPlayersOnCourtCount; }
		}

		#endregion

		#region Private Methods

		private void LoadData()
		{
			if (m_oRoster == null || m_oTeamPlayerStatistics == null || m_oTeamPlayerStatistics.PlayerStatistics == null)
			{
				bsRoster.DataSource = null;
			}
			else
			{
				dgvRoster.AutoGenerateColumns = false;
				DataGridViewCheckBoxColumn oColumn = (DataGridViewCheckBoxColumn)dgvRoster.Columns["OnCourt"];

				// The designer sets TrueValue to an empty string, so both values are reset to
				// bools to match the bool OnCourt property.
				oColumn.TrueValue = true;
				oColumn.FalseValue = false;

				BuildPlayerStatisticsList();
				// The grid is bound again around the new list: Mono binds the columns to the item
				// properties only when the grid's DataSource is set while a list is there, and
				// otherwise the ticks never reach the statistics.
				dgvRoster.DataSource = null;
				bsRoster.DataSource = m_oPlayerStatisticsList;
				dgvRoster.DataSource = bsRoster;
			}

		  UpdatePlayersOnCourt();
		}
	  
		/// <summary>
		/// Unticks the box in every data row and skips the placeholder new row.
		/// </summary>
		public void ClearOnCourt()
		{
			foreach (DataGridViewRow oRow in this.dgvRoster.Rows) {
				if (oRow.IsNewRow) {
					continue;
				}
				((DataGridViewCheckBoxCell)oRow.Cells["OnCourt"]).Value = false;
			}
			
		}

		/// <summary>
		/// Statistics are indexed by Id, and a later record with a repeated Id replaces the earlier
		/// one. A roster player who has no record gets a new one, which is appended to the team's
		/// statistics. For example, with roster Ids A, B, C and records for A and C, a record for B
		/// is created and the list has three rows in roster order. Records with no matching roster
		/// player stay in the team list but are not shown.
		/// </summary>
		private void BuildPlayerStatisticsList()
		{
			Dictionary<string, NonSavedPlayerStatistics> oDictionary = new Dictionary<string, NonSavedPlayerStatistics>();
			NonSavedPlayerStatistics oStat = null;

			m_oPlayerStatisticsList = new PlayerStatisticsList();
			
			foreach (NonSavedPlayerStatistics currentOStat in m_oTeamPlayerStatistics.PlayerStatistics)
			{
				oStat = currentOStat;
				oDictionary[oStat.Id.Value] = oStat;
			}
			
      foreach (RosterPlayer oPlayer in m_oRoster.Players)
			{
				if (!oDictionary.TryGetValue(oPlayer.Id.Value, out oStat))
				{
					oStat = new NonSavedPlayerStatistics();
					oStat.Id.Value = oPlayer.Id.Value;
					m_oTeamPlayerStatistics.PlayerStatistics.Add(oStat);
				}
				m_oPlayerStatisticsList.Add(new PlayerStatistics(oPlayer, oStat));
			}
		}

		private void dgvRoster_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Mono ticks the box without marking the cell dirty, so the tick is committed here.
			dgvRoster.CommitEdit(DataGridViewDataErrorContexts.Commit);
			UpdatePlayersOnCourt();
		}
		#endregion

		private void UpdatePlayersOnCourt()
		{
			long iTotalPlayers = 0;

			// The total is the number of rows shown, which is the roster size, not the size of the
			// team's statistics list.
			m_iPlayersOnCourtCount = 0;
			
      
			if (m_oPlayerStatisticsList != null)
			{
				iTotalPlayers = m_oPlayerStatisticsList.Count;

				foreach (PlayerStatistics oPlayerStats in m_oPlayerStatisticsList)
				{
					if (oPlayerStats.OnCourt)
					{
						m_iPlayersOnCourtCount++;
					}
				}
		  }
		  
			// For example, this gives "3 on court (max 5), 12 total".
			lblPlayersOnCourt.Text = Conversions.ToString(m_iPlayersOnCourtCount) + " on court (max " + Conversions.ToString(m_iMaxPlayersOnCourt) + "), " + Conversions.ToString(iTotalPlayers) + " total";
	  }

		private void dgvRoster_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			UpdatePlayersOnCourt();
		}

		private void dgvRoster_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// A checkbox edit is committed as soon as it turns dirty, so CellValueChanged fires
			// and recounts at once rather than when the cell loses focus.
			if (dgvRoster.IsCurrentCellDirty) {
				dgvRoster.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	}
}
