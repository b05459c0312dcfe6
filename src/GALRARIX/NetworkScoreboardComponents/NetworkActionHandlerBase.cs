using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// A named action, registered in the container, that the network link triggers when another
    /// scoreboard computer asks for it. Listeners of ActionTriggered may cancel it.
    /// </summary>
    internal abstract class NetworkActionHandlerBase : IScoreboardItem
    {
        public delegate void ActionTriggeredEventHandler(NetworkActionHandlerBase sender, object Payload, ref bool Cancel);

        public event ActionTriggeredEventHandler ActionTriggered;

        private string m_sName;

        protected NetworkActionHandlerBase(ScoreboardItemContainer TheScoreboardItemContainer, string TheName)
        {
            m_sName = TheName;
            if (TheScoreboardItemContainer != null)
            {
                TheScoreboardItemContainer.AddScoreboardItem(this);
            }
        }

        public string Name
        {
            get
            {
                return m_sName;
            }
        }

        /// <summary>
        /// Runs the action with a payload as it came from the network.
        /// </summary>
        protected abstract void TriggerActionInternal(object Payload);

        protected void OnActionTriggered(NetworkActionHandlerBase sender, object Payload, ref bool Cancel)
        {
            ActionTriggeredEventHandler TheEvent = ActionTriggered;
            if (TheEvent != null)
            {
                TheEvent(sender, Payload, ref Cancel);
            }
        }
    }
}
