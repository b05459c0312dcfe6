using System;
using System.Linq;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// GenericFileBinding maps the functionality of a Option Implementation of GenericFileBinding to one of
    /// Basketball Scoreboard Pro's controls with a file value.
    /// </summary>
    abstract class GenericFileBinding<OptionType> : IDisposable where OptionType: FileOption
    {
        //' This class is similar to GenericBinding most but because FileOption and GenericFileBinding
        //' intrinsicaly work together to determine whether teh file option with the filename or
        //' the filename option, these have to copy data types a little differently.
        //'
        //' I apologize if this code is a little confusing. A lot of it is a copy of GenericBinding with
        //' a few limitations and edits to make it compatible with FileOption.
        //'
        //' Basically, the classes can be bound to GUI controls via an Option with the help of the GALRARIX.Options classes

        private OptionType _m_oOption;
        private bool disposedValue;

        protected abstract string DefaultComponentValue { get; }
        protected abstract void SetComponentValue(string TheValue);

        private OptionType m_oOption // option must be set using the property
        {
            get
            {
                return _m_oOption;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Both events are detached from the old option before the new one is stored, so a
                // replaced option no longer drives this component.
                BaseOptionValue<string>.ValueChangedEventHandler valueChangedHandler = m_oOption_ValueChanged;
                FileOption.LocalFilePathChangedEventHandler localFilePathChangedHandler = m_oOption_LocalFilePathChanged;
                if (_m_oOption != null)
                {
                    _m_oOption.ValueChanged -= valueChangedHandler;
                    _m_oOption.LocalFilePathChanged -= localFilePathChangedHandler;
                }
                _m_oOption = value;
                if (_m_oOption != null)
                {
                    _m_oOption.ValueChanged += valueChangedHandler;
                    _m_oOption.LocalFilePathChanged += localFilePathChangedHandler;
                }
            }
        }

        public GenericFileBinding(OptionType TheOption)
        {
            m_oOption = TheOption;
            // Runs after the option is stored, so the component starts out showing UseFilePath, or
            // DefaultComponentValue when there is no option.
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
                UpdateComponent();
            }
        }

        protected void UpdateComponent()
        {
            if (m_oOption == null)
            {
                SetComponentValue(DefaultComponentValue);
            }
            else
            {
                // The component shows UseFilePath rather than Value, so a change to either Value
                // or the local path repaints it.
                SetComponentValue(m_oOption.UseFilePath);
            }
        }

        private void m_oOption_LocalFilePathChanged(FileOption sender, string NewFilePath)
        {
            // Rereads the option instead of using NewFilePath, so the component always shows the
            // resolved UseFilePath.
            UpdateComponent();
        }

        private void m_oOption_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            UpdateComponent();
        }

        //' this function is used to change the options value.
        protected void SetOptionValue(string TheValue)
        {
            if (m_oOption == null)
            {
                // With no option bound, edits from the component are dropped.
                return;
            }
            m_oOption.Value = TheValue;
        }

        #region    IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Going through the property unhooks both option events before the binding is
                    // dropped.
                    this.m_oOption = null;
                }
            
            }
            this.disposedValue = true;
        }
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
