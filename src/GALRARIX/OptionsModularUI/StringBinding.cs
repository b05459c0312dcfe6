/*
 * Keeps a StringOption and a TextSelect in step through GenericBinding. SetComponentValue writes
 * the option's text into the control, and the control's TextChanged handler sends its Text to
 * SetOptionValue on each change. The control may be given later through TextSelect, which moves
 * the handler and refreshes the text.
 */
using System;
using System.Runtime.CompilerServices;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds a StringOption with the text of a TextSelect; every edit is stored at once.
    /// </summary>
    internal class StringBinding : GenericBinding<string, StringOption>
    {
        private TextSelect _m_oTextSelect;

        private TextSelect m_oTextSelect
        {
            get
            {
                return _m_oTextSelect;
            }
            // The setter locks the instance, so swapping the handler is not interleaved with
            // another thread's swap.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = m_oTextSelect_TextChanged;
                if (_m_oTextSelect != null)
                {
                    _m_oTextSelect.TextChanged -= handler;
                }
                _m_oTextSelect = value;
                if (_m_oTextSelect != null)
                {
                    _m_oTextSelect.TextChanged += handler;
                }
            }
        }

        /// <summary>
        /// Up while SetComponentValue writes the text, so the TextChanged raised by that write is
        /// not stored back into the option.
        /// </summary>
        private bool m_SettingComponentValue;
        private bool disposedValue;

        public StringBinding() : this(null, null)
        {
        }

        public StringBinding(StringOption TheOption) : this(TheOption, null)
        {
        }

        public StringBinding(TextSelect TheTextSelect) : this(null, TheTextSelect)
        {
        }

        public StringBinding(StringOption TheOption, TextSelect TheTextSelect) : base(TheOption)
        {
            this.TextSelect = TheTextSelect;
        }

        public TextSelect TextSelect
        {
            get
            {
                return m_oTextSelect;
            }
            set
            {
                m_oTextSelect = value;
                UpdateComponent();
            }
        }

        protected override string DefaultComponentValue
        {
            get
            {
                // The text that stands for no value.
                return "";
            }
        }

        protected override void SetComponentValue(string TheValue)
        {
            // The base constructor calls this before the control is stored.
            if (m_oTextSelect == null) return;

            m_SettingComponentValue = true;
            m_oTextSelect.Text = TheValue;
            m_SettingComponentValue = false;
        }

        private void m_oTextSelect_TextChanged(object sender, EventArgs e)
        {
            if (m_SettingComponentValue) return;

            // Reads the control's current text rather than the event arguments, so each change
            // stores the whole string.
            SetOptionValue(m_oTextSelect.Text);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    // Runs on the first disposing call only. Dropping the control removes the
                    // TextChanged handler.
                    m_oTextSelect = null;
                }
            }
            disposedValue = true;
        }
    }
}
