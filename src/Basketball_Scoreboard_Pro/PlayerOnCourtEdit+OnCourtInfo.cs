/*
 * Wraps a roster player and that player's unsaved statistics record into one grid row: name and
 * number are read-only and come from the player, while the on-court flag is read from and written
 * to the statistics record. Either reference may be null, in which case the getters return empty
 * text or false and the setter drops the value.
 */
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.OptionsModular;


namespace Basketball_Scoreboard_Pro
{
  partial class PlayerOnCourtEdit
  {
	  /// <summary>
	  /// Holds the rows the grid binds to, one per roster player.
	  /// </summary>
	  private class PlayerStatisticsList : BaseOptionList<PlayerStatistics> { }
	  
		private class PlayerStatistics : BaseOptionObject
		{
			#region Public Properties

			public RosterPlayer RosterPlayer;
			public NonSavedPlayerStatistics NonSavedPlayerStatistics;

			#endregion

			#region Constructors

			public PlayerStatistics()
			{

			}

			public PlayerStatistics(RosterPlayer RosterPlayer, NonSavedPlayerStatistics NonSavedPlayerStatistics) : this()
			{
				this.RosterPlayer = RosterPlayer;
				this.NonSavedPlayerStatistics = NonSavedPlayerStatistics;
			}

			#endregion

			#region Other Stuff

			public string PlayerName
			{
				get
				{
					if (RosterPlayer == null)
						return "";
					return RosterPlayer.PlayerName.Value;
				}
			}
			public string PlayerNumber
			{
				get
				{
					if (RosterPlayer == null)
						return "";
					return RosterPlayer.PlayerNumber.Value;
				}
			}

			public bool OnCourt
			{
				get
				{
					if (NonSavedPlayerStatistics == null)
						return false;
					return NonSavedPlayerStatistics.OnCourt.Value;
				}
				set
				{
					if (NonSavedPlayerStatistics == null)
						return;
					// The stored record is the same object held in the team's statistics list, so
					// a tick in the grid lands directly in the team's statistics.
					NonSavedPlayerStatistics.OnCourt.Value = value;
				}
			}
			#endregion
		}
	}
}
