using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A button showing a triangle in ForeColor, pointing in TriangleDirection. A transparent
    /// ForeColor shows no triangle.
    /// </summary>
    internal class ButtonTriangleContent : Button
    {
        private TriangleShape.TriangleDirectionEnum m_lTriangleDirection = TriangleShape.TriangleDirectionEnum.Left;

        public TriangleShape.TriangleDirectionEnum TriangleDirection
        {
            get { return m_lTriangleDirection; }
            set { m_lTriangleDirection = value; Invalidate(); }
        }

        /// <summary>
        /// The triangle takes half of the smaller side, in the middle of the button.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ForeColor.A == 0)
            {
                return;
            }
            float Side = System.Math.Min(ClientSize.Width, ClientSize.Height) / 2f;
            RectangleF TheBounds = new RectangleF((ClientSize.Width - Side) / 2f, (ClientSize.Height - Side) / 2f, Side, Side);
            SmoothingMode OldMode = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush TheBrush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillPolygon(TheBrush, TriangleShape.GetTrianglePoints(TheBounds, m_lTriangleDirection));
            }
            e.Graphics.SmoothingMode = OldMode;
        }
    }
}
