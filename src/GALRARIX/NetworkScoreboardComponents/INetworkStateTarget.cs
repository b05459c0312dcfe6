namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// A component whose state the network link carries from the main scoreboard to its remotes.
    /// State gives a snapshot that can be sent; setting it applies a snapshot received, and a
    /// payload that cannot be read is ignored. StateChanged tells the link to send the state again.
    /// </summary>
    public interface INetworkStateTarget
    {
        delegate void StateChangedEventHandler(INetworkStateTarget sender);

        event StateChangedEventHandler StateChanged;

        object State { get; set; }
    }
}
