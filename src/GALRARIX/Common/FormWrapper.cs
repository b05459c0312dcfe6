using System;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// An optional owner window: wraps a form, or null for no owner (then Handle is zero).
    /// </summary>
    public class FormWrapper : IWin32Window
    {
        public FormWrapper(Form TheForm)
        {
            Form = TheForm;
        }

        public Form Form { get; }

        public IntPtr Handle
        {
            get
            {
                return Form == null ? IntPtr.Zero : Form.Handle;
            }
        }
    }
}
