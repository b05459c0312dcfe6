namespace GALRARIX.StatisticsPanel
{
    /// <summary>
    /// One row of a statistics panel, as text.
    /// </summary>
    internal class PlayerStatistics
    {
        public string PlayerName { get; set; }
        public string PlayerNumber { get; set; }
        public string Points { get; set; }
        public string Fouls { get; set; }
    }
}
