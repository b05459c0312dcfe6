using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    /// <summary>
    /// Plays the video queues of its options on the one media player a display screen has handed
    /// it. A queue is started through an ExternalController (trigger key, control screen, web
    /// remote); the owner may cancel it in ExternalTriggerQueue.
    /// </summary>
    public class VideoPlayer
    {
        public delegate void PlaybackStartedEventHandler(VideoPlayer sender);
        public delegate void PlaybackEndedEventHandler(VideoPlayer sender);
        internal delegate void ExternalTriggerQueueEventHandler(VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel);

        public event PlaybackStartedEventHandler PlaybackStarted;
        public event PlaybackEndedEventHandler PlaybackEnded;
        internal event ExternalTriggerQueueEventHandler ExternalTriggerQueue;

        private VideoPlayerOption m_oOptions;
        private MediaPlayer m_oMediaPlayer;
        private bool m_IsPlaying;

        // The queue being played: its video indexes in play order, how many to play (-1 = until
        // stopped) and how many have ended.
        private VideoPlayerOptionVideoQueue m_oPlayingQueue;
        private List<int> m_oPlayOrder;
        private int m_lVideosToPlay;
        private int m_lVideosPlayed;

        /// <summary>
        /// For WhereToStart NextVideo: the index after the last video each queue played.
        /// </summary>
        private readonly Dictionary<VideoPlayerOptionVideoQueue, int> m_oNextVideoIndex = new Dictionary<VideoPlayerOptionVideoQueue, int>();
        private readonly Random m_oRandom = new Random();

        // Handlers added through the external controllers, each with the controller it was added
        // through (that controller is the sender it gets).
        private readonly List<KeyValuePair<ExternalController, ExternalController.PlaybackStartedEventHandler>> m_oControllerStartedHandlers = new List<KeyValuePair<ExternalController, ExternalController.PlaybackStartedEventHandler>>();
        private readonly List<KeyValuePair<ExternalController, ExternalController.PlaybackEndedEventHandler>> m_oControllerEndedHandlers = new List<KeyValuePair<ExternalController, ExternalController.PlaybackEndedEventHandler>>();

        internal VideoPlayerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
            }
        }

        public bool IsPlaying
        {
            get
            {
                return m_IsPlaying;
            }
        }

        public ExternalController GetExternalController()
        {
            return new ExternalController(this);
        }

        public void StopPlayback()
        {
            if (!m_IsPlaying)
            {
                return;
            }
            m_IsPlaying = false;
            m_oPlayingQueue = null;
            if (m_oMediaPlayer != null)
            {
                m_oMediaPlayer.Stop();
                m_oMediaPlayer.URL = "";
            }
            RaisePlaybackEnded();
        }

        /// <summary>
        /// A player taken away while it plays (its screen closed) ends the playback.
        /// </summary>
        private MediaPlayer MediaPlayer
        {
            get
            {
                return m_oMediaPlayer;
            }
            set
            {
                if (value == m_oMediaPlayer)
                {
                    return;
                }
                StopPlayback();
                if (m_oMediaPlayer != null)
                {
                    m_oMediaPlayer.MediaEnded -= m_oMediaPlayer_MediaEnded;
                }
                m_oMediaPlayer = value;
                if (m_oMediaPlayer != null)
                {
                    m_oMediaPlayer.MediaEnded += m_oMediaPlayer_MediaEnded;
                }
            }
        }

        private bool TriggerKeyPressed(Keys TheKey)
        {
            if (m_oOptions == null || TheKey == Keys.None)
            {
                return false;
            }
            foreach (VideoPlayerOptionVideoQueue TheQueue in m_oOptions.VideoQueues)
            {
                if (TheQueue.TriggerKey.Value == TheKey)
                {
                    TriggerQueue(TheQueue);
                    return true;
                }
            }
            return false;
        }

        private void TriggerQueue(VideoPlayerOptionVideoQueue TheQueue)
        {
            bool Cancel = false;
            ExternalTriggerQueue?.Invoke(this, TheQueue, ref Cancel);
            if (!Cancel)
            {
                PlayQueue(TheQueue);
            }
        }

        /// <summary>
        /// Replaces whatever plays. A queue without videos, or no player to show it on, plays
        /// nothing. Random order shuffles the queue each time it starts, so WhereToStart only
        /// counts for InOrder; a repeating queue goes round the same order again.
        /// </summary>
        private void PlayQueue(VideoPlayerOptionVideoQueue TheQueue)
        {
            int TheVideoCount = TheQueue.Videos.Count;
            if (TheVideoCount == 0 || m_oMediaPlayer == null)
            {
                return;
            }

            m_oPlayOrder = new List<int>();
            if (TheQueue.PlayOrder.Value == VideoPlayerOptionVideoQueue.PlayOrderEnum.Random)
            {
                for (int TheIndex = 0; TheIndex < TheVideoCount; TheIndex++)
                {
                    m_oPlayOrder.Insert(m_oRandom.Next(m_oPlayOrder.Count + 1), TheIndex);
                }
            }
            else
            {
                int TheStart = 0;
                if (TheQueue.WhereToStart.Value == VideoPlayerOptionVideoQueue.WhereToStartEnum.NextVideo)
                {
                    m_oNextVideoIndex.TryGetValue(TheQueue, out TheStart);
                }
                for (int TheIndex = 0; TheIndex < TheVideoCount; TheIndex++)
                {
                    m_oPlayOrder.Add((TheStart + TheIndex) % TheVideoCount);
                }
            }

            switch (TheQueue.NumberOfVideosToPlay.Value)
            {
                case VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.OneVideo:
                    m_lVideosToPlay = 1;
                    break;
                case VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueRepeat:
                    m_lVideosToPlay = -1;
                    break;
                default:
                    m_lVideosToPlay = TheVideoCount;
                    break;
            }

            m_oMediaPlayer.Stop();
            m_oPlayingQueue = TheQueue;
            m_lVideosPlayed = 0;
            m_IsPlaying = true;
            PlayCurrentVideo();
            RaisePlaybackStarted();
        }

        private void PlayCurrentVideo()
        {
            int TheIndex = m_oPlayOrder[m_lVideosPlayed % m_oPlayOrder.Count];
            m_oNextVideoIndex[m_oPlayingQueue] = (TheIndex + 1) % m_oPlayOrder.Count;
            m_oMediaPlayer.LoopMedia = false;
            m_oMediaPlayer.URL = m_oPlayingQueue.Videos[TheIndex].VideoFile.UseFilePath;
            m_oMediaPlayer.Position = 0;
            m_oMediaPlayer.Play();
        }

        private void m_oMediaPlayer_MediaEnded(object sender, EventArgs e)
        {
            if (!m_IsPlaying)
            {
                return;
            }
            m_lVideosPlayed += 1;
            if (m_lVideosToPlay >= 0 && m_lVideosPlayed >= m_lVideosToPlay)
            {
                StopPlayback();
                return;
            }
            PlayCurrentVideo();
        }

        private void RaisePlaybackStarted()
        {
            PlaybackStarted?.Invoke(this);
            foreach (KeyValuePair<ExternalController, ExternalController.PlaybackStartedEventHandler> TheHandler in m_oControllerStartedHandlers.ToArray())
            {
                TheHandler.Value(TheHandler.Key);
            }
        }

        private void RaisePlaybackEnded()
        {
            PlaybackEnded?.Invoke(this);
            foreach (KeyValuePair<ExternalController, ExternalController.PlaybackEndedEventHandler> TheHandler in m_oControllerEndedHandlers.ToArray())
            {
                TheHandler.Value(TheHandler.Key);
            }
        }

        /// <summary>
        /// A thin handle on the player for the screens: each one made reads and sets the same
        /// player state, and its events come from the player.
        /// </summary>
        public class ExternalController
        {
            public delegate void PlaybackStartedEventHandler(ExternalController sender);
            public delegate void PlaybackEndedEventHandler(ExternalController sender);

            private readonly VideoPlayer m_oOwner;

            public ExternalController(VideoPlayer Owner)
            {
                m_oOwner = Owner;
            }

            public event PlaybackStartedEventHandler PlaybackStarted
            {
                add
                {
                    m_oOwner.m_oControllerStartedHandlers.Add(new KeyValuePair<ExternalController, PlaybackStartedEventHandler>(this, value));
                }
                remove
                {
                    m_oOwner.m_oControllerStartedHandlers.Remove(new KeyValuePair<ExternalController, PlaybackStartedEventHandler>(this, value));
                }
            }

            public event PlaybackEndedEventHandler PlaybackEnded
            {
                add
                {
                    m_oOwner.m_oControllerEndedHandlers.Add(new KeyValuePair<ExternalController, PlaybackEndedEventHandler>(this, value));
                }
                remove
                {
                    m_oOwner.m_oControllerEndedHandlers.Remove(new KeyValuePair<ExternalController, PlaybackEndedEventHandler>(this, value));
                }
            }

            /// <summary>
            /// The player videos play on: the screen shown last hands over its own.
            /// </summary>
            internal MediaPlayer MediaPlayer
            {
                get
                {
                    return m_oOwner.MediaPlayer;
                }
                set
                {
                    m_oOwner.MediaPlayer = value;
                }
            }

            /// <summary>
            /// The queues that can be triggered (none without options).
            /// </summary>
            internal IList<VideoPlayerOptionVideoQueue> VideoQueues
            {
                get
                {
                    if (m_oOwner.m_oOptions == null)
                    {
                        return new VideoPlayerOptionVideoQueue[0];
                    }
                    return m_oOwner.m_oOptions.VideoQueues;
                }
            }

            /// <summary>
            /// True when the key is a queue's trigger key, whether or not the queue then plays.
            /// </summary>
            public bool TriggerKeyPressed(Keys TheKey)
            {
                return m_oOwner.TriggerKeyPressed(TheKey);
            }

            internal void TriggerQueue(VideoPlayerOptionVideoQueue TheQueue)
            {
                m_oOwner.TriggerQueue(TheQueue);
            }
        }
    }
}
