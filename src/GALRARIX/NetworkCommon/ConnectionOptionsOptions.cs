/*
 * Holds the running flag, address and port as option objects built from the given defaults; the
 * two-argument constructor uses an empty address.
 */
using GALRARIX.OptionsModular;

namespace GALRARIX.NetworkCommon;

class ConnectionOptionsOptions : BaseOptionObject
{
	public ConnectionOptionsOptions(bool DefaultRunning, int DefaultPort) : this(DefaultRunning, "", DefaultPort)
	{
	}

	public ConnectionOptionsOptions(bool DefaultRunning, string DefaultAddress, int DefaultPort)
	{
		Running = new BooleanOption(DefaultRunning);
		Address = new StringOption(DefaultAddress);
		Port = new IntegerOption(DefaultPort);
	}

	public BooleanOption Running;
	public StringOption Address;
	public IntegerOption Port;
}
