/*
 * Declares a tree of option objects for player statistics of two teams: the root holds one team
 * object per side, each team holds a list of player entries, and each entry carries an id, point
 * and foul counters and an on-court flag.
 */
using GALRARIX.OptionsModular;

namespace Basketball_Scoreboard_Pro
{
  internal class NonSavedOptions : BaseOptionObject
  {
    public NonSavedTeamPlayerStatistics Team1PlayerStatistics;
    public NonSavedTeamPlayerStatistics Team2PlayerStatistics;

    public NonSavedOptions()
    {
      // Each team gets its own instance, so the two teams' lists are distinct objects.
      Team1PlayerStatistics = new NonSavedTeamPlayerStatistics();
      Team2PlayerStatistics = new NonSavedTeamPlayerStatistics();
    }
  }

  internal class NonSavedPlayerStatistics : BaseOptionObject
  {
    public StringOption Id;
    public LongOption Points;
    public LongOption Fouls;
    public BooleanOption OnCourt;

    public NonSavedPlayerStatistics()
    {
      Id = new StringOption();
      // A new player entry starts with zero points, zero fouls and off the court.
      Points = new LongOption(0L);
      Fouls = new LongOption(0L);
      OnCourt = new BooleanOption(false);
    }
  }

  internal class NonSavedPlayerStatisticsList : BaseOptionList<NonSavedPlayerStatistics>
  {
  }

  internal class NonSavedTeamPlayerStatistics : BaseOptionObject
  {
    public NonSavedPlayerStatisticsList PlayerStatistics;

    public NonSavedTeamPlayerStatistics()
    {
      PlayerStatistics = new NonSavedPlayerStatisticsList();
    }
  }
}
