using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// The named endpoint through which a component's [NetworkAction] methods would be passed on to
    /// the main scoreboard when this process is a network remote. It is registered in the container
    /// under its name.
    /// </summary>
    internal class NetworkActionSender : IScoreboardItem
    {
        private string m_sName;
        private object m_oTarget;

        public NetworkActionSender(ScoreboardItemContainer Container, string Name, object Target)
        {
            m_sName = Name;
            m_oTarget = Target;
            if (Container != null)
            {
                Container.AddScoreboardItem(this);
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
        /// True when the calling action was sent away and must not run here. This process runs the
        /// scoreboard itself (Standalone) and has no link to a main scoreboard, so the answer is
        /// false: the action runs locally.
        /// </summary>
        public bool SendActionForCaller(params object[] Args)
        {
            return false;
        }
    }
}
