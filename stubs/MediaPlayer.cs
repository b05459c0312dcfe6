// Stand-in for the media player control that renders videos on the display screens.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A black panel that shows the name of the file it plays. A video "plays" for PlayLength
    /// seconds from Position; then MediaEnded is raised, or it starts over with LoopMedia.
    /// Stop ends it without MediaEnded.
    /// </summary>
    internal class MediaPlayer : UserControl
    {
        public const double PlayLength = 2.0;

        public event EventHandler MediaEnded;

        private readonly Label m_oFileName;
        private readonly Timer m_oPlayTimer;
        private string m_sURL = "";
        private bool m_IsPlaying;

        public MediaPlayer()
        {
            BackColor = Color.Black;
            m_oFileName = new Label();
            m_oFileName.Dock = DockStyle.Fill;
            m_oFileName.ForeColor = Color.White;
            m_oFileName.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(m_oFileName);
            m_oPlayTimer = new Timer();
            m_oPlayTimer.Interval = 100;
            m_oPlayTimer.Tick += m_oPlayTimer_Tick;
        }

        public bool LoopMedia { get; set; }

        /// <summary>
        /// Seconds into the file.
        /// </summary>
        public double Position { get; set; }

        public string URL
        {
            get
            {
                return m_sURL;
            }
            set
            {
                m_sURL = value ?? "";
                m_oFileName.Text = m_sURL == "" ? "" : Path.GetFileName(m_sURL);
            }
        }

        public bool IsPlaying
        {
            get
            {
                return m_IsPlaying;
            }
        }

        public void Play()
        {
            if (m_sURL == "")
            {
                return;
            }
            m_IsPlaying = true;
            m_oPlayTimer.Start();
        }

        public void Stop()
        {
            m_oPlayTimer.Stop();
            m_IsPlaying = false;
            Position = 0;
        }

        private void m_oPlayTimer_Tick(object sender, EventArgs e)
        {
            Position += m_oPlayTimer.Interval / 1000.0;
            if (Position < PlayLength)
            {
                return;
            }
            Position = 0;
            if (LoopMedia)
            {
                return;
            }
            Stop();
            MediaEnded?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_oPlayTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
