namespace GALRARIX.Scoreboard
{
    /// <summary>
    /// A component of the scoreboard, registered in its ScoreboardItemContainer under a unique
    /// name.
    /// </summary>
    public interface IScoreboardItem
    {
        string Name { get; }
    }
}
