/*
 * Specialises the ComboBox binding to string options, with constructors that leave the option, the
 * control, or both null for later assignment. An empty string serves as DefaultComponentValue.
 */
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    internal class ComboBoxStringBinding : ComboBoxBinding<string, StringOption>
    {
        public ComboBoxStringBinding(SelectedFieldEnum TheSelectedField) : base(TheSelectedField, null, null)
        {
        }

        public ComboBoxStringBinding(SelectedFieldEnum TheSelectedField, StringOption TheOption) : base(TheSelectedField, TheOption, null)
        {
        }

        public ComboBoxStringBinding(SelectedFieldEnum TheSelectedField, System.Windows.Forms.ComboBox TheComboBox) : base(TheSelectedField, null, TheComboBox)
        {
        }

        public ComboBoxStringBinding(SelectedFieldEnum TheSelectedField, StringOption TheOption, System.Windows.Forms.ComboBox TheComboBox) : base(TheSelectedField, TheOption, TheComboBox)
        {
        }

        protected override string DefaultComponentValue
        {
            get
            {
                return "";
            }
        }
    }
}
