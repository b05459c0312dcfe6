namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// Which score banner fields the sport has: the banner shows, and the options tabs offer, only
    /// these. A new config has none; the program turns on its own.
    /// </summary>
    internal class ScoreBannerConfig
    {
        public bool ScoreboardLogo { get; set; }
        public bool TeamHome { get; set; }
        public bool TeamVisitor { get; set; }
        public bool Period { get; set; }
        public bool PeriodTime { get; set; }
        public bool ShotClock { get; set; }
        public bool DownAndDistance { get; set; }

        /// <summary>
        /// What the shot clock field is called in the options.
        /// </summary>
        public string ShotClockCaption { get; set; } = "Shot Clock";

        public bool TeamLogo { get; set; }
        public bool TeamName { get; set; }
        public bool TeamScore { get; set; }

        public bool ShownFieldTitle { get; set; }
        public bool ShownFieldTOLs { get; set; }
    }
}
