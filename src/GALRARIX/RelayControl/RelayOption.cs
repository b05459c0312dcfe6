using GALRARIX.OptionsModular;

namespace GALRARIX.RelayControl
{
    /// <summary>
    /// Where the relay is reached and how to sign in to it.
    /// </summary>
    internal class RelayOption : BaseOptionObject
    {
        public StringOption IpAddress = new StringOption();
        public IntegerOption Port = new IntegerOption(0);
        public StringOption Username = new StringOption();
        public StringOption Password = new StringOption();
    }
}
