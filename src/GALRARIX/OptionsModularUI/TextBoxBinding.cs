/*
 * Keeps a StringOption and a TextBox in step through GenericBinding, as StringBinding does for a
 * TextSelect. SetComponentValue writes option values into Text, and TextChanged sends Text back
 * through SetOptionValue. The box may be assigned later through TextBox, which moves the handler
 * and refreshes the box.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds a StringOption with the text of a TextBox; every edit is stored at once.
    /// </summary>
    internal class TextBoxBinding : GenericBinding<string, StringOption>
    {
        private TextBox _m_oTextBox;

        private TextBox m_oTextBox
        {
            get
            {
                return _m_oTextBox;
            }
            // Synchronized means the setter holds a lock on the instance while it unhooks the old
            // box and hooks the new one.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = m_oTextBox_TextChanged;
                if (_m_oTextBox != null)
                {
                    _m_oTextBox.TextChanged -= handler;
                }
                _m_oTextBox = value;
                if (_m_oTextBox != null)
                {
                    _m_oTextBox.TextChanged += handler;
                }
            }
        }

        /// <summary>
        /// Marks writes made by the binding itself, so the TextChanged they raise does not echo the
        /// same text back into the option.
        /// </summary>
        private bool m_SettingComponentValue;
        private bool disposedValue;

        public TextBoxBinding() : this(null, null)
        {
        }

        public TextBoxBinding(StringOption TheOption) : this(TheOption, null)
        {
        }

        public TextBoxBinding(TextBox TheTextBox) : this(null, TheTextBox)
        {
        }

        public TextBoxBinding(StringOption TheOption, TextBox TheTextBox) : base(TheOption)
        {
            this.TextBox = TheTextBox;
        }

        public TextBox TextBox
        {
            get
            {
                return m_oTextBox;
            }
            set
            {
                m_oTextBox = value;
                UpdateComponent();
            }
        }

        protected override string DefaultComponentValue
        {
            get
            {
                return "";
            }
        }

        protected override void SetComponentValue(string TheValue)
        {
            // The base constructor calls this before the box is stored.
            if (m_oTextBox == null) return;

            m_SettingComponentValue = true;
            m_oTextBox.Text = TheValue;
            m_SettingComponentValue = false;
        }

        private void m_oTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_SettingComponentValue) return;

            // Stores the whole current text; an emptied box stores "".
            SetOptionValue(m_oTextBox.Text);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    // Dropping the box unhooks it once; a second Dispose skips this step.
                    m_oTextBox = null;
                }
            }
            disposedValue = true;
        }
    }
}
