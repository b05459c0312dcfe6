namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A named list of videos that its trigger key starts, with how many to play, in what order
    /// and where to start.
    /// </summary>
    internal class VideoPlayerOptionVideoQueue : BaseOptionObject
    {
        public enum NumberOfVideosToPlayEnum
        {
            OneVideo,
            AllVideosInQueueOnce,
            AllVideosInQueueRepeat
        }

        public enum PlayOrderEnum
        {
            InOrder,
            Random
        }

        public enum WhereToStartEnum
        {
            FirstVideo,
            NextVideo
        }

        public StringOption Name = new StringOption();
        public KeyOption TriggerKey = new KeyOption();
        public EnumOption<NumberOfVideosToPlayEnum> NumberOfVideosToPlay = new EnumOption<NumberOfVideosToPlayEnum>(NumberOfVideosToPlayEnum.AllVideosInQueueOnce);
        public EnumOption<PlayOrderEnum> PlayOrder = new EnumOption<PlayOrderEnum>(PlayOrderEnum.InOrder);
        public EnumOption<WhereToStartEnum> WhereToStart = new EnumOption<WhereToStartEnum>(WhereToStartEnum.FirstVideo);
        public BaseOptionList<VideoPlayerOptionVideo> Videos = new BaseOptionList<VideoPlayerOptionVideo>();
    }
}
