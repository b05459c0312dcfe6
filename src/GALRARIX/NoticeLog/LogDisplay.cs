using System;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Lists a NoticeLogger's notices and the new ones as they come.
    /// </summary>
    internal class LogDisplay : UserControl
    {
        private readonly ListBox lstNotices;
        private NoticeLogger m_oNoticeLogger;

        public LogDisplay()
        {
            lstNotices = new ListBox();
            lstNotices.Dock = DockStyle.Fill;
            lstNotices.IntegralHeight = false;
            lstNotices.HorizontalScrollbar = true;
            Controls.Add(lstNotices);
            Disposed += LogDisplay_Disposed;
        }

        public NoticeLogger NoticeLogger
        {
            get
            {
                return m_oNoticeLogger;
            }
            set
            {
                if (m_oNoticeLogger != null)
                {
                    m_oNoticeLogger.NoticeAdded -= NoticeLogger_NoticeAdded;
                }
                m_oNoticeLogger = value;
                lstNotices.Items.Clear();
                if (m_oNoticeLogger != null)
                {
                    foreach (string TheNotice in m_oNoticeLogger.Notices)
                    {
                        lstNotices.Items.Add(TheNotice);
                    }
                    m_oNoticeLogger.NoticeAdded += NoticeLogger_NoticeAdded;
                }
            }
        }

        public NoticeLoggerOption Options { get; set; }

        private void NoticeLogger_NoticeAdded(NoticeLogger sender, string Notice)
        {
            lstNotices.Items.Add(Notice);
        }

        private void LogDisplay_Disposed(object sender, EventArgs e)
        {
            NoticeLogger = null;
        }
    }
}
