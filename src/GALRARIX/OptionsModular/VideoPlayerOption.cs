namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The video queues. Each queue's trigger key joins the key group while the queue is in the
    /// list, so it shares one set of keys with the scoreboard's shortcuts.
    /// </summary>
    internal class VideoPlayerOption : BaseOptionObject
    {
        public VideoQueueList VideoQueues;

        public VideoPlayerOption(KeyGroup TheKeyGroup)
        {
            VideoQueues = new VideoQueueList(TheKeyGroup);
        }

        internal class VideoQueueList : BaseOptionList<VideoPlayerOptionVideoQueue>
        {
            public VideoQueueList(KeyGroup TheKeyGroup)
            {
                KeyGroup = TheKeyGroup;
            }

            public KeyGroup KeyGroup { get; }

            protected override void InsertItem(int index, VideoPlayerOptionVideoQueue item)
            {
                base.InsertItem(index, item);
                item.TriggerKey.KeyGroup = KeyGroup;
            }

            protected override void SetItem(int index, VideoPlayerOptionVideoQueue item)
            {
                this[index].TriggerKey.KeyGroup = null;
                base.SetItem(index, item);
                item.TriggerKey.KeyGroup = KeyGroup;
            }

            protected override void RemoveItem(int index)
            {
                this[index].TriggerKey.KeyGroup = null;
                base.RemoveItem(index);
            }

            protected override void ClearItems()
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in this)
                {
                    TheQueue.TriggerKey.KeyGroup = null;
                }
                base.ClearItems();
            }
        }
    }
}
