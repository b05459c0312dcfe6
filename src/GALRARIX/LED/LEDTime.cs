using System.Collections.Generic;
using System.Drawing;

namespace GALRARIX.LED
{
    /// <summary>
    /// A seven-segment time: one group of digit cells per part (Parts holds each part's largest
    /// value) with a separator cell between parts. Raw puts the characters of Text straight onto
    /// the cells ("3 5", "4.9"); Interpreted splits Text at ':' and '.' and right-aligns each piece
    /// in its part ("23:45").
    /// </summary>
    internal class LEDTime : LEDDisplay
    {
        public enum TextModeEnum
        {
            Raw,
            Interpreted
        }

        private long[] m_lParts = new long[] { 99, 99 };
        private Color m_oSeparatorColor = Color.White;
        private bool m_ShowSeparators = true;
        private int m_lPaddingSeparator;
        private TextModeEnum m_lTextMode = TextModeEnum.Interpreted;

        public long[] Parts
        {
            get { return m_lParts; }
            // Null becomes no parts, which gives no cells at all.
            set { m_lParts = value ?? new long[0]; Invalidate(); }
        }

        public Color SeparatorColor
        {
            get { return m_oSeparatorColor; }
            set { m_oSeparatorColor = value; Invalidate(); }
        }

        public bool ShowSeparators
        {
            get { return m_ShowSeparators; }
            set { m_ShowSeparators = value; Invalidate(); }
        }

        public int PaddingSeparator
        {
            get { return m_lPaddingSeparator; }
            set { m_lPaddingSeparator = value; Invalidate(); }
        }

        public TextModeEnum TextMode
        {
            get { return m_lTextMode; }
            set { m_lTextMode = value; Invalidate(); }
        }

        protected override Color GetCellColor(Cell TheCell)
        {
            return TheCell.Separator ? m_oSeparatorColor : ForeColor;
        }

        protected override List<KeyValuePair<Cell, int>> GetCells()
        {
            string TheText = Text ?? "";
            string[] ThePieces = new string[m_lParts.Length];
            char[] TheSeparators = new char[m_lParts.Length];
            if (m_lTextMode == TextModeEnum.Raw)
            {
                // Right-align the text on the whole cell sequence, separators included.
                int Position = TheText.Length;
                // Works from the last part backwards. With Parts {99, 99}, "12:34" gives "12", ':'
                // and "34", and "5" gives an empty first part and " 5". Characters in front of all
                // cells are dropped.
                for (int p = m_lParts.Length - 1; p >= 0; p--)
                {
                    int Count = LEDDigits.GetCells(m_lParts[p]).Count;
                    int Start = System.Math.Max(0, Position - Count);
                    ThePieces[p] = Position > 0 ? TheText.Substring(Start, Position - Start).PadLeft(Count) : "";
                    Position = Start - 1;
                    if (p > 0)
                    {
                        // The character just before a part is its separator, whatever it is, or a
                        // blank once the text has run out.
                        TheSeparators[p] = Position >= 0 ? TheText[Position] : ' ';
                    }
                }
            }
            else
            {
                // Right-align the pieces between ':' and '.' on the parts.
                List<string> TheTextPieces = new List<string>();
                List<char> TheTextSeparators = new List<char>();
                int Start = 0;
                for (int i = 0; i < TheText.Length; i++)
                {
                    if (TheText[i] == ':' || TheText[i] == '.')
                    {
                        TheTextPieces.Add(TheText.Substring(Start, i - Start));
                        TheTextSeparators.Add(TheText[i]);
                        Start = i + 1;
                    }
                }
                TheTextPieces.Add(TheText.Substring(Start));
                // A positive Offset drops leading pieces: "1:23:45" on two parts shows "23" and
                // "45". A negative one leaves leading parts empty: "45" fills only the last part.
                int Offset = TheTextPieces.Count - m_lParts.Length;
                for (int p = 0; p < m_lParts.Length; p++)
                {
                    ThePieces[p] = p + Offset >= 0 ? TheTextPieces[p + Offset] : "";
                    if (p > 0 && p + Offset - 1 >= 0)
                    {
                        // When the text has fewer separators than needed, TheSeparators[p] stays
                        // '\0'.
                        TheSeparators[p] = TheTextSeparators[p + Offset - 1];
                    }
                }
            }
            List<KeyValuePair<Cell, int>> output = new List<KeyValuePair<Cell, int>>();
            for (int p = 0; p < m_lParts.Length; p++)
            {
                if (p > 0)
                {
                    Cell TheSeparator = new Cell();
                    TheSeparator.Separator = true;
                    TheSeparator.Width = LEDDigits.SeparatorWidth(FontSize);
                    // Hidden separators keep their cell and width, so the digits do not move.
                    TheSeparator.Character = m_ShowSeparators ? TheSeparators[p] : ' ';
                    // The last cell of the previous part gets the separator's value too. This
                    // needs that part to have added at least one cell.
                    output[output.Count - 1] = new KeyValuePair<Cell, int>(output[output.Count - 1].Key, m_lPaddingSeparator);
                    output.Add(new KeyValuePair<Cell, int>(TheSeparator, m_lPaddingSeparator));
                }
                output.AddRange(GetDigitCells(m_lParts[p], ThePieces[p]));
            }
            return output;
        }
    }
}
