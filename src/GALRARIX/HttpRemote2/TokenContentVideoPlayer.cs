using System.Collections.Generic;
using GALRARIX.OptionsModular;
using Newtonsoft.Json;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// The names of the configured video queues as a JSON array, in queue order, so the page can
    /// offer one button per queue; the button sends the queue's position.
    /// </summary>
    internal class TokenContentVideoPlayer : ITokenContent
    {
        private VideoPlayerOption m_oVideoPlayerOptions;

        public VideoPlayerOption VideoPlayerOptions
        {
            get
            {
                return m_oVideoPlayerOptions;
            }
            set
            {
                m_oVideoPlayerOptions = value;
            }
        }

        public string GetContent()
        {
            List<string> QueueNames = new List<string>();

            if (m_oVideoPlayerOptions != null)
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in m_oVideoPlayerOptions.VideoQueues)
                {
                    QueueNames.Add(TheQueue.Name.Value);
                }
            }
            return JsonConvert.SerializeObject(QueueNames);
        }
    }
}
