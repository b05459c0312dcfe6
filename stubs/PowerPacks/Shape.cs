// Stand-in for Microsoft.VisualBasic.PowerPacks.Shape (Visual Basic Power Packs, not on Mono).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape drawn by the ShapeContainer that holds it. Shapes are not controls: a change asks the
    /// container to repaint.
    /// </summary>
    internal abstract class Shape : Component
    {
        private Color m_oBorderColor = SystemColors.WindowText;
        private int m_lBorderWidth = 1;
        private DashStyle m_lBorderStyle = DashStyle.Solid;
        private bool m_Visible = true;

        public string Name { get; set; } = "";

        /// <summary>
        /// Kept for the designer; the stand-in does not show a selection.
        /// </summary>
        public Color SelectionColor { get; set; } = Color.Transparent;

        public ShapeContainer Parent { get; internal set; }

        public Color BorderColor
        {
            get { return m_oBorderColor; }
            set { m_oBorderColor = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return m_lBorderWidth; }
            set { m_lBorderWidth = value; Invalidate(); }
        }

        public DashStyle BorderStyle
        {
            get { return m_lBorderStyle; }
            set { m_lBorderStyle = value; Invalidate(); }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Invalidate(); }
        }

        public void Invalidate()
        {
            Parent?.Invalidate();
        }

        /// <summary>
        /// Draws the shape in its container's coordinates.
        /// </summary>
        internal abstract void Draw(Graphics g);

        /// <summary>
        /// Multiplies the specified parts of the shape's position and size by the factor.
        /// </summary>
        internal abstract void Scale(SizeF Factor, System.Windows.Forms.BoundsSpecified Specified);

        protected Pen CreateBorderPen()
        {
            Pen ThePen = new Pen(m_oBorderColor, m_lBorderWidth);
            ThePen.DashStyle = m_lBorderStyle;
            return ThePen;
        }
    }
}
