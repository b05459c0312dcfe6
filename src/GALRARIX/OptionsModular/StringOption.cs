/*
 * A string option value that replaces null with "" both in its default and on every set, and is
 * serialized as the string itself.
 */
using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Never null: setting null stores "".
    /// </summary>
    internal class StringOption : BaseOptionValue<string>
    {
        public StringOption() : this("")
        {
        }

        public StringOption(string DefaultValue) : base(DefaultValue ?? "")
        {
        }

        public override string Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Null assigned through any StringOption reference becomes "" before the base
                // class receives it.
                base.Value = value ?? "";
            }
        }

        protected override object ValueToSerialized(string TheValue)
        {
            return TheValue;
        }

        protected override bool TrySerializedToValue(object TheSerialized, out string TheValue)
        {
            // Never fails. A stored number becomes its invariant text, so 42 gives "42", and null
            // becomes "".
            TheValue = Convert.ToString(TheSerialized, CultureInfo.InvariantCulture);
            return true;
        }
    }
}
