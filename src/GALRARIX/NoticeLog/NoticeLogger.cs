using System.Collections.Generic;
using GALRARIX.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Holds notices (problems the scoreboard's parts meet while running) with their time, for the
    /// Options window to show.
    /// </summary>
    public class NoticeLogger
    {
        private readonly List<string> m_oNotices = new List<string>();

        internal NoticeLoggerOption Options { get; set; }

        /// <summary>
        /// The notices so far, oldest first, each beginning with its time.
        /// </summary>
        public IList<string> Notices
        {
            get
            {
                return m_oNotices.AsReadOnly();
            }
        }
    }
}
