/*
 * Ties an option to a fixed array of value and radio button pairs. SetComponentValue walks every
 * pair, checks the button whose value equals the option's and clears the rest. A CheckedChanged
 * handler on each button sends the value of a newly checked button to SetOptionValue. A guard flag
 * keeps the binding's own check changes from being written back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds an option with a set of radio buttons, each standing for one value. The button of
    /// the option's value is checked and every other one cleared, so the buttons need not share
    /// a parent; checking a button stores its value.
    /// </summary>
    internal abstract class RadioButtonBinding<TheValueType, OptionType> : GenericBinding<TheValueType, OptionType>
        where OptionType : BaseOptionValue<TheValueType>
    {
        public class ValueRadioButtonPair
        {
            private readonly TheValueType m_oValue;
            private readonly RadioButton m_oRadioButton;

            public ValueRadioButtonPair(TheValueType Value, RadioButton RadioButton)
            {
                m_oValue = Value;
                m_oRadioButton = RadioButton;
            }

            public TheValueType Value
            {
                get
                {
                    return m_oValue;
                }
            }

            public RadioButton RadioButton
            {
                get
                {
                    return m_oRadioButton;
                }
            }
        }

        /// <summary>
        /// Never null once the constructor has run, because a null argument becomes an empty array.
        /// </summary>
        private ValueRadioButtonPair[] m_aPairs;
        private bool m_SettingComponentValue;
        private bool disposedValue;

        public RadioButtonBinding(OptionType TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption)
        {
            m_aPairs = TheValueRadioButtonPairs ?? new ValueRadioButtonPair[0];
            foreach (ValueRadioButtonPair ThePair in m_aPairs)
            {
                ThePair.RadioButton.CheckedChanged += RadioButton_CheckedChanged;
            }
            // The base constructor painted before the pairs were stored.
            UpdateComponent();
        }

        protected override void SetComponentValue(TheValueType TheValue)
        {
            if (m_aPairs == null) return;

            m_SettingComponentValue = true;
            foreach (ValueRadioButtonPair ThePair in m_aPairs)
            {
                // Uses the type's default equality. A value that no pair holds leaves every button
                // clear, and two pairs with equal values are both checked.
                ThePair.RadioButton.Checked = EqualityComparer<TheValueType>.Default.Equals(ThePair.Value, TheValue);
            }
            m_SettingComponentValue = false;
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (m_SettingComponentValue) return;

            foreach (ValueRadioButtonPair ThePair in m_aPairs)
            {
                // A change raises CheckedChanged on both the cleared button and the checked one,
                // and only the checked one stores. Moving from the button for 1 to the button for
                // 2 ignores the first event and stores 2.
                if (ThePair.RadioButton == sender && ThePair.RadioButton.Checked)
                {
                    SetOptionValue(ThePair.Value);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    foreach (ValueRadioButtonPair ThePair in m_aPairs)
                    {
                        ThePair.RadioButton.CheckedChanged -= RadioButton_CheckedChanged;
                    }
                    // An empty array keeps the later loops in SetComponentValue and the handler
                    // harmless without a null check.
                    m_aPairs = new ValueRadioButtonPair[0];
                }
            }
            disposedValue = true;
        }
    }
}
