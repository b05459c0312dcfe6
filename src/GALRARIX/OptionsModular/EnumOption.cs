using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Stored by name; read back by name or number. A value the enum does not define is refused.
    /// </summary>
    public class EnumOption<TheEnumType> : BaseOptionValue<TheEnumType> where TheEnumType : struct, Enum
    {
        public EnumOption(TheEnumType DefaultValue) : base(DefaultValue)
        {
        }

        protected override object ValueToSerialized(TheEnumType TheValue)
        {
            return TheValue.ToString();
        }

        protected override bool TrySerializedToValue(object TheSerialized, out TheEnumType TheValue)
        {
            string TheText = Convert.ToString(TheSerialized, CultureInfo.InvariantCulture);
            if (Enum.TryParse(TheText, true, out TheValue) && Enum.IsDefined(typeof(TheEnumType), TheValue))
            {
                return true;
            }
            TheValue = default(TheEnumType);
            return false;
        }
    }
}
