using System;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{

    /// <summary>
    /// This is a parent class that can be used to allow the binding to raw data types.
    /// The Option is compatible with the Component by the data type "TheValueType" which is defined by derived classes.
    /// The ValueType allows the binding to "selectively bind" items from the Component to the BaseOptionValue.
    /// </summary>
    abstract class GenericBinding<TheValueType, OptionType> : IDisposable where OptionType : BaseOptionValue<TheValueType>
    {
        //' This binding model translates a raw data type (called ValueType) to a user control.
        //' To do this, this class takes one of the user controls options and checks every time it is changed.
        //'
        //' Every Control that will use this, should add the function: SetComponentValue ( [the option's ValueType] )
        //' and Property: DefaultComponentValue which tells what the control should display if set to nothing. This usually
        //' makes it so that the control becomes disabled and the value does not matter. This should have the word Default in the name.
        //'
        //' This class provides 2 main functions for binding:
        //' UpdateComponent: this function changes the component based off of the option
        //' With no option or if there is a problem, it calls SetComponentValue with DefaultComponentValue
        //'
        //' SetOptionValue: this changes the options based off the new ValueType value.

        private OptionType _m_oOption;
        private bool disposedValue;

        /// <summary>
        /// Shown whenever there is no option to read from.
        /// </summary>
        protected abstract TheValueType DefaultComponentValue { get; }
        protected abstract void SetComponentValue(TheValueType TheValue);

        private OptionType m_oOption // option must be set using the property
        {
            get
            {
                return _m_oOption;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the old option before the new one is stored, so a
                // replaced option no longer pushes values into this component and only one
                // subscription exists at a time.
                BaseOptionValue<TheValueType>.ValueChangedEventHandler valueChangedHandler = m_oOption_ValueChanged;
                if (_m_oOption != null)
                {
                    _m_oOption.ValueChanged -= valueChangedHandler;
                }
                _m_oOption = value;
                if (_m_oOption != null)
                {
                    _m_oOption.ValueChanged += valueChangedHandler;
                }
            }
        }

        public GenericBinding(OptionType TheOption)
        {
            m_oOption = TheOption;
            // Runs after the option is stored, so the component shows the option's value, or
            // DefaultComponentValue when the option is null.
            UpdateComponent();
        }

        public OptionType Option
        {
            get
            {
                return m_oOption;
            }
            set
            {
                // remove handler from existing option
                m_oOption = value;
                // Reassigning the option repaints the component at once; setting it to null shows
                // DefaultComponentValue.
                UpdateComponent();
            }
        }

        //' If there is no option, then the component is set to DefaultComponentValue.
        protected void UpdateComponent()
        {
            if (m_oOption == null)
            {
                SetComponentValue(DefaultComponentValue);
            }
            else
            {
                SetComponentValue(m_oOption.Value);
            }
        }

        private void m_oOption_ValueChanged(BaseOptionValue<TheValueType> sender, TheValueType NewValue)
        {
            // The new value goes straight to the component without rereading the option.
            SetComponentValue(NewValue);
        }

        //' this function is used to change the options value.
        protected void SetOptionValue(TheValueType TheValue)
        {
            // With no option bound, edits from the component are dropped rather than stored.
            if (m_oOption == null)
            {
                return;
            }
            m_oOption.Value = TheValue;
        }

        #region    IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    // Setting the option to null goes through the property, which unhooks
                    // ValueChanged so the option no longer holds a reference to this binding.
                    this.m_oOption = null;
                }
            
            }
            // Marked disposed even when called with disposing false, so a later Dispose(true) does
            // nothing.
            this.disposedValue = true;
        }
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
