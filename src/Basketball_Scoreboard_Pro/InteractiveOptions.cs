/*
 * Holds extra persisted settings that sit beside the main scoreboard options: web remote server
 * settings, a list of string entries for imported files, the on-court-player display flag, score
 * banner window state and a first-run flag, which starts false.
 */
namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// Contains additional options for the Basketball Scoreboard
    /// </summary>
    internal class InteractiveOptions : MD.OptionsModular.BaseOptionObject
    {
        public MD.HttpRemote2.HttpRemoteServerOption WebRemoteOptions = new MD.HttpRemote2.HttpRemoteServerOption();
        public MD.OptionsModular.BaseOptionList<MD.OptionsModular.StringOption> ImportedFiles = new MD.OptionsModular.BaseOptionList<MD.OptionsModular.StringOption>();
        public MD.OptionsModular.BooleanOption ShowOnlyOnCourtPlayers = new MD.OptionsModular.BooleanOption(true);
        public GALRARIX.Common.WindowStateOption ScoreBannerWindowState = new GALRARIX.Common.WindowStateOption();
        public MD.OptionsModular.BooleanOption FirstRunCompleted = new MD.OptionsModular.BooleanOption(false);
    }
}
