/*
 * A roster is an option object whose one member is its list of players.
 */
using GALRARIX.OptionsModular;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// A team's players.
    /// </summary>
    internal class Roster : BaseOptionObject
    {
        public BaseOptionList<RosterPlayer> Players = new BaseOptionList<RosterPlayer>();
    }
}
