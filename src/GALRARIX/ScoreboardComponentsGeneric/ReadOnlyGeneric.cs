namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A read-only view of a source: it gives the source's data and passes on its changes with
    /// itself as the sender.
    /// </summary>
    public class ReadOnlyGeneric<DataType> : ISourceGeneric<DataType>
    {
        public event ISourceGeneric<DataType>.DataChangedEventHandler DataChanged;

        private ISourceGeneric<DataType> m_oSource;

        public ReadOnlyGeneric(ISourceGeneric<DataType> TheSource)
        {
            m_oSource = TheSource;
            m_oSource.DataChanged += m_oSource_DataChanged;
        }

        public DataType Data
        {
            get
            {
                return m_oSource.Data;
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<DataType> sender, DataType NewData)
        {
            ISourceGeneric<DataType>.DataChangedEventHandler TheEvent = DataChanged;
            if (TheEvent != null)
            {
                TheEvent(this, NewData);
            }
        }
    }
}
