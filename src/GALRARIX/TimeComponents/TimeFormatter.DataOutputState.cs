/*
 * Holds the clock details the formatter works from, as read from a source or set directly, and a
 * nested group of options for the current time text, running flag and direction.
 */
using System;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    internal partial class TimeFormatter
    {
        // The clock details last read from the source or set directly.
        private TimeSpan m_oTime;
        private CountDirectionEnum m_lCountDirection;
        private bool m_Running;
        private bool m_IsEmpty;

        private partial class DataOutputState
        {
            public GALRARIX.OptionsModular.StringOption CurrentTime;
            public GALRARIX.OptionsModular.BooleanOption Running;
            public GALRARIX.OptionsModular.StringOption Direction;
        }
    }
}
