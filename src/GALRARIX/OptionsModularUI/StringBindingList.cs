/*
 * A GenericBindingList of StringBindings. AddString builds the binding for one StringOption and
 * TextSelect, adds it to the list and returns it.
 */
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Holds the StringBindings of a form.
    /// </summary>
    internal class StringBindingList : GenericBindingList<StringBinding>
    {
        public StringBindingList() : base()
        {
        }

        public StringBinding AddString(StringOption TheStringOption, TextSelect TheTextSelect)
        {
            StringBinding v_oNewItem = new StringBinding(TheStringOption, TheTextSelect);
            this.Add(v_oNewItem);
            return v_oNewItem;
        }
    }
}
