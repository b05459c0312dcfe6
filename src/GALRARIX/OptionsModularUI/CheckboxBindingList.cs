/*
 * A list of CheckboxBindings with a helper that builds a binding from an option and a box, adds it
 * and returns it.
 */
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Holds the CheckboxBindings of a form.
    /// </summary>
    internal class CheckboxBindingList : GenericBindingList<CheckboxBinding>
    {
        public CheckboxBindingList() : base()
        {
        }

        /// <summary>
        /// Returns the binding that is now in the list, so the caller can keep it, for example to
        /// change its Option later.
        /// </summary>
        public CheckboxBinding AddCheckbox(BooleanOption TheBooleanOption, CheckBox TheCheckbox)
        {
            CheckboxBinding v_oNewItem = new CheckboxBinding(TheBooleanOption, TheCheckbox);
            this.Add(v_oNewItem);
            return v_oNewItem;
        }
    }
}
