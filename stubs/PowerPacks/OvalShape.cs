// Stand-in for Microsoft.VisualBasic.PowerPacks.OvalShape (Visual Basic Power Packs, not on Mono).
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    internal class OvalShape : SimpleShape
    {
        protected override void FillPath(Graphics g, Brush TheBrush, RectangleF ThePath)
        {
            SmoothingMode OldMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillEllipse(TheBrush, ThePath);
            g.SmoothingMode = OldMode;
        }

        protected override void DrawPath(Graphics g, Pen ThePen, RectangleF ThePath)
        {
            SmoothingMode OldMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawEllipse(ThePen, ThePath);
            g.SmoothingMode = OldMode;
        }
    }
}
