using System;

namespace Basketball_Scoreboard_Pro
{
    internal partial class frmChoosePlayer
    {
        /// <summary>
        /// Prepares the dialog once the caller has set TeamAndPlayerController, ChangeAmount,
        /// PromptReason, PromptForPlayer, PlayerId and Scoreboard, before ShowDialog. The players
        /// come from the controller unless PlayersWithStatistics was set. The on-court filter is
        /// bound to the interactive option, so a change made here is kept for the next time.
        /// </summary>
        public void Initialize()
        {
            m_sProgramName = m_oScoreboard.ProgramName;
            // Mono lays a LinkLabel's links out as if its text stood at the top left; there the
            // no-players message shows with its link.
            if (GALRARIX.Common.CommonFunctions.m_IsMono)
            {
                lblNoPlayers.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            }
            m_oInteractiveOptions = m_oScoreboard.InteractiveOptions;
            if (m_oPlayersWithStatistics == null)
            {
                m_oPlayersWithStatistics = m_oTeamAndPlayerController.ExportPlayersWithStatistics();
            }

            string sSubjectPlural = "fouls";
            if (m_lPromptReason == UIHelper.ChoosePlayerChecksSubjectEnum.Score)
            {
                // A score change always goes to the team and the player together.
                sSubjectPlural = "score";
                chkTeam.Text = "Team Score";
                chkPersonal.Text = "Player Score";
                chkTeam.Enabled = false;
                chkPersonal.Enabled = false;
            }
            else
            {
                // The team box starts cleared when the team is already at its limit, so a
                // personal foul can still be given.
                chkTeam.Checked = m_oTeamAndPlayerController.CanChangeTeamByAmount(m_lChangeAmount);
            }

            string sDirection = m_lChangeAmount < 0L ? "Decrease" : "Increase";
            string sTeamName = GetTeamName();
            lblMainMessage.Text = (sTeamName == "" ? "" : sTeamName + ": ") + sDirection + " the " + sSubjectPlural + " by " + MessageChangeAmountAbsolute(m_lChangeAmount) + ".";

            if (m_PromptForPlayer)
            {
                lblPersonalMessage.Text = "Choose the player:";
            }
            else
            {
                // The player is already chosen by the caller, so the list is not offered.
                lblPersonalMessage.Text = "Player: " + GetPresetPlayerText();
                psPlayer.Visible = false;
                chkShowOnlyOnCourtPlayers.Visible = false;
            }

            m_oShowOnlyOnCourtPlayersBinding.Checkbox = chkShowOnlyOnCourtPlayers;
            m_oShowOnlyOnCourtPlayersBinding.Option = m_oInteractiveOptions.ShowOnlyOnCourtPlayers;
            // The binding leaves the option when the dialog goes, so a later change of the option
            // does not reach this dialog's controls.
            Disposed += frmChoosePlayer_Disposed;

            UpdatePlayerGrid();
            UpdateForPersonalCheckState();
            if (m_PromptForPlayer)
            {
                ActiveControl = txtPlayerNumber;
            }
        }

        /// <summary>
        /// The name of the team whose fouls controller this dialog works on, or "" for another
        /// controller.
        /// </summary>
        private string GetTeamName()
        {
            if (ReferenceEquals(m_oTeamAndPlayerController, m_oScoreboard.Team1FoulsController))
            {
                return m_oScoreboard.Options.Team1.Name.Value;
            }
            if (ReferenceEquals(m_oTeamAndPlayerController, m_oScoreboard.Team2FoulsController))
            {
                return m_oScoreboard.Options.Team2.Name.Value;
            }
            return "";
        }

        private string GetPresetPlayerText()
        {
            if (m_oPlayersWithStatistics != null)
            {
                foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayerWithStatistics in m_oPlayersWithStatistics)
                {
                    if (oPlayerWithStatistics.Player != null && oPlayerWithStatistics.Player.Id.Value == m_sPlayerId)
                    {
                        return "#" + oPlayerWithStatistics.Player.PlayerNumber.Value + " " + oPlayerWithStatistics.Player.PlayerName.Value;
                    }
                }
            }
            return "";
        }

        private void frmChoosePlayer_Disposed(object sender, EventArgs e)
        {
            m_oShowOnlyOnCourtPlayersBinding.Dispose();
        }
    }
}
