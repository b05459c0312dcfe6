using Microsoft.VisualBasic;
using System.Collections.Generic;
using GALRARIX.OptionsModular;
using GALRARIX.Options;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// This is a List specific to the MediaBinding class. It holds multiple instances of a the control, MediaBinding.
    /// By storing MediaBindings in a class like this, we simply pass the list around
    /// So the more places that are added to the form, we don't have to be bothered with managing the objects
    /// </summary>
    class MediaBindingList : GenericBindingList<MediaBinding>
    {
        //' This public class just provides a fully typed AddMedia function

        public MediaBindingList() : base()
        {

        }

        /// <summary>
        /// The new binding immediately shows the option's file in the control; the caller gets it
        /// back to keep or dispose.
        /// </summary>
        public MediaBinding AddMedia(MediaOption TheMediaOption, MediaSelect TheMediaSelect)
        {
            MediaBinding v_oNewItem = new MediaBinding(TheMediaOption, TheMediaSelect);
            // A new instance is never already in the list, so Add always stores it.
            Add(v_oNewItem);
            return v_oNewItem;
        }

    }
}
