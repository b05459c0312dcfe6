using System;

namespace Basketball_Scoreboard_Pro
{
    internal partial class frmCorrection
    {
        /// <summary>
        /// Fills every editor with the scoreboard's current values, gives the player grids their
        /// team's statistics and fouls controller, and attaches the two watchers that enable the
        /// period time and shot clock editors. Scoreboard must be set before the form is shown.
        /// </summary>
        private void frmCorrection_Load(object sender, EventArgs e)
        {
            m_oTextAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, lblLeftTeamName, lblRightTeamName);
            ApplyOptions();

            RefreshLeftScoreFouls();
            RefreshRightScoreFouls();
            NumberContainerControllerToNumberSelect(m_oScoreboard.Team1TolController, nsLeftTol);
            NumberContainerControllerToNumberSelect(m_oScoreboard.Team2TolController, nsRightTol);
            NumberContainerControllerToNumberSelect(m_oScoreboard.PeriodController, nsPeriod);

            ts2PeriodTime.Time = m_oScoreboard.PeriodTime.LastTickTime;
            ts2ShotClockTime.Time = m_oScoreboard.ShotClockTime.LastTickTime;
            ts2ShotClockTime.IsEmpty = m_oScoreboard.ShotClockTime.IsEmpty;

            pseLeftStatistics.ProgramName = m_oScoreboard.ProgramName;
            pseLeftStatistics.FoulsExternalController = m_oScoreboard.Team1FoulsController;
            pseLeftStatistics.Scoreboard = m_oScoreboard;
            RefreshLeftStatistics();

            pseRightStatistics.ProgramName = m_oScoreboard.ProgramName;
            pseRightStatistics.FoulsExternalController = m_oScoreboard.Team2FoulsController;
            pseRightStatistics.Scoreboard = m_oScoreboard;
            RefreshRightStatistics();

            m_oCanSetMainClockWatcher.Source = m_oScoreboard.CanSetMainClock;
            m_oCanSetShotClockWatcher.Source = m_oScoreboard.CanSetShotClock;

            this.FormClosed += frmCorrection_FormClosedRelease;
        }

        /// <summary>
        /// Lets go of the scoreboard's sources and the on-court option, so nothing the scoreboard
        /// raises later reaches this closed form.
        /// </summary>
        private void frmCorrection_FormClosedRelease(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            m_oCanSetMainClockWatcher.Dispose();
            m_oCanSetShotClockWatcher.Dispose();
            pseLeftStatistics.Scoreboard = null;
            pseRightStatistics.Scoreboard = null;
        }
    }
}
