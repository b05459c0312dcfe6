/*
 * An enum option over the LED digit type, stored by name.
 */
namespace GALRARIX.OptionsModular
{
    internal class DigitTypeOption : EnumOption<GALRARIX.LED.LEDTypeEnum>
    {
        public DigitTypeOption(GALRARIX.LED.LEDTypeEnum DefaultValue) : base(DefaultValue)
        {
        }
    }
}
