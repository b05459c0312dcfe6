/*
 * Static helpers that turn a font size into cell widths, decide which cells of a numeric part are
 * narrow, and paint characters as filled polygons with one brush per call. Cells are sized with
 * FullCellWidth, NarrowCellWidth, SeparatorWidth and GetCells, then filled one character at a time
 * with DrawCell or DrawSeparator. The segment table is the only shared state and is read-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GALRARIX.LED
{
    /// <summary>
    /// Draws seven-segment cells for LEDNumber and LEDTime. A full cell is FontSize * 5 / 9 wide;
    /// a narrow cell, which can only show a "1", is FontSize * 0.12 wide and leads a part whose
    /// largest value has more than one digit and starts with 1.
    /// </summary>
    internal static class LEDDigits
    {
        // Segments: a top, b top right, c bottom right, d bottom, e bottom left, f top left, g middle.
        private static readonly Dictionary<char, string> m_oGlyphs = new Dictionary<char, string>
        {
            {'0', "abcdef"}, {'1', "bc"}, {'2', "abdeg"}, {'3', "abcdg"}, {'4', "bcfg"}, {'5', "acdfg"},
            {'6', "acdefg"}, {'7', "abc"}, {'8', "abcdefg"}, {'9', "abcdfg"}, {'-', "g"},
            {'A', "abcefg"}, {'b', "cdefg"}, {'C', "adef"}, {'c', "deg"}, {'d', "bcdeg"}, {'E', "adefg"},
            {'F', "aefg"}, {'g', "abcdfg"}, {'H', "bcefg"}, {'h', "cefg"}, {'I', "ef"}, {'i', "e"},
            {'J', "bcde"}, {'L', "def"}, {'o', "cdeg"}, {'P', "abefg"}, {'S', "acdfg"}, {'U', "bcdef"},
            {'u', "cde"}, {'y', "bcdfg"}
        };

        public static int FullCellWidth(int FontSize)
        {
            // FontSize * 5 is integer math before the division; 27 gives 15.0 → 15, and 20 gives
            // 11.11 → 11.
            return (int)Math.Round(FontSize * 5 / 9.0, MidpointRounding.AwayFromZero);
        }

        public static int NarrowCellWidth(int FontSize)
        {
            // For example, 25 gives 3.0 → 3 and 50 gives 6.
            return (int)Math.Round(FontSize * 0.12, MidpointRounding.AwayFromZero);
        }

        public static int SeparatorWidth(int FontSize)
        {
            // 18 gives 2; 13 gives 1.44 → 1.
            return (int)Math.Round(FontSize / 9.0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The cells of a part whose largest value is MaxValue: true for a narrow "1-only" cell.
        /// </summary>
        public static List<bool> GetCells(long MaxValue)
        {
            // The sign is dropped, so -150 is sized like 150.
            string TheDigits = Math.Abs(MaxValue).ToString();
            List<bool> output = new List<bool>();
            for (int i = 0; i < TheDigits.Length; i++)
            {
                // Only the first cell can be narrow: 199 gives [true, false, false], while 1 and 9
                // give [false] because a single digit never gets a narrow cell.
                output.Add(i == 0 && TheDigits.Length > 1 && TheDigits[0] == '1');
            }
            return output;
        }

        public static void DrawCell(Graphics g, RectangleF Cell, char TheChar, bool Narrow, LEDTypeEnum DigitType, Color TheColor)
        {
            string TheSegments;
            if (Narrow)
            {
                // A narrow cell can show only '1'; any other character leaves it blank.
                TheSegments = TheChar == '1' ? "bc" : "";
            }
            else if (!m_oGlyphs.TryGetValue(TheChar, out TheSegments))
            {
                TheSegments = "";
            }
            // Characters missing from the table, and blank narrow cells, return here before a
            // brush is made.
            if (TheSegments.Length == 0)
            {
                return;
            }
            // A narrow cell takes its stroke from the width a full cell of the same height would
            // have (Height * 5 / 9), so its bar is as thick as in full cells. For a full cell 10
            // wide the stroke is 1.6, or 2.4 with SegmentsThicker.
            float t = Thickness(Narrow ? Cell.Height * 5 / 9f : Cell.Width, DigitType);
            // In a narrow cell Left and Right are both the centre line, so 'b' and 'c' become one
            // centred vertical bar.
            float Left = Narrow ? Cell.Left + Cell.Width / 2 : Cell.Left + t / 2;
            float Right = Narrow ? Left : Cell.Right - t / 2;
            float Top = Cell.Top + t / 2;
            float Middle = Cell.Top + Cell.Height / 2;
            float Bottom = Cell.Bottom - t / 2;
            // The gap pulls each segment in from its ends, so neighbouring segments do not touch
            // at the corners.
            float Gap = t * 0.15f;
            using (SolidBrush TheBrush = new SolidBrush(TheColor))
            {
                foreach (char TheSegment in TheSegments)
                {
                    PointF[] ThePolygon;
                    switch (TheSegment)
                    {
                        case 'a': ThePolygon = Horizontal(Left + Gap, Right - Gap, Top, t); break;
                        case 'g': ThePolygon = Horizontal(Left + Gap, Right - Gap, Middle, t); break;
                        case 'd': ThePolygon = Horizontal(Left + Gap, Right - Gap, Bottom, t); break;
                        case 'f': ThePolygon = Vertical(Top + Gap, Middle - Gap, Left, t); break;
                        case 'b': ThePolygon = Vertical(Top + Gap, Middle - Gap, Right, t); break;
                        case 'e': ThePolygon = Vertical(Middle + Gap, Bottom - Gap, Left, t); break;
                        // This branch draws 'c'. The table uses only the letters a to g.
                        default: ThePolygon = Vertical(Middle + Gap, Bottom - Gap, Right, t); break;
                    }
                    g.FillPolygon(TheBrush, ThePolygon);
                }
            }
        }

        /// <summary>
        /// ':' is drawn as a colon and '.' as a point; anything else leaves the separator blank.
        /// </summary>
        public static void DrawSeparator(Graphics g, RectangleF Cell, char TheChar, LEDTypeEnum DigitType, Color TheColor)
        {
            // The dot is as big as a segment stroke, at least 1 and never wider than the cell.
            float Size = Math.Max(1f, Math.Min(Cell.Width, Thickness(Cell.Height * 5 / 9f, DigitType)));
            float Left = Cell.Left + (Cell.Width - Size) / 2;
            using (SolidBrush TheBrush = new SolidBrush(TheColor))
            {
                if (TheChar == ':')
                {
                    // The colon's two dots are centred at one third and two thirds of the cell
                    // height.
                    g.FillRectangle(TheBrush, Left, Cell.Top + Cell.Height / 3 - Size / 2, Size, Size);
                    g.FillRectangle(TheBrush, Left, Cell.Top + Cell.Height * 2 / 3 - Size / 2, Size, Size);
                }
                else if (TheChar == '.')
                {
                    g.FillRectangle(TheBrush, Left, Cell.Bottom - Size, Size, Size);
                }
            }
        }

        private static float Thickness(float FullWidth, LEDTypeEnum DigitType)
        {
            return FullWidth * (DigitType == LEDTypeEnum.SegmentsThicker ? 0.24f : 0.16f);
        }

        private static PointF[] Horizontal(float X1, float X2, float Y, float t)
        {
            // The result is a six-point bar with pointed ends at X1 and X2 and a thickness of t,
            // centred on Y. Vertical builds the same shape turned upright.
            return new[] { new PointF(X1, Y), new PointF(X1 + t / 2, Y - t / 2), new PointF(X2 - t / 2, Y - t / 2), new PointF(X2, Y), new PointF(X2 - t / 2, Y + t / 2), new PointF(X1 + t / 2, Y + t / 2) };
        }

        private static PointF[] Vertical(float Y1, float Y2, float X, float t)
        {
            return new[] { new PointF(X, Y1), new PointF(X + t / 2, Y1 + t / 2), new PointF(X + t / 2, Y2 - t / 2), new PointF(X, Y2), new PointF(X - t / 2, Y2 - t / 2), new PointF(X - t / 2, Y1 + t / 2) };
        }
    }
}
