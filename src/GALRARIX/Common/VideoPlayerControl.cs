using System;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    /// <summary>
    /// The control screen's video panel: one button per video queue, which triggers that queue,
    /// and "Configure..." for the video options.
    /// </summary>
    internal class VideoPlayerControl : UserControl
    {
        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);

        public event ConfigureClickedEventHandler ConfigureClicked;

        private readonly FlowLayoutPanel m_oQueueButtons;
        private readonly Button m_oConfigureButton;
        private VideoPlayer.ExternalController m_oVideoPlayerController;

        public VideoPlayerControl()
        {
            m_oConfigureButton = new Button();
            m_oConfigureButton.Text = "Configure...";
            m_oConfigureButton.Dock = DockStyle.Bottom;
            m_oConfigureButton.Click += m_oConfigureButton_Click;
            m_oQueueButtons = new FlowLayoutPanel();
            m_oQueueButtons.Dock = DockStyle.Fill;
            m_oQueueButtons.AutoScroll = true;
            Controls.Add(m_oQueueButtons);
            Controls.Add(m_oConfigureButton);
        }

        /// <summary>
        /// The player the queue buttons trigger; UpdateVideoQueues reads its queues.
        /// </summary>
        public VideoPlayer.ExternalController VideoPlayerController
        {
            get
            {
                return m_oVideoPlayerController;
            }
            set
            {
                m_oVideoPlayerController = value;
                UpdateVideoQueues();
            }
        }

        /// <summary>
        /// Makes the buttons again from the queues the options hold now.
        /// </summary>
        public void UpdateVideoQueues()
        {
            while (m_oQueueButtons.Controls.Count > 0)
            {
                m_oQueueButtons.Controls[0].Dispose();
            }
            if (m_oVideoPlayerController == null)
            {
                return;
            }
            foreach (VideoPlayerOptionVideoQueue TheQueue in m_oVideoPlayerController.VideoQueues)
            {
                Button TheButton = new Button();
                TheButton.Text = TheQueue.Name.Value;
                TheButton.Tag = TheQueue;
                TheButton.AutoSize = true;
                TheButton.Click += QueueButton_Click;
                m_oQueueButtons.Controls.Add(TheButton);
            }
        }

        private void QueueButton_Click(object sender, EventArgs e)
        {
            m_oVideoPlayerController?.TriggerQueue((VideoPlayerOptionVideoQueue)((Button)sender).Tag);
        }

        private void m_oConfigureButton_Click(object sender, EventArgs e)
        {
            ConfigureClicked?.Invoke(this, e);
        }
    }
}
