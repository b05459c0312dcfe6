/*
 * Lets a consumer follow one number at a time and swap it freely. Setting Source detaches the old
 * source, attaches the new one and reports its current state, so listeners never wait for the next
 * change to learn it.
 */
using System;

namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Watches whichever number it is given. Giving it a number raises DataChanged at once with that
    /// number's state.
    /// </summary>
    internal class NumberWatcher : IDisposable
    {
        public delegate void DataChangedEventHandler(NumberWatcher sender, NumberContainer.ValueChangedEventArgs NewData);

        public event DataChangedEventHandler DataChanged;

        private INumberSource m_oSource;

        /// <summary>
        /// With no source, DataChanged stays silent until Source is set.
        /// </summary>
        public NumberWatcher()
        {
        }

        public NumberWatcher(INumberSource TheSource)
        {
            // Source is set inside the constructor, so a handler added to DataChanged afterwards
            // misses this first report.
            Source = TheSource;
        }

        public INumberSource Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                // The handler is unhooked first, so a replaced source no longer reaches this
                // watcher.
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged -= m_oSource_ValueChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.ValueChanged += m_oSource_ValueChanged;
                    // The snapshot is built from Value and IsEmpty, so the first report has the
                    // same form as later change reports.
                    OnDataChanged(new NumberContainer.ValueChangedEventArgs(new NumberContainer.EventArgsState(m_oSource.Value, m_oSource.IsEmpty)));
                }
            }
        }

        public void Dispose()
        {
            // Setting null only unhooks the source, and no DataChanged is raised for it.
            Source = null;
        }

        private void m_oSource_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
        {
            OnDataChanged(e);
        }

        private void OnDataChanged(NumberContainer.ValueChangedEventArgs e)
        {
            DataChangedEventHandler TheEvent = DataChanged;
            if (TheEvent != null)
            {
                TheEvent(this, e);
            }
        }
    }
}
