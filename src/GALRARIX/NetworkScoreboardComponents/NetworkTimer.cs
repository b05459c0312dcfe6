using System;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// A timer that ticks on the UI thread of the scoreboard that runs the game (Standalone or
    /// main), so that clocks are advanced in one place only.
    /// </summary>
    internal class NetworkTimer
    {
        public delegate void TickEventHandler(NetworkTimer sender);

        public event TickEventHandler Tick;

        private System.Windows.Forms.Timer m_oTimer;

        public NetworkTimer(int TheInterval)
        {
            m_oTimer = new System.Windows.Forms.Timer();
            m_oTimer.Interval = TheInterval;
            m_oTimer.Tick += m_oTimer_Tick;
        }

        /// <summary>
        /// Milliseconds between ticks.
        /// </summary>
        public int Interval
        {
            get
            {
                return m_oTimer.Interval;
            }
            set
            {
                m_oTimer.Interval = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_oTimer.Enabled;
            }
        }

        public void Start()
        {
            m_oTimer.Start();
        }

        public void Stop()
        {
            m_oTimer.Stop();
        }

        private void m_oTimer_Tick(object sender, EventArgs e)
        {
            TickEventHandler TheEvent = Tick;
            if (TheEvent != null)
            {
                TheEvent(this);
            }
        }
    }
}
