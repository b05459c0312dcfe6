using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// One page of a PanelStack.
    /// </summary>
    internal class PanelStackPanel : Panel
    {
        /// <summary>
        /// Public so the designer can set it.
        /// </summary>
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
