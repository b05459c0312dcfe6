using GALRARIX.OptionsModular;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Settings of the web remote server: whether it runs, the port (chosen automatically from a
    /// preferred one, or fixed) and an optional user name and password.
    /// </summary>
    internal class HttpRemoteServerOption : BaseOptionObject
    {
        public BooleanOption Running = new BooleanOption(false);
        public StringOption Username = new StringOption();
        public StringOption Password = new StringOption();
        public BooleanOption PortAuto = new BooleanOption(true);
        public IntegerOption PortAutoPreferred = new IntegerOption(80);
        public IntegerOption Port = new IntegerOption(80);
    }
}
