/*
 * A FileOption kind for pictures that has only a parameterless constructor.
 */
namespace GALRARIX.OptionsModular
{
    internal class PictureOption : FileOption
    {
        public PictureOption()
        {
        }
    }
}
