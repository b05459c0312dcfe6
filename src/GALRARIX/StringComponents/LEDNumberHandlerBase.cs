using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
    /// <summary>
    /// What NumberHandler and StringHandler share: the LED number fields that show the Source's
    /// text and take the keys typed into them. Leaving a field drops a half-typed entry.
    /// </summary>
    internal abstract class LEDNumberHandlerBase : IDisposable
    {
        private readonly List<LEDNumber> m_oLEDNumbers = new List<LEDNumber>();
        private IStringSource m_oSource;
        private bool m_AllowUserEntry = true;
        private Keys m_lClearKey;
        private string m_sDisplayValue = "";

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
            NewNumber.KeyDown += LEDNumberKeyDown;
            NewNumber.Leave += LEDNumberLeave;
        }

        public void RemoveLEDNumber(ref LEDNumber TheNumber)
        {
            if (!m_oLEDNumbers.Remove(TheNumber))
            {
                return;
            }
            TheNumber.KeyDown -= LEDNumberKeyDown;
            TheNumber.Leave -= LEDNumberLeave;
        }

        public virtual void Dispose()
        {
            foreach (LEDNumber TheNumber in new List<LEDNumber>(m_oLEDNumbers))
            {
                LEDNumber TheCurrent = TheNumber;
                RemoveLEDNumber(ref TheCurrent);
            }
            Source = null;
        }

        /// <summary>
        /// A key typed into one of the fields while user entry is allowed.
        /// </summary>
        protected abstract void EntryKeyDown(LEDNumber TheNumber, KeyEventArgs e);

        protected abstract void ResetEntryState();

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

        private void LEDNumberKeyDown(object sender, KeyEventArgs e)
        {
            if (m_AllowUserEntry)
            {
                EntryKeyDown((LEDNumber)sender, e);
            }
        }

        private void LEDNumberLeave(object sender, EventArgs e)
        {
            ResetEntryState();
        }
    }
}
