/*
 * Passes the text of a web remote command straight to a string value's external controller, with
 * no parsing or checks in this class.
 */
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Sets a text value (the player number) to Value on the action "Set".
    /// </summary>
    internal class CommandReceiverString : CommandReceiverBase
    {
        private readonly SingleValueGeneric<string>.ExternalController m_oController;

        public CommandReceiverString(HttpRemoteServer Server, string CommandName, SingleValueGeneric<string>.ExternalController Controller) : base(Server, CommandName)
        {
            m_oController = Controller;
        }

        protected override string RunCommand(string Action, string Value)
        {
            if (Action != "Set")
            {
                return "Invalid Action.";
            }
            // Value is never null here, because the base passes "" for a missing one; "" is set
            // like any other text.
            m_oController.SetValue(Value);
            return "";
        }
    }
}
