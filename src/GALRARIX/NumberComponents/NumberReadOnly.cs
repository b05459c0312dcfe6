/*
 * Lets callers read Value and IsEmpty and watch changes without holding the source itself. Both
 * properties read through to the source on every call, so they are never out of date.
 */
namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// A read-only view of a number: it passes on the source's changes with itself as the sender.
    /// </summary>
    public class NumberReadOnly : INumberSource
    {
        public event INumberSource.ValueChangedEventHandler ValueChanged;

        private INumberSource m_oSource;

        /// <summary>
        /// A null source throws when the constructor subscribes to it.
        /// </summary>
        public NumberReadOnly(INumberSource TheSource)
        {
            m_oSource = TheSource;
            m_oSource.ValueChanged += m_oSource_ValueChanged;
        }

        public long Value
        {
            get
            {
                return m_oSource.Value;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return m_oSource.IsEmpty;
            }
        }

        private void m_oSource_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
        {
            INumberSource.ValueChangedEventHandler TheEvent = ValueChanged;
            if (TheEvent != null)
            {
                TheEvent(this, e);
            }
        }
    }
}
