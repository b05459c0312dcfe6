using System.Drawing;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
    /// <summary>
    /// One screen of a profile that replaces the current one (see
    /// BaseNetworkScoreboard.ReplaceCurrentProfile). Empty CurrentBounds keeps the default place.
    /// </summary>
    public class ReplaceProfileScreen
    {
        public bool Enabled { get; set; }

        public string ScreenTypeId { get; set; }

        public FormState.FormStateModeEnum FormStateMode { get; set; }

        public bool IsMaximized { get; set; }

        public bool IsFullScreen { get; set; }

        public Rectangle CurrentBounds { get; set; }
    }
}
