// Stand-in for Microsoft.VisualBasic.PowerPacks.SimpleShape (Visual Basic Power Packs, not on Mono).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape with a bounding rectangle, a border and an optional fill. The border is drawn
    /// inside the bounds.
    /// </summary>
    internal abstract class SimpleShape : Shape
    {
        private Rectangle m_oBounds = new Rectangle(0, 0, 75, 23);
        private Color m_oFillColor = Color.Black;
        private FillStyle m_lFillStyle = FillStyle.Transparent;

        public Rectangle Bounds
        {
            get { return m_oBounds; }
            set { m_oBounds = value; Invalidate(); }
        }

        public Point Location
        {
            get { return m_oBounds.Location; }
            set { Bounds = new Rectangle(value, m_oBounds.Size); }
        }

        public Size Size
        {
            get { return m_oBounds.Size; }
            set { Bounds = new Rectangle(m_oBounds.Location, value); }
        }

        public int Left
        {
            get { return m_oBounds.Left; }
            set { Location = new Point(value, m_oBounds.Top); }
        }

        public int Top
        {
            get { return m_oBounds.Top; }
            set { Location = new Point(m_oBounds.Left, value); }
        }

        public int Width
        {
            get { return m_oBounds.Width; }
            set { Size = new Size(value, m_oBounds.Height); }
        }

        public int Height
        {
            get { return m_oBounds.Height; }
            set { Size = new Size(m_oBounds.Width, value); }
        }

        /// <summary>
        /// Drawn when FillStyle is Solid; Transparent draws nothing.
        /// </summary>
        public Color FillColor
        {
            get { return m_oFillColor; }
            set { m_oFillColor = value; Invalidate(); }
        }

        public FillStyle FillStyle
        {
            get { return m_lFillStyle; }
            set { m_lFillStyle = value; Invalidate(); }
        }

        internal override void Draw(Graphics g)
        {
            // The pen is centred on its path, so the path is inset by half the border width to
            // keep the whole border inside the bounds.
            float Inset = BorderWidth / 2f;
            RectangleF ThePath = new RectangleF(m_oBounds.X + Inset, m_oBounds.Y + Inset, m_oBounds.Width - BorderWidth, m_oBounds.Height - BorderWidth);
            // Only Solid is filled in this stub; Power Packs also draws the hatch patterns of its
            // other fill styles.
            if (m_lFillStyle == FillStyle.Solid && m_oFillColor.A != 0)
            {
                using (Brush TheBrush = new SolidBrush(m_oFillColor))
                {
                    FillPath(g, TheBrush, ThePath);
                }
            }
            if (BorderWidth > 0 && BorderColor.A != 0 && ThePath.Width >= 0 && ThePath.Height >= 0)
            {
                using (Pen ThePen = CreateBorderPen())
                {
                    DrawPath(g, ThePen, ThePath);
                }
            }
        }

        protected abstract void FillPath(Graphics g, Brush TheBrush, RectangleF ThePath);

        protected abstract void DrawPath(Graphics g, Pen ThePen, RectangleF ThePath);

        internal override void Scale(SizeF Factor, BoundsSpecified Specified)
        {
            Bounds = new Rectangle(
                (Specified & BoundsSpecified.X) != 0 ? (int)Math.Round(m_oBounds.X * Factor.Width) : m_oBounds.X,
                (Specified & BoundsSpecified.Y) != 0 ? (int)Math.Round(m_oBounds.Y * Factor.Height) : m_oBounds.Y,
                (Specified & BoundsSpecified.Width) != 0 ? (int)Math.Round(m_oBounds.Width * Factor.Width) : m_oBounds.Width,
                (Specified & BoundsSpecified.Height) != 0 ? (int)Math.Round(m_oBounds.Height * Factor.Height) : m_oBounds.Height);
        }
    }
}
