namespace GALRARIX.NumberComponents
{
    internal partial class NumberFormatter
    {
        // The number and cleared flag last read from the source or set directly.
        private long m_lValue;
        private bool m_IsEmpty;

        private partial class DataOutputState
        {
            public GALRARIX.OptionsModular.StringOption Value;
        }
    }
}
