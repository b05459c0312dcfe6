// Stand-in for Microsoft.VisualBasic.PowerPacks.LineShape (Visual Basic Power Packs, not on Mono).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A line from (X1,Y1) to (X2,Y2) in BorderColor, BorderWidth and BorderStyle.
    /// </summary>
    internal class LineShape : Shape
    {
        private int m_lX1;
        private int m_lY1;
        private int m_lX2;
        private int m_lY2;

        public int X1
        {
            get { return m_lX1; }
            set { m_lX1 = value; Invalidate(); }
        }

        public int Y1
        {
            get { return m_lY1; }
            set { m_lY1 = value; Invalidate(); }
        }

        public int X2
        {
            get { return m_lX2; }
            set { m_lX2 = value; Invalidate(); }
        }

        public int Y2
        {
            get { return m_lY2; }
            set { m_lY2 = value; Invalidate(); }
        }

        internal override void Draw(Graphics g)
        {
            if (BorderWidth <= 0 || BorderColor.A == 0)
            {
                return;
            }
            using (Pen ThePen = CreateBorderPen())
            {
                g.DrawLine(ThePen, m_lX1, m_lY1, m_lX2, m_lY2);
            }
        }

        /// <summary>
        /// The ends are positions: X scales X1 and X2, Y scales Y1 and Y2.
        /// </summary>
        internal override void Scale(SizeF Factor, BoundsSpecified Specified)
        {
            if ((Specified & BoundsSpecified.X) != 0)
            {
                m_lX1 = (int)Math.Round(m_lX1 * Factor.Width);
                m_lX2 = (int)Math.Round(m_lX2 * Factor.Width);
            }
            if ((Specified & BoundsSpecified.Y) != 0)
            {
                m_lY1 = (int)Math.Round(m_lY1 * Factor.Height);
                m_lY2 = (int)Math.Round(m_lY2 * Factor.Height);
            }
            Invalidate();
        }
    }
}
