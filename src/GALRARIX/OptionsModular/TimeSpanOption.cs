/*
 * A TimeSpan option serialized as its tick count, a long, so the registry stores it as a QWord.
 */
using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Stored as ticks.
    /// </summary>
    internal class TimeSpanOption : BaseOptionValue<TimeSpan>
    {
        public TimeSpanOption(TimeSpan DefaultValue) : base(DefaultValue)
        {
        }

        protected override object ValueToSerialized(TimeSpan TheValue)
        {
            return TheValue.Ticks;
        }

        protected override bool TrySerializedToValue(object TheSerialized, out TimeSpan TheValue)
        {
            try
            {
                // A tick is 100 ns, so 10,000,000 reads back as one second. A value that does not
                // convert to long fails and yields TimeSpan.Zero.
                TheValue = new TimeSpan(Convert.ToInt64(TheSerialized, CultureInfo.InvariantCulture));
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                TheValue = TimeSpan.Zero;
                return false;
            }
        }
    }
}
