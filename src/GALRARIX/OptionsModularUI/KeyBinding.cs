using System;
using Microsoft.VisualBasic;
using GALRARIX.OptionsModular;
using GALRARIX.Options;
using System.Windows.Forms;

namespace GALRARIX.OptionsModularUI
{

    /// <summary>
    /// KeyBinding is a class that maps the Options of Basketball Scoreboard Pro to the KeySelect control.
    /// The KeySelect control is manually written for Basketball Scoreboard Pro and is generic in the sense that any program can use it
    /// given the binding is somewhat defined. Basketball Scoreboard Pro uses this mapping to "connect" user options to the control.
    /// </summary>
    class KeyBinding : IDisposable
    {
        //' KeyBinding maps a user value to a generic GUI component (KeySelect).
        //' It is able to provide the "extra" cooperation between  my KeyOption and KeySelect without coupling them together

        private KeyOption _m_oKeyOption;
        private KeySelect _m_oKeySelect;

        //Some important backend support
        private bool m_SettingComponentValue;
        private bool disposedValue;

        //These lazy functions mean that we can update the KeySelect when the value is set

        private KeyOption m_oKeyOption // option must be set using the property
        {
            get
            {
                return _m_oKeyOption;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old option first leaves at most one subscription, so a
                // replaced option stops moving this control.
                BaseOptionValue<Keys>.ValueChangedEventHandler valueChangedHandler = m_oKeyOption_ValueChanged;
                if (_m_oKeyOption != null)
                {
                    _m_oKeyOption.ValueChanged -= valueChangedHandler;
                }
                _m_oKeyOption = value;
                if (_m_oKeyOption != null)
                {
                    _m_oKeyOption.ValueChanged += valueChangedHandler;
                }
            }
        }
        private KeySelect m_oKeySelect // option must be set using the property
        {
            get
            {
                return _m_oKeySelect;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Both control events move together with the control so a replaced KeySelect no
                // longer writes into the option.
                KeySelect.KeyChangingEventHandler keyChangingHandler = m_oKeySelect_KeyChanging;
                KeySelect.KeyChangedEventHandler keyChangedHandler = m_oKeySelect_KeyChanged;
                if (_m_oKeySelect != null)
                {
                    _m_oKeySelect.KeyChanging -= keyChangingHandler;
                    _m_oKeySelect.KeyChanged -= keyChangedHandler;
                }
                _m_oKeySelect = value;
                if (_m_oKeySelect != null)
                {
                    _m_oKeySelect.KeyChanging += keyChangingHandler;
                    _m_oKeySelect.KeyChanged += keyChangedHandler;
                }
            }
        }

        public KeyBinding() : this(null, null)
        {

        }

        public KeyBinding(KeyOption TheKeyOption) : this(TheKeyOption, null)
        {

        }

        public KeyBinding(KeySelect TheKeySelect) : this(null, TheKeySelect)
        {

        }

        public KeyBinding(KeyOption TheKeyOption, KeySelect TheKeySelect)
        {
            m_SettingComponentValue = false;
            m_oKeyOption = TheKeyOption;
            m_oKeySelect = TheKeySelect;
            // Runs after both ends are stored; with no KeySelect it does nothing, with no option
            // the control shows Keys.None.
            UpdateSelectedKey();
        }

        public KeyOption KeyOption
        {
            get
            {
                return m_oKeyOption;
            }
            set
            {
                m_oKeyOption = value;
                UpdateSelectedKey();
            }
        }

        public KeySelect KeySelect
        {
            get
            {
                return m_oKeySelect;
            }
            set
            {
                m_oKeySelect = value;
                UpdateSelectedKey();
            }
        }

        //' This function makes sure that the key selected by the key option actually matches with the control
        //' Though, no Update Function uses SetOptionValue so if anything is broken, this could be useful
        private void UpdateSelectedKey()
        {
            if (m_oKeySelect == null)
            {
                return;
            }
            // The flag makes m_oKeySelect_KeyChanged ignore the KeyChanged this assignment raises,
            // so loading a key is not written back into the option.
            m_SettingComponentValue = true;
            if (m_oKeyOption == null)
            {
                m_oKeySelect.KeyCode = Keys.None;
            }
            else
            {
                m_oKeySelect.KeyCode = m_oKeyOption.Value;
            }
            m_SettingComponentValue = false;
        }

        //' updates the GUI controls if the options values changed.
        private void m_oKeyOption_ValueChanged(BaseOptionValue<Keys> sender, Keys NewValue)
        {
            if (m_oKeySelect == null)
            {
                return;
            }
            // Same guard as UpdateSelectedKey: a value coming from the option must not be echoed
            // back to it.
            m_SettingComponentValue = true;
            m_oKeySelect.KeyCode = NewValue;
            m_SettingComponentValue = false;
        }

        //' Allows the user to accept a key through the KeySelect control and takes it 
        //' if it is not a disallowed key inside the KeyOption function.
        private void m_oKeySelect_KeyChanged(ref KeySelect sender, Keys NewKey)
        {
            // Ignores changes made by this binding while copying the option's key into the
            // control.
            if (m_SettingComponentValue)
            {
                return;
            }
            if (m_oKeyOption == null)
            {
                return;
            }
            m_oKeyOption.Value = NewKey;
        }

        //' During the key changing event, it makes sure that the key option allows the key and that another
        //' key option using the same key gives it up only if the user agrees.

        private void m_oKeySelect_KeyChanging(ref KeySelect sender, Keys NewKey, ref bool Cancel)
        {
            // With no option bound, any key is accepted by the control and nothing is checked.
            if (m_oKeyOption == null)
            {
                return;
            }

            //' If the key is disallowed, just kill the event right here.
            if (m_oKeyOption.IsKeyDisallowed(NewKey))
            {
                // Cancel stops the control from taking the key, so KeyChanged never reaches the
                // option.
                Cancel = true;
                return;
            }

            KeyOption v_oCheckKeyOption = m_oKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (v_oCheckKeyOption != null)
            {
                string v_sCheckKeyText = "Do you want to grab the key from " + v_oCheckKeyOption.Name + "?";
                if (Interaction.MsgBox(v_sCheckKeyText, MsgBoxStyle.YesNo, "Key In Use") == MsgBoxResult.Yes)
                {
                    // The other option is cleared to Keys.None before this one takes the key, so
                    // two options never end up holding the same key; this happens before
                    // KeyChanged fires.
                    v_oCheckKeyOption.Value = Keys.None;
                }
                else
                {
                    // Declining leaves both options unchanged and keeps the control's old key.
                    Cancel = true;
                }
            }
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Assigning through the properties unhooks the option and control events
                    // before the binding is dropped.
                    m_oKeyOption = null;
                    m_oKeySelect = null;
                }
            }
            disposedValue = true;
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
