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

        /// <summary>
        /// Connected nowhere, this computer is always the main scoreboard.
        /// </summary>
        public RoleEnum Role
        {
            get
            {
                return RoleEnum.Main;
            }
        }
    }
}
