using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// Reads an earlier version's settings into this version's.
    /// </summary>
    internal interface IOptionsUpgrader : GALRARIX.Common.IOptionsUpgraderBase
    {
        string PreviousVersionProgramName { get; }
        bool CanUpgradeFromPreviousVersion();
        void InsertPreviousVersionOptions(ScoreboardOptions V3Options, BasketballScoreboardPro V3Scoreboard, IWin32Window owner);
    }
}
