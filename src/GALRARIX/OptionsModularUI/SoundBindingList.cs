using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Holds the bindings of a form's SoundSelects. A SoundSelect is a MediaSelect and a
    /// SoundOption a MediaOption, so each is a MediaBinding; its Default button resets the sound.
    /// </summary>
    internal class SoundBindingList : GenericBindingList<MediaBinding>
    {
        public SoundBindingList() : base()
        {
        }

        public MediaBinding AddSound(SoundOption TheSoundOption, SoundSelect TheSoundSelect)
        {
            MediaBinding v_oNewItem = new MediaBinding(TheSoundOption, TheSoundSelect);
            this.Add(v_oNewItem);
            return v_oNewItem;
        }
    }
}
