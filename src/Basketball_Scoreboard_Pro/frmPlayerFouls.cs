using System;

namespace Basketball_Scoreboard_Pro
{
    partial class frmPlayerFouls
    {
        /// <summary>
        /// Load handler (named after frmCorrection's, which the constructor wires): shows the
        /// player number and fouls now on the display, ready to be changed.
        /// </summary>
        private void frmCorrection_Load(object sender, EventArgs e)
        {
            ApplyOptions();
            NumberContainerControllerToNumberSelect(m_oScoreboard.PlayerFoulsController, nsPlayerFouls);
            txtPlayerNumber.Text = m_oScoreboard.PlayerNumberController.Value;
        }
    }
}
