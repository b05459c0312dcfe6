using System.Globalization;
using GALRARIX.Common;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Plays a video queue on the action "Trigger": Value is the queue's position in the
    /// video player's queues, as TokenContentVideoPlayer lists them. The video player's
    /// ExternalTriggerQueue handlers may still refuse it.
    /// </summary>
    internal class CommandReceiverVideoPlayer : CommandReceiverBase
    {
        private readonly VideoPlayer.ExternalController m_oController;

        public CommandReceiverVideoPlayer(HttpRemoteServer Server, string CommandName, VideoPlayer.ExternalController Controller) : base(Server, CommandName)
        {
            m_oController = Controller;
        }

        protected override string RunCommand(string Action, string Value)
        {
            int TheIndex;

            if (Action != "Trigger")
            {
                return "Invalid Action.";
            }
            if (!int.TryParse(Value, NumberStyles.None, CultureInfo.InvariantCulture, out TheIndex) || TheIndex >= m_oController.VideoQueues.Count)
            {
                return "Invalid Value.";
            }
            m_oController.TriggerQueue(m_oController.VideoQueues[TheIndex]);
            return "";
        }
    }
}
