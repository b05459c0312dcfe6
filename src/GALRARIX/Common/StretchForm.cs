using System.Windows.Forms;

namespace GALRARIX.Common
{
    internal partial class StretchForm : Form
    {
        public enum DisplayModeEnum
        {
            Floating
        }
    }
}
