/*
 * Stores an int as itself and reads one back with Convert.ToInt32, so integer text and other
 * numeric types load too.
 */
using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    internal class IntegerOption : BaseOptionValue<int>
    {
        public IntegerOption(int DefaultValue) : base(DefaultValue)
        {
        }

        protected override object ValueToSerialized(int TheValue)
        {
            return TheValue;
        }

        protected override bool TrySerializedToValue(object TheSerialized, out int TheValue)
        {
            try
            {
                // A double is rounded half to even, so 2.5 gives 2 and 3.5 gives 4. A long beyond
                // the int range throws OverflowException and is refused.
                TheValue = Convert.ToInt32(TheSerialized, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                // The language requires the out value to be assigned, and the base class discards
                // it when false is returned.
                TheValue = 0;
                return false;
            }
        }
    }
}
