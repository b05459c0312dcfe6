/*
 * A FileOption kind for media files that adds nothing beyond its two constructors.
 */
namespace GALRARIX.OptionsModular
{
    internal class MediaOption : FileOption
    {
        public MediaOption()
        {
        }

        public MediaOption(string DefaultValue) : base(DefaultValue)
        {
        }
    }
}
