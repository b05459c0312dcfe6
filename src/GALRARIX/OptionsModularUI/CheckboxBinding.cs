using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds a BooleanOption with the Checked state of a CheckBox.
    /// </summary>
    internal class CheckboxBinding : GenericBinding<bool, BooleanOption>
    {
        private CheckBox _m_oCheckbox;

        /// <summary>
        /// Setter moves the CheckedChanged handler from the old box to the new one.
        /// </summary>
        private CheckBox m_oCheckbox
        {
            get
            {
                return _m_oCheckbox;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = m_oCheckbox_CheckedChanged;
                if (_m_oCheckbox != null)
                {
                    _m_oCheckbox.CheckedChanged -= handler;
                }
                _m_oCheckbox = value;
                if (_m_oCheckbox != null)
                {
                    _m_oCheckbox.CheckedChanged += handler;
                }
            }
        }

        /// <summary>
        /// True only while SetComponentValue writes into the box, so the change it raises is not
        /// written back to the option.
        /// </summary>
        private bool m_SettingComponentValue;

        private bool disposedValue;

        public CheckboxBinding() : this(null, null)
        {
        }

        public CheckboxBinding(BooleanOption TheOption) : this(TheOption, null)
        {
        }

        public CheckboxBinding(CheckBox TheCheckbox) : this(null, TheCheckbox)
        {
        }

        public CheckboxBinding(BooleanOption TheOption, CheckBox TheCheckbox) : base(TheOption)
        {
            this.Checkbox = TheCheckbox;
        }

        public CheckBox Checkbox
        {
            get
            {
                return m_oCheckbox;
            }
            set
            {
                m_oCheckbox = value;
                UpdateComponent();
            }
        }

        protected override bool DefaultComponentValue
        {
            get
            {
                return false;
            }
        }

        protected override void SetComponentValue(bool TheValue)
        {
            // The base constructor calls this before the box is stored.
            if (m_oCheckbox == null) return;

            m_SettingComponentValue = true;
            m_oCheckbox.Checked = TheValue;
            m_SettingComponentValue = false;
        }

        private void m_oCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_SettingComponentValue) return;

            SetOptionValue(m_oCheckbox.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    m_oCheckbox = null;
                }
            }
            disposedValue = true;
        }
    }
}
