namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Settings of the data output. DataOutputEnabled is a licensed feature, off by default.
    /// The Sportzcast records go to the receiver at SportzcastServerAddress and
    /// SportzcastServerPort (SportzcastLocalDataSender.ServerAddress and ServerPort).
    /// </summary>
    internal class DataOutputOption : BaseOptionObject
    {
        public BooleanOption DataOutputEnabled = new BooleanOption(false);
        public StringOption SportzcastServerAddress = new StringOption("127.0.0.1");
        public IntegerOption SportzcastServerPort = new IntegerOption(5000);
    }
}
