/*
 * Stores a colour as its 32-bit ARGB integer and reads one back from anything Convert.ToInt32
 * accepts.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Stored and compared as ARGB, so a named colour equals the same colour built from numbers.
    /// </summary>
    internal class ColorOption : BaseOptionValue<Color>
    {
        public ColorOption(Color DefaultValue) : base(DefaultValue)
        {
        }

        protected override bool ValuesEqual(Color Value1, Color Value2)
        {
            // Names are ignored: Color.Red and Color.FromArgb(255, 255, 0, 0) have the same ARGB,
            // so assigning one over the other raises no change.
            return Value1.ToArgb() == Value2.ToArgb();
        }

        protected override object ValueToSerialized(Color TheValue)
        {
            return TheValue.ToArgb();
        }

        protected override bool TrySerializedToValue(object TheSerialized, out Color TheValue)
        {
            try
            {
                // The loaded colour has no name even if a named one was saved. A long beyond the
                // int range throws OverflowException and is refused.
                TheValue = Color.FromArgb(Convert.ToInt32(TheSerialized, CultureInfo.InvariantCulture));
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                TheValue = Color.Empty;
                return false;
            }
        }
    }
}
