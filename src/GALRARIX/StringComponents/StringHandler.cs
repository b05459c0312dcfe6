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
    internal class StringHandler : IDisposable
    {
        public delegate void ValueSetEventHandler(StringHandler sender, string NewValue);
        public delegate void ValueClearedEventHandler(StringHandler sender);

        public event ValueSetEventHandler ValueSet;
        public event ValueClearedEventHandler ValueCleared;

        private List<LEDNumber> m_oLEDNumbers = new List<LEDNumber>();
        private IStringSource m_oSource;
        private SingleValueGeneric<string>.ExternalController m_oController;
        private bool m_AllowUserEntry = true;
        private Keys m_lClearKey;
        private string m_sTyped = "";
        private string m_sDisplayValue = "";

        public StringHandler()
        {
        }

        /// <summary>
        /// The text shown on the fields. It is shown at once when set.
        /// </summary>
        public IStringSource Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;
                    ShowValue(m_oSource.Data);
                }
            }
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

        public bool AllowUserEntry
        {
            get
            {
                return m_AllowUserEntry;
            }
            set
            {
                m_AllowUserEntry = value;
            }
        }

        public Keys ClearKey
        {
            get
            {
                return m_lClearKey;
            }
            set
            {
                m_lClearKey = value;
            }
        }

        /// <summary>
        /// A field is added once only, so its keys are never handled twice.
        /// </summary>
        public void AddLEDNumber(ref LEDNumber NewNumber)
        {
            if (m_oLEDNumbers.Contains(NewNumber))
            {
                return;
            }
            m_oLEDNumbers.Add(NewNumber);
            NewNumber.Text = m_sDisplayValue;
            NewNumber.KeyDown += StringKeyDown;
            NewNumber.Leave += StringLeave;
        }

        public void RemoveLEDNumber(ref LEDNumber TheNumber)
        {
            if (!m_oLEDNumbers.Remove(TheNumber))
            {
                return;
            }
            TheNumber.KeyDown -= StringKeyDown;
            TheNumber.Leave -= StringLeave;
        }

        public void Dispose()
        {
            foreach (LEDNumber TheNumber in new List<LEDNumber>(m_oLEDNumbers))
            {
                LEDNumber TheCurrent = TheNumber;
                RemoveLEDNumber(ref TheCurrent);
            }
            Source = null;
            Controller = null;
        }

        private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            ShowValue(NewData);
        }

        private void ShowValue(string TheValue)
        {
            m_sDisplayValue = TheValue;
            foreach (LEDNumber TheNumber in m_oLEDNumbers)
            {
                TheNumber.Text = m_sDisplayValue;
            }
        }

        private void StringKeyDown(object sender, KeyEventArgs e)
        {
            if (!m_AllowUserEntry)
            {
                return;
            }
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            {
                AddDigit((LEDNumber)sender, e.KeyCode - Keys.D0);
            }
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                AddDigit((LEDNumber)sender, e.KeyCode - Keys.NumPad0);
            }
            else if (e.KeyCode == Keys.Space)
            {
                m_sTyped = "";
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
            else if (e.KeyCode == m_lClearKey)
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

        private void StringLeave(object sender, EventArgs e)
        {
            m_sTyped = "";
        }
    }
}
