/*
 * A MediaOption kind for sounds, built only with a default path passed down to MediaOption.
 */
namespace GALRARIX.OptionsModular
{
    internal class SoundOption : MediaOption
    {
        public SoundOption(string DefaultValue) : base(DefaultValue)
        {
        }
    }
}
