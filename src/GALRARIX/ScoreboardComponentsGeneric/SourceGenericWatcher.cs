/*
 * Re-raises the changes of a swappable ISourceGeneric as its own DataChanged event, with the
 * watcher as sender. Setting Source unhooks the old source before hooking the new one, then fires
 * once with the new source's current Data. Dispose sets Source to null, which unhooks the source
 * without firing.
 */
using System;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Watches whichever source it is given. Giving it a source raises DataChanged at once with that
    /// source's data, so a screen shows the right state without waiting for a change.
    /// </summary>
    internal class SourceGenericWatcher<DataType> : IDisposable
    {
        public delegate void DataChangedEventHandler(SourceGenericWatcher<DataType> sender, DataType NewData);

        public event DataChangedEventHandler DataChanged;

        private ISourceGeneric<DataType> m_oSource;

        public SourceGenericWatcher()
        {
        }

        public SourceGenericWatcher(ISourceGeneric<DataType> TheSource)
        {
            // The first event fires here, before any handler can be attached, so no one receives
            // it; a caller that needs the current data reads Source.Data or sets Source again.
            Source = TheSource;
        }

        public ISourceGeneric<DataType> Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                if (m_oSource != null)
                {
                    // Unhooking first stops the old source reaching this watcher; setting the same
                    // source again unhooks, rehooks and fires once more.
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;
                    OnDataChanged(m_oSource.Data);
                }
            }
        }

        public void Dispose()
        {
            Source = null;
        }

        private void m_oSource_DataChanged(ISourceGeneric<DataType> sender, DataType NewData)
        {
            OnDataChanged(NewData);
        }

        private void OnDataChanged(DataType NewData)
        {
            DataChangedEventHandler TheEvent = DataChanged;
            if (TheEvent != null)
            {
                TheEvent(this, NewData);
            }
        }
    }
}
