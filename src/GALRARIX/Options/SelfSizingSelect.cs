using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A select that sizes itself from its own layout: a size set from outside is ignored. Scaling
    /// scales the select's sizes by hand and lays it out again, so the children are not scaled a
    /// second time by the base class.
    /// </summary>
    internal abstract class SelfSizingSelect : UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
    {
        protected Size m_oCurrentSize;

        protected abstract void UpdateLayout();

        protected abstract void ScaleSizes(SizeF factor);

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, m_oCurrentSize.Width, m_oCurrentSize.Height, specified);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return m_oCurrentSize;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateLayout();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            ScaleSizes(factor);
            base.ScaleControl(factor, specified & BoundsSpecified.Location);
            UpdateLayout();
        }

        protected override bool ScaleChildren
        {
            get
            {
                return false;
            }
        }
    }
}
