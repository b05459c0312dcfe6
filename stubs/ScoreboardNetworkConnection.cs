// Stand-in for the link that carries actions and state to other scoreboard computers: it connects nowhere.
namespace GALRARIX.NetworkScoreboardComponents
{
    internal partial class ScoreboardNetworkConnection
    {
        public enum RoleEnum
        {
            Main = 0,
            Remote = 1
        }

        private RoleEnum m_lRole;

        /// <summary>
        /// A connection made to the main scoreboard at an address: this computer is then a remote.
        /// Nothing is connected.
        /// </summary>
        public ScoreboardNetworkConnection(string Address)
        {
            m_lRole = RoleEnum.Remote;
        }

        public RoleEnum Role
        {
            get
            {
                return m_lRole;
            }
        }
    }
}
