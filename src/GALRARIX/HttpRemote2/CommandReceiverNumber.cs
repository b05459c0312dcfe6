using System.Globalization;
using GALRARIX.NumberComponents;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Drives a number (score, timeouts, period, player fouls): "Set" to Value, "Change" by
    /// Value (negative lowers it), "Clear" blanks it. Values outside the number's limits are
    /// dropped by the number itself, as from the control screen.
    /// </summary>
    internal class CommandReceiverNumber : CommandReceiverBase
    {
        private readonly INumberController m_oController;

        public CommandReceiverNumber(HttpRemoteServer Server, string CommandName, INumberController Controller) : base(Server, CommandName)
        {
            m_oController = Controller;
        }

        protected override string RunCommand(string Action, string Value)
        {
            long TheNumber;

            switch (Action)
            {
                case "Set":
                    if (!long.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out TheNumber))
                    {
                        return "Invalid Value.";
                    }
                    m_oController.SetValue(TheNumber);
                    return "";
                case "Change":
                    if (!long.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out TheNumber))
                    {
                        return "Invalid Value.";
                    }
                    m_oController.ChangeValue(TheNumber);
                    return "";
                case "Clear":
                    m_oController.ClearValue();
                    return "";
                default:
                    return "Invalid Action.";
            }
        }
    }
}
