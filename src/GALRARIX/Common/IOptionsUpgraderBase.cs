namespace GALRARIX.Common
{
    /// <summary>
    /// Reads the settings of an earlier version of the program; what OptionsUpgradePrompt offers.
    /// </summary>
    internal interface IOptionsUpgraderBase
    {
        string PreviousVersionProgramName { get; }
        bool CanUpgradeFromPreviousVersion();
    }
}
