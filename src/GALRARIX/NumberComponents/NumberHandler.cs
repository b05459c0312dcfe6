using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;

namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Shows a number's text on LED number fields and takes keyboard entry on them. Digits then
    /// Enter set the number; with a change entry mode, '+' or '-' then digits (and Enter, or each
    /// digit in SingleDigit mode) change it; Up and Down change it by one; the clear key clears it.
    /// Each event is raised first, then the Controller, when there is one, is asked to do it.
    /// Space or leaving the field drops a half-typed entry.
    /// </summary>
    internal class NumberHandler : LEDNumberHandlerBase
    {
        public enum ChangeEntryModeEnum
        {
            None = 0,
            SingleDigit = 1,
            MultiDigit = 2
        }

        private enum ModeEnum
        {
            Unknown = 0,
            Add = 1,
            Subtract = -1
        }

        public delegate void ValueSetEventHandler(NumberHandler sender, long NewValue);
        public delegate void ValueClearedEventHandler(NumberHandler sender);
        public delegate void ValueChangeEventHandler(NumberHandler sender, long ChangeAmount);

        public event ValueSetEventHandler ValueSet;
        public event ValueClearedEventHandler ValueCleared;
        public event ValueChangeEventHandler ValueChange;

        private INumberController m_oController;
        private ChangeEntryModeEnum m_lChangeEntryMode;
        private string m_sTyped = "";
        private ModeEnum m_Mode = ModeEnum.Unknown;

        public NumberHandler() : this(ChangeEntryModeEnum.None)
        {
        }

        public NumberHandler(ChangeEntryModeEnum TheChangeEntryMode)
        {
            m_lChangeEntryMode = TheChangeEntryMode;
        }

        public INumberController Controller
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
                AddDigit(e.KeyCode - Keys.D0);
            }
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                AddDigit(e.KeyCode - Keys.NumPad0);
            }
            else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
            {
                StartChange(ModeEnum.Add);
            }
            else if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
            {
                StartChange(ModeEnum.Subtract);
            }
            else if (e.KeyCode == Keys.Up)
            {
                ResetEntryState();
                OnValueChange(1);
            }
            else if (e.KeyCode == Keys.Down)
            {
                ResetEntryState();
                OnValueChange(-1);
            }
            else if (e.KeyCode == Keys.Space)
            {
                ResetEntryState();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (m_Mode == ModeEnum.Unknown)
                {
                    DoValueSet();
                }
                else
                {
                    DoValueChange();
                }
            }
            else if (e.KeyCode == ClearKey)
            {
                ResetEntryState();
                ValueCleared?.Invoke(this);
                m_oController?.ClearValue();
            }
        }

        private void AddDigit(int TheDigit)
        {
            m_sTyped += TheDigit.ToString(CultureInfo.InvariantCulture);
            if (m_lChangeEntryMode == ChangeEntryModeEnum.SingleDigit && m_Mode != ModeEnum.Unknown)
            {
                DoValueChange();
            }
        }

        /// <summary>
        /// '+' and '-' count only with a change entry mode; they drop the digits typed before.
        /// </summary>
        private void StartChange(ModeEnum TheMode)
        {
            if (m_lChangeEntryMode == ChangeEntryModeEnum.None)
            {
                return;
            }
            m_Mode = TheMode;
            m_sTyped = "";
        }

        /// <summary>
        /// An entry that is not a number (nothing typed, or too long) is dropped silently.
        /// </summary>
        private void DoValueSet()
        {
            bool Parsed = long.TryParse(m_sTyped, NumberStyles.None, CultureInfo.InvariantCulture, out long TheValue);
            ResetEntryState();
            if (!Parsed)
            {
                return;
            }
            ValueSet?.Invoke(this, TheValue);
            m_oController?.SetValue(TheValue);
        }

        private void DoValueChange()
        {
            bool Parsed = long.TryParse(m_sTyped, NumberStyles.None, CultureInfo.InvariantCulture, out long TheAmount);
            ModeEnum TheMode = m_Mode;
            ResetEntryState();
            if (!Parsed)
            {
                return;
            }
            OnValueChange(TheMode == ModeEnum.Subtract ? -TheAmount : TheAmount);
        }

        private void OnValueChange(long TheChangeAmount)
        {
            ValueChange?.Invoke(this, TheChangeAmount);
            m_oController?.ChangeValue(TheChangeAmount);
        }

        protected override void ResetEntryState()
        {
            m_sTyped = "";
            m_Mode = ModeEnum.Unknown;
        }
    }
}
