using GALRARIX.OptionsModular;

namespace GALRARIX.DataOutput
{
    /// <summary>
    /// A component whose state the data outputs send. StateChanged tells them to read State again.
    /// </summary>
    internal interface IScoreboardDataOutputItem
    {
        delegate void StateChangedEventHandler(IScoreboardDataOutputItem sender);

        event StateChangedEventHandler StateChanged;

        BaseOptionObject State { get; }
    }
}
