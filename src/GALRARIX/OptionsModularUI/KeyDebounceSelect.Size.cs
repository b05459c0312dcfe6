using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.OptionsModularUI
{
    partial class KeyDebounceSelect
    {
        /// <summary>
        /// The control's size is the extent of its child controls; it is kept in m_oCurrentSize,
        /// which the SizeChanged handler restores.
        /// </summary>
        private void UpdateSize()
        {
            int TheWidth = 0;
            int TheHeight = 0;
            foreach (Control TheControl in Controls)
            {
                TheWidth = Math.Max(TheWidth, TheControl.Right);
                TheHeight = Math.Max(TheHeight, TheControl.Bottom);
            }
            m_oCurrentSize = new Size(TheWidth, TheHeight);
            UpdateControlSize();
        }
    }
}
