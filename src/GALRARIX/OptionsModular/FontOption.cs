/*
 * Stores a font as one semicolon-joined text of name, size, style and unit, and rebuilds the font
 * from that text, refusing anything malformed. Equality is judged on that text, so two different
 * Font instances with the same four parts count as equal, and assigning one over the other raises
 * no change.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Stored as "name;size;style;unit", with the name the font was asked for, not the name of the
    /// font the system put in its place.
    /// </summary>
    internal class FontOption : BaseOptionValue<Font>
    {
        public FontOption(Font DefaultValue) : base(DefaultValue)
        {
        }

        protected override bool ValuesEqual(Font Value1, Font Value2)
        {
            if (Value1 == null || Value2 == null)
            {
                // Null equals only null, so a null font and a non-null font always differ.
                return ReferenceEquals(Value1, Value2);
            }
            return (string)ValueToSerialized(Value1) == (string)ValueToSerialized(Value2);
        }

        protected override object ValueToSerialized(Font TheValue)
        {
            if (TheValue == null)
            {
                return "";
            }
            string TheName = string.IsNullOrEmpty(TheValue.OriginalFontName) ? TheValue.Name : TheValue.OriginalFontName;
            // Size uses the round-trip "R" format and every number uses the invariant culture. For
            // example, a 9.75-point bold font measured in points is saved as name;9.75;1;3 in any
            // locale.
            return string.Join(";", TheName, TheValue.Size.ToString("R", CultureInfo.InvariantCulture), ((int)TheValue.Style).ToString(CultureInfo.InvariantCulture), ((int)TheValue.Unit).ToString(CultureInfo.InvariantCulture));
        }

        protected override bool TrySerializedToValue(object TheSerialized, out Font TheValue)
        {
            TheValue = null;
            string[] TheParts = Convert.ToString(TheSerialized, CultureInfo.InvariantCulture).Split(';');
            // Exactly four parts with a non-empty name are needed. For example, "Arial;12" has two
            // parts and is refused.
            if (TheParts.Length != 4 || TheParts[0].Length == 0
                || !float.TryParse(TheParts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float TheSize)
                || !int.TryParse(TheParts[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheStyle)
                || !int.TryParse(TheParts[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheUnit))
            {
                return false;
            }
            try
            {
                // The Font constructor throws ArgumentException on bad input such as a size of
                // zero or less, and that is turned into a refusal.
                TheValue = new Font(TheParts[0], TheSize, (FontStyle)TheStyle, (GraphicsUnit)TheUnit);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
