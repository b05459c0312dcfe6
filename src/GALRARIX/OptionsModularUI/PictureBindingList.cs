/*
 * A GenericBindingList of PictureBindings. AddPicture builds a binding for one option and control
 * pair, adds it to the list and returns it so the caller can keep it.
 */
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Holds the PictureBindings of a form.
    /// </summary>
    internal class PictureBindingList : GenericBindingList<PictureBinding>
    {
        public PictureBindingList() : base()
        {
        }

        public PictureBinding AddPicture(PictureOption ThePictureOption, PictureSelect ThePictureSelect)
        {
            PictureBinding v_oNewItem = new PictureBinding(ThePictureOption, ThePictureSelect);
            this.Add(v_oNewItem);
            return v_oNewItem;
        }
    }
}
