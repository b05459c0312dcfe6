using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Basketball_Scoreboard_Pro
{
    internal partial class frmPlayersOnCourt
    {
        /// <summary>
        /// OK closes only when neither team has more players on court than MaxPlayersOnCourt;
        /// otherwise the operator is told which team and the dialog stays open. The caller then
        /// loads the edited statistics back.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string sMessage = "";

            if (pseLeftStatistics.PlayersOnCourtCount > m_iMaxPlayersOnCourt)
            {
                sMessage = TooManyOnCourtMessage(m_sLeftTeamName);
            }
            else if (pseRightStatistics.PlayersOnCourtCount > m_iMaxPlayersOnCourt)
            {
                sMessage = TooManyOnCourtMessage(m_sRightTeamName);
            }

            if (sMessage != "")
            {
                Interaction.MsgBox(sMessage, MsgBoxStyle.Exclamation, m_oScoreboard == null ? SCREEN_NAME : m_oScoreboard.ProgramName);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private string TooManyOnCourtMessage(string TheTeamName)
        {
            return TheTeamName + " has more players selected to be on court than allowed.  Choose at most " + m_iMaxPlayersOnCourt.ToString() + " players to be on court.";
        }

        /// <summary>
        /// Takes every player of both teams off court; nothing is kept until OK.
        /// </summary>
        private void btnResetOnCourt_Click(object sender, EventArgs e)
        {
            pseLeftStatistics.ClearOnCourt();
            pseRightStatistics.ClearOnCourt();
        }
    }
}
