using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.Options;
using Microsoft.VisualBasic;

namespace GALRARIX.OptionsModularUI
{
    [System.ComponentModel.Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    partial class KeyDebounceSelect : UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
    {
        //This control allows a user to edit a Key Debounce Option. See KeyDebounceOption for details on its functionality.
        //This control can be placed in Basketball Scoreboard Pro where the layout seems acceptable.
        //Then through the command box, it can be bound to an instance of KeyDebounceOption.

        private KeyDebounceOption m_oOptions;
        /// <summary>
        /// These mirror m_oOptions.Enabled and DuplicateKeyDelay so their ValueChanged events can
        /// reload this control.
        /// </summary>
        private BooleanOption _m_oOptionsEnabled;
        private TimeSpanOption _m_oOptionsDuplicateKeyDelay;

        //Some size stuff
        private bool m_ChangingSize;
        private Size m_oCurrentSize;

        //Controls control when the form is accepting data
        private long m_lLoadingOptions;

        private BooleanOption m_oOptionsEnabled // option must be set using the property
        {
            get
            {
                return _m_oOptionsEnabled;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                BaseOptionValue<bool>.ValueChangedEventHandler valueChangedHandler = m_oOptionsEnabled_ValueChanged;
                if (_m_oOptionsEnabled != null)
                {
                    _m_oOptionsEnabled.ValueChanged -= valueChangedHandler;
                }
                _m_oOptionsEnabled = value;
                if (_m_oOptionsEnabled != null)
                {
                    _m_oOptionsEnabled.ValueChanged += valueChangedHandler;
                }
            }
        }
        private TimeSpanOption m_oOptionsDuplicateKeyDelay // option must be set using the property
        {
            get
            {
                return _m_oOptionsDuplicateKeyDelay;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                BaseOptionValue<TimeSpan>.ValueChangedEventHandler valueChangedHandler = m_oOptionsDuplicateKeyDelay_ValueChanged;
                if (_m_oOptionsDuplicateKeyDelay != null)
                {
                    _m_oOptionsDuplicateKeyDelay.ValueChanged -= valueChangedHandler;
                }
                _m_oOptionsDuplicateKeyDelay = value;
                if (_m_oOptionsDuplicateKeyDelay != null)
                {
                    _m_oOptionsDuplicateKeyDelay.ValueChanged += valueChangedHandler;
                }
            }
        }

        public KeyDebounceOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // The sub-options are taken from m_oOptions before LoadOptions, so their change
                // events follow the new options object.
                m_oOptions = value;
                if (m_oOptions == null)
                {
                    m_oOptionsEnabled = null;
                    m_oOptionsDuplicateKeyDelay = null;
                }
                else
                {
                    m_oOptionsEnabled = m_oOptions.Enabled;
                    m_oOptionsDuplicateKeyDelay = m_oOptions.DuplicateKeyDelay;
                }
                LoadOptions();
            }
        }

        //Load all the options interacted with by this control
        private void LoadOptions()
        {
            // Enabled is loaded first; it sets whether the delay box is editable.
            LoadEnabled();
            LoadDuplicateKeyDelay();
        }

        //Load Enabled
        private void LoadEnabled()
        {
            if (m_oOptions == null)
            {
                // With no options the controls keep whatever they last showed.
                return;
            }

            //Tell the form that we are loading to prevent recursive weirdness
            m_lLoadingOptions += 1;

            //Copy to control
            chkKeyDebounceEnabled.Checked = m_oOptions.Enabled.Value;

            //Return to normal
            m_lLoadingOptions -= 1;

            //Ensures the delay is only editable while an actual
            //debounce is applied
            KeyDebounceEnabledChanged();
        }

        //Load the duplication key delay value
        //Not as easy as it seems. The value must be within
        //the range of the NumberSelect control or an exception
        //will occur.
        private void LoadDuplicateKeyDelay()
        {
            if (m_oOptions == null)
            {
                return;
            }

            //Tell the form that we are loading to prevent recursive weirdness
            m_lLoadingOptions += 1;

            //Copy to control
            try
            {
                // Ticks are 100 ns, so dividing by 10000 gives milliseconds: 2500000 ticks becomes
                // 250. The box allows 0 to 9999.
                nsDuplicateKeyDelay.Value = Convert.ToDecimal(m_oOptions.DuplicateKeyDelay.Value.Ticks / 10000.0);
            }
            catch (Exception)
            {
                //Just set it to the minimum value
                nsDuplicateKeyDelay.Value = nsDuplicateKeyDelay.Minimum;
            }

            //Return to normal
            m_lLoadingOptions -= 1;
        }

        //Allows custom editing of the Size Property
        private void UpdateControlSize()
        {
            m_ChangingSize = true;
            // m_ChangingSize keeps the SizeChanged handler from calling back into this method
            // while the size is restored.
            Size = m_oCurrentSize;
            m_ChangingSize = false;
        }

        public KeyDebounceSelect()
        {
            //These add custom handles necessary at the form level
            this.FontChanged += KeyDebounceSelect_FontChanged;
            this.SizeChanged += KeyDebounceSelect_SizeChanged;

            //Standard so far
            m_lLoadingOptions = 0;
            // The events are wired before InitializeComponent so font and size changes made while
            // the controls are being built are also handled.
            InitializeComponent();
            KeyDebounceEnabledChanged();
            UpdateSize();
        }

        private void KeyDebounceSelect_FontChanged(object sender, EventArgs e)
        {
            UpdateSize();
        }

        private void KeyDebounceSelect_SizeChanged(object sender, EventArgs e)
        {
            if (!m_ChangingSize)
            {
                // Any outside resize is undone by restoring m_oCurrentSize, so the control keeps
                // its own size.
                UpdateControlSize();
            }
        }

        private void chkKeyDebounceEnabled_Click(object sender, EventArgs e)
        {
            // The delay box is enabled or disabled even while loading, so it always follows the
            // checkbox.
            KeyDebounceEnabledChanged();
            // The counter is above zero while LoadEnabled copies the option into the box, which
            // keeps that copy from being written back.
            if (m_oOptions != null && m_lLoadingOptions <= 0)
            {
                m_oOptions.Enabled.Value = chkKeyDebounceEnabled.Checked;
            }
        }

        //Enables/Disables the Duplication Key Delay Option
        private void KeyDebounceEnabledChanged()
        {
            lblDuplicateKeyDelay.Enabled = (chkKeyDebounceEnabled.Checked);
            nsDuplicateKeyDelay.Enabled = (chkKeyDebounceEnabled.Checked);
        }

        private void nsDuplicateKeyDelay_ValueChanged(NumberSelect sender, decimal NewValue)
        {
            if (m_oOptions != null && m_lLoadingOptions <= 0)
            {
                // The box holds whole milliseconds, e.g. 250 becomes a TimeSpan of 250 ms; skipped
                // while the options are being loaded.
                m_oOptions.DuplicateKeyDelay.Value = new TimeSpan(0, 0, 0, 0, Convert.ToInt32(nsDuplicateKeyDelay.Value));
            }

        }

        private void m_oOptionsEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            LoadEnabled();
        }

        private void m_oOptionsDuplicateKeyDelay_ValueChanged(BaseOptionValue<TimeSpan> sender, TimeSpan NewValue)
        {
            LoadDuplicateKeyDelay();
        }
    }
}
