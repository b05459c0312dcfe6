using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreboardStateSave
{
    /// <summary>
    /// A component whose state is saved and restored with the scoreboard. State gives a typed
    /// snapshot; setting it restores one, and a snapshot of the wrong type is ignored.
    /// </summary>
    internal interface IScoreboardStateSaveItem
    {
        delegate void StateChangedEventHandler(IScoreboardStateSaveItem sender);

        event StateChangedEventHandler StateChanged;

        BaseOptionObject State { get; set; }
    }
}
