/*
 * A long option value serialized as itself and read back with Convert.ToInt64 in the invariant
 * culture.
 */
using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    internal class LongOption : BaseOptionValue<long>
    {
        public LongOption(long DefaultValue) : base(DefaultValue)
        {
        }

        protected override object ValueToSerialized(long TheValue)
        {
            return TheValue;
        }

        protected override bool TrySerializedToValue(object TheSerialized, out long TheValue)
        {
            try
            {
                // A DWord comes back as int and a QWord as long, and both convert. Non-numeric
                // text or a number outside the long range fails and yields 0.
                TheValue = Convert.ToInt64(TheSerialized, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                TheValue = 0L;
                return false;
            }
        }
    }
}
