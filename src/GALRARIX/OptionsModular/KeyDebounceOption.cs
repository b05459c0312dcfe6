using System;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// "Prevent duplicate keys": when enabled, a second press of the same key within
    /// DuplicateKeyDelay is ignored.
    /// </summary>
    internal class KeyDebounceOption : BaseOptionObject
    {
        public BooleanOption Enabled = new BooleanOption(false);
        public TimeSpanOption DuplicateKeyDelay = new TimeSpanOption(TimeSpan.FromMilliseconds(250));
    }
}
