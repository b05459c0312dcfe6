/*
 * Shows a NoticeLogger's notices in a list box that fills the control. The list is filled once,
 * when NoticeLogger is assigned, so notices logged afterwards appear only when the property is set
 * again.
 */
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Lists a NoticeLogger's notices.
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
        }

        public NoticeLogger NoticeLogger
        {
            get
            {
                return m_oNoticeLogger;
            }
            set
            {
                m_oNoticeLogger = value;
                // Clearing first means that assigning null leaves an empty list, and that
                // assigning the same logger again refreshes it without doubled entries.
                lstNotices.Items.Clear();
                if (m_oNoticeLogger != null)
                {
                    foreach (string TheNotice in m_oNoticeLogger.Notices)
                    {
                        lstNotices.Items.Add(TheNotice);
                    }
                }
            }
        }

        public NoticeLoggerOption Options { get; set; }
    }
}
