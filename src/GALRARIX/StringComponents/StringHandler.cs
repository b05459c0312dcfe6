using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
    /// <summary>
    /// Shows a text on LED number fields and takes keyboard entry on them, such as the player
    /// number. Digits, as many as the field has, then Enter set the text; the clear key clears
    /// it. Each event is raised first, then the Controller, when there is one, is asked to do it.
    /// Space or leaving the field drops a half-typed entry.
    /// </summary>
    internal class StringHandler : LEDNumberHandlerBase
    {
        public delegate void ValueSetEventHandler(StringHandler sender, string NewValue);
        public delegate void ValueClearedEventHandler(StringHandler sender);

        public event ValueSetEventHandler ValueSet;
        public event ValueClearedEventHandler ValueCleared;

        private SingleValueGeneric<string>.ExternalController m_oController;
        private string m_sTyped = "";

        public StringHandler()
        {
        }

        public SingleValueGeneric<string>.ExternalController Controller
        {
            get
            {
                return m_oController;
            }
            set
            {
                m_oController = value;
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            Controller = null;
        }

        protected override void EntryKeyDown(LEDNumber TheNumber, KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            {
                AddDigit(TheNumber, e.KeyCode - Keys.D0);
            }
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                AddDigit(TheNumber, e.KeyCode - Keys.NumPad0);
            }
            else if (e.KeyCode == Keys.Space)
            {
                ResetEntryState();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                string TheValue = m_sTyped;
                m_sTyped = "";
                if (TheValue.Length == 0)
                {
                    return;
                }
                ValueSet?.Invoke(this, TheValue);
                m_oController?.SetValue(TheValue);
            }
            else if (e.KeyCode == ClearKey)
            {
                m_sTyped = "";
                ValueCleared?.Invoke(this);
                m_oController?.SetValue("");
            }
        }

        /// <summary>
        /// A digit past the field's number of digits is ignored.
        /// </summary>
        private void AddDigit(LEDNumber TheNumber, int TheDigit)
        {
            if (m_sTyped.Length >= TheNumber.MaxValue.ToString(CultureInfo.InvariantCulture).Length)
            {
                return;
            }
            m_sTyped += TheDigit.ToString(CultureInfo.InvariantCulture);
        }

        protected override void ResetEntryState()
        {
            m_sTyped = "";
        }
    }
}
