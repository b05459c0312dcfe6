/*
 * Keeps an IntegerOption and a NumberSelect in step through the GenericBinding base. Option values
 * reach the box through SetComponentValue, and the box's ValueChanged handler passes user edits
 * back through SetOptionValue. The box can be assigned after construction; each assignment moves
 * the handler to the new box and refreshes it with UpdateComponent.
 */
using System;
using System.Runtime.CompilerServices;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds an IntegerOption with the value of a NumberSelect. A value outside the box's range
    /// is shown at the nearest limit (the box refuses it), and the option keeps its own value
    /// until the user changes the box.
    /// </summary>
    internal class NumberSelectIntegerBinding : GenericBinding<int, IntegerOption>
    {
        private NumberSelect _m_oNumberSelect;

        private NumberSelect m_oNumberSelect
        {
            get
            {
                return _m_oNumberSelect;
            }
            // Synchronized makes the setter lock the instance, so two threads cannot interleave
            // their unhook and hook steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberSelect.ValueChangedEventHandler handler = m_oNumberSelect_ValueChanged;
                if (_m_oNumberSelect != null)
                {
                    _m_oNumberSelect.ValueChanged -= handler;
                }
                _m_oNumberSelect = value;
                if (_m_oNumberSelect != null)
                {
                    _m_oNumberSelect.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// True while the binding itself writes the box, so the ValueChanged raised by that write
        /// is not sent back to the option.
        /// </summary>
        private bool m_SettingComponentValue;
        private bool disposedValue;

        public NumberSelectIntegerBinding() : this(null, null)
        {
        }

        public NumberSelectIntegerBinding(IntegerOption TheOption) : this(TheOption, null)
        {
        }

        public NumberSelectIntegerBinding(NumberSelect TheNumberSelect) : this(null, TheNumberSelect)
        {
        }

        public NumberSelectIntegerBinding(IntegerOption TheOption, NumberSelect TheNumberSelect) : base(TheOption)
        {
            this.NumberSelect = TheNumberSelect;
        }

        public NumberSelect NumberSelect
        {
            get
            {
                return m_oNumberSelect;
            }
            set
            {
                m_oNumberSelect = value;
                UpdateComponent();
            }
        }

        protected override int DefaultComponentValue
        {
            get
            {
                return 0;
            }
        }

        protected override void SetComponentValue(int TheValue)
        {
            // The base constructor calls this before the box is stored.
            if (m_oNumberSelect == null) return;

            m_SettingComponentValue = true;
            // The value is clamped to the box's range. With Minimum 0, Maximum 100 and an option
            // value of 150 the box shows 100, and because the flag is up the option keeps 150.
            m_oNumberSelect.Value = Math.Min(Math.Max(TheValue, m_oNumberSelect.Minimum), m_oNumberSelect.Maximum);
            m_SettingComponentValue = false;
        }

        private void m_oNumberSelect_ValueChanged(NumberSelect sender, decimal NewValue)
        {
            if (m_SettingComponentValue) return;

            // The cast drops any fraction toward zero, e.g. 7.9 becomes 7.
            SetOptionValue((int)NewValue);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    // Runs once. Dropping the box removes its handler, so later edits in the box
                    // no longer reach the option.
                    m_oNumberSelect = null;
                }
            }
            disposedValue = true;
        }
    }
}
