/*
 * Stores a bool as itself and reads it back with Convert.ToBoolean, which accepts a bool, a number
 * (nonzero is true) or the text true or false in any case. Other input returns false, and the
 * option keeps its value.
 */
using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    internal class BooleanOption : BaseOptionValue<bool>
    {
        public BooleanOption(bool DefaultValue) : base(DefaultValue)
        {
        }

        protected override object ValueToSerialized(bool TheValue)
        {
            return TheValue;
        }

        protected override bool TrySerializedToValue(object TheSerialized, out bool TheValue)
        {
            try
            {
                TheValue = Convert.ToBoolean(TheSerialized, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
                TheValue = false;
                return false;
            }
        }
    }
}
