using Microsoft.VisualBasic;
using GALRARIX.OptionsModular;
using GALRARIX.Options;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// This is a list specific to the KeyBinding control. It is used to give a developer a way to access
    /// these controls. The class is used throughout Basketball Scoreboard Pro when setting up the out of box
    /// experience for the software.
    /// </summary>
    class KeyBindingList : GenericBindingList<KeyBinding>
    {
        //' This class simply functions as a parent class for GenericBindingList
        //' See the generic class for more details.

        public KeyBindingList() : base()
        {

        }

        /// <summary>
        /// The new binding immediately shows the option's key in the control; the caller gets it
        /// back to keep or dispose.
        /// </summary>
        public KeyBinding AddKey(KeyOption TheKeyOption, KeySelect TheKeySelect)
        {
            KeyBinding v_oNewItem = new KeyBinding(TheKeyOption, TheKeySelect);
            // A new instance is never already in the list, so Add always stores it.
            this.Add(v_oNewItem);
            return v_oNewItem;
        }
    }
}
