/*
 * Keeps an option in step with a WinForms ComboBox, reading and writing either its SelectedItem or
 * its SelectedValue as chosen at construction. Values flow out through SetComponentValue and come
 * back through two event handlers, each of which acts only when the chosen field matches its
 * event. Before storing, each handler converts the control's object to the option's value type
 * with the Visual Basic runtime conversion. A flag raised during the outbound write keeps the
 * control's change events from writing the same value straight back. Subclasses fix the value and
 * option types and supply DefaultComponentValue.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds an option with the selected item or selected value of a ComboBox.
    /// </summary>
    internal abstract class ComboBoxBinding<TheValueType, OptionType> : GenericBinding<TheValueType, OptionType>
        where OptionType : BaseOptionValue<TheValueType>
    {
        #region Control Member

        private System.Windows.Forms.ComboBox _m_oComboBox;

        /// <summary>
        /// Both handlers are subscribed whichever field is selected, and the field check inside
        /// each handler decides which one acts. The old control's subscriptions are removed before
        /// the new control is stored, so a replaced control stops feeding this binding.
        /// </summary>
        private System.Windows.Forms.ComboBox m_oComboBox
        {
            get
            {
                return _m_oComboBox;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var valueChangedHandler = new EventHandler(m_oComboBox_SelectedValueChanged);
                var indexChangedHandler = new EventHandler(m_oComboBox_SelectedIndexChanged);
                if (_m_oComboBox != null)
                {
                    _m_oComboBox.SelectedValueChanged -= valueChangedHandler;
                    _m_oComboBox.SelectedIndexChanged -= indexChangedHandler;
                }
                _m_oComboBox = value;
                if (_m_oComboBox != null)
                {
                    _m_oComboBox.SelectedValueChanged += valueChangedHandler;
                    _m_oComboBox.SelectedIndexChanged += indexChangedHandler;
                }
            }
        }

        #endregion


        public enum SelectedFieldEnum
        {
            SelectedItem,
            SelectedValue
        }

        /// <summary>
        /// Fixed at construction. It decides which ComboBox property is written and which change
        /// event is honoured.
        /// </summary>
        private SelectedFieldEnum m_lSelectedField;

        private bool m_SettingComponentValue;

        private bool disposedValue;


        #region Constructors

        public ComboBoxBinding(SelectedFieldEnum TheSelectedField, OptionType TheOption, System.Windows.Forms.ComboBox TheComboBox) : base(TheOption)
        {
            m_SettingComponentValue = false;

            m_lSelectedField = TheSelectedField;

            this.ComboBox = TheComboBox;
        }

        #endregion

        #region Properties

        public System.Windows.Forms.ComboBox ComboBox
        {
            get
            {
                return m_oComboBox;
            }
            set
            {
                m_oComboBox = value;

                UpdateComponent();
            }
        }

        #endregion

        #region Value Propagation

        protected override void SetComponentValue(TheValueType TheValue)
        {
            // The flag stays set across the whole switch and any events the assignment raises. An
            // exception from either assignment is caught and ignored, so the flag is still cleared
            // at the end.
            m_SettingComponentValue = true;

            switch (m_lSelectedField)
            {
                case SelectedFieldEnum.SelectedItem:
                    try
                    {
                        m_oComboBox.SelectedItem = TheValue;
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case SelectedFieldEnum.SelectedValue:
                    try
                    {
                        m_oComboBox.SelectedValue = TheValue;
                    }
                    catch (Exception)
                    {
                    }
                    break;
            }

            m_SettingComponentValue = false;
        }

        private void m_oComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_SettingComponentValue) return;

            // Both events are subscribed, so this check, and the matching one in the other
            // handler, limit pushing to the event for the configured field.
            if (m_lSelectedField != SelectedFieldEnum.SelectedItem) return;

            SetOptionValue(Conversions.ToGenericParameter<TheValueType>(m_oComboBox.SelectedItem));
        }

        private void m_oComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (m_SettingComponentValue) return;

            if (m_lSelectedField != SelectedFieldEnum.SelectedValue) return;

            SetOptionValue(Conversions.ToGenericParameter<TheValueType>(m_oComboBox.SelectedValue));
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Base disposal runs first. Then, on explicit disposal, the control is cleared, which
        /// unsubscribes both handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    m_oComboBox = null;
                }
            }
            disposedValue = true;
        }

        #endregion
    }
}
