using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
    /// <summary>
    /// Passes on the text of whichever source it is given, such as the main clock text that is the
    /// period time, the timeout time or the time of day. With no source the text is "".
    /// </summary>
    internal class StringPassthrough : IStringSource
    {
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        private IStringSource m_oSource;

        public StringPassthrough()
        {
        }

        /// <summary>
        /// Changing the source raises DataChanged when the new source's text differs from the old.
        /// </summary>
        public IStringSource Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                string OldData = Data;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;
                }
                if (string.CompareOrdinal(OldData, Data) != 0)
                {
                    OnDataChanged(Data);
                }
            }
        }

        public string Data
        {
            get
            {
                if (m_oSource == null)
                {
                    return "";
                }
                return m_oSource.Data ?? "";
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            OnDataChanged(NewData);
        }

        private void OnDataChanged(string NewData)
        {
            ISourceGeneric<string>.DataChangedEventHandler TheEvent = DataChanged;
            if (TheEvent != null)
            {
                TheEvent(this, NewData);
            }
        }
    }
}
