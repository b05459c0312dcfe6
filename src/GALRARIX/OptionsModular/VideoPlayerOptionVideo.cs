/*
 * One video of a queue, holding its file's path as a MediaOption.
 */
namespace GALRARIX.OptionsModular
{
    internal class VideoPlayerOptionVideo : BaseOptionObject
    {
        public MediaOption VideoFile = new MediaOption();
    }
}
