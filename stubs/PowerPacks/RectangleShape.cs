// Stand-in for Microsoft.VisualBasic.PowerPacks.RectangleShape (Visual Basic Power Packs, not on Mono).
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
    internal class RectangleShape : SimpleShape
    {
        protected override void FillPath(Graphics g, Brush TheBrush, RectangleF ThePath)
        {
            g.FillRectangle(TheBrush, ThePath);
        }

        protected override void DrawPath(Graphics g, Pen ThePen, RectangleF ThePath)
        {
            g.DrawRectangle(ThePen, ThePath.X, ThePath.Y, ThePath.Width, ThePath.Height);
        }
    }
}
