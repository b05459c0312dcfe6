using System;
using GALRARIX.OptionsModular;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// One player of a roster. A new player gets a new Id; the player's statistics are kept under
    /// it.
    /// </summary>
    internal class RosterPlayer : BaseOptionObject
    {
        public StringOption Id = new StringOption(Guid.NewGuid().ToString());
        public StringOption PlayerName = new StringOption();
        public StringOption PlayerNumber = new StringOption();
    }
}
