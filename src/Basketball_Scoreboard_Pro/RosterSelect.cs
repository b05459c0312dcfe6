/*
 * Shows a roster's player count beside an Edit button and runs the roster dialog on fresh copies.
 * On OK the copies are copied back into the very objects the caller set, so every holder of those
 * references sees the edit without being given new objects. Roster and TeamPlayerStatistics must
 * be set before Edit is pressed; the other properties are only passed on to the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// A short summary of a roster ("12 players") and an Edit button. Edit opens frmRosterEdit
    /// on copies of the roster and the team's player statistics, and copies them back only on OK,
    /// so cancelling changes nothing.
    /// </summary>
    internal class RosterSelect : UserControl
    {
        private readonly Label lblSummary;
        private readonly Button btnEdit;

        private Roster m_oRoster;
        /// <summary>
        /// Copied back on OK only when it is not null.
        /// </summary>
        private NonSavedTeamPlayerStatistics m_oTeamPlayerStatistics;
        private int m_iMaxPlayersOnCourt;
        private string m_sProgramName;
        private Icon m_oIcon;

        public RosterSelect()
        {
            lblSummary = new Label();
            lblSummary.AutoSize = false;
            lblSummary.TextAlign = ContentAlignment.MiddleLeft;
            btnEdit = new Button();
            btnEdit.Text = "Edit...";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.SetBounds(0, 0, 75, 23);
            // The summary sits 6 pixels right of the button, at x 81.
            lblSummary.SetBounds(btnEdit.Right + 6, 0, 85, 23);
            Controls.Add(btnEdit);
            Controls.Add(lblSummary);

            btnEdit.Click += btnEdit_Click;

            // With no roster yet the button is disabled and the label is empty.
            UpdateSummary();
        }

        #region Properties

        public Roster Roster
        {
            get
            {
                return m_oRoster;
            }
            set
            {
                m_oRoster = value;
                // The count is not watched, so changes made elsewhere show only when a roster is
                // set again or the dialog ends with OK.
                UpdateSummary();
            }
        }

        public NonSavedTeamPlayerStatistics TeamPlayerStatistics
        {
            get
            {
                return m_oTeamPlayerStatistics;
            }
            set
            {
                m_oTeamPlayerStatistics = value;
            }
        }

        public int MaxPlayersOnCourt
        {
            get
            {
                return m_iMaxPlayersOnCourt;
            }
            set
            {
                m_iMaxPlayersOnCourt = value;
            }
        }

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
        /// The icon of the roster dialog; without one the dialog keeps its own.
        /// </summary>
        public Icon Icon
        {
            get
            {
                return m_oIcon;
            }
            set
            {
                m_oIcon = value;
            }
        }

        #endregion

        private void UpdateSummary()
        {
            btnEdit.Enabled = m_oRoster != null;
            if (m_oRoster == null)
            {
                lblSummary.Text = "";
            }
            else
            {
                int TheCount = m_oRoster.Players.Count;
                // Only exactly one player takes the singular: "1 player", but "0 players" and "12
                // players".
                lblSummary.Text = TheCount.ToString() + (TheCount == 1 ? " player" : " players");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_oRoster == null)
            {
                return;
            }
            // Fresh objects filled by Copy, so the dialog never touches the caller's roster or
            // statistics.
            Roster TempRoster = new Roster();
            TempRoster.Copy(m_oRoster);
            NonSavedTeamPlayerStatistics TempTeamPlayerStatistics = new NonSavedTeamPlayerStatistics();
            TempTeamPlayerStatistics.Copy(m_oTeamPlayerStatistics);

            // The form is disposed when the using block ends, whatever the dialog's result.
            using (frmRosterEdit Form = new frmRosterEdit())
            {
                Form.Roster = TempRoster;
                Form.TeamPlayerStatistics = TempTeamPlayerStatistics;
                Form.ProgramName = m_sProgramName;
                Form.MaxPlayersOnCourt = m_iMaxPlayersOnCourt;
                if (m_oIcon != null)
                {
                    Form.Icon = m_oIcon;
                }

                if (Form.ShowDialog(this) == DialogResult.OK)
                {
                    // Copied into the existing objects rather than replacing the references, so
                    // the caller's objects stay the same instances.
                    m_oRoster.Copy(TempRoster);
                    m_oTeamPlayerStatistics?.Copy(TempTeamPlayerStatistics);
                    // The player count may have changed in the dialog.
                    UpdateSummary();
                }
            }
        }
    }
}
