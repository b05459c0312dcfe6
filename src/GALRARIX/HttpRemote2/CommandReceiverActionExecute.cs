using System;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Runs one scoreboard action, such as a reset or a toggle, on the action "Execute".
    /// </summary>
    internal class CommandReceiverActionExecute : CommandReceiverBase
    {
        private readonly Action m_oAction;

        public CommandReceiverActionExecute(HttpRemoteServer Server, string CommandName, Action TheAction) : base(Server, CommandName)
        {
            m_oAction = TheAction;
        }

        protected override string RunCommand(string Action, string Value)
        {
            if (Action != "Execute")
            {
                return "Invalid Action.";
            }
            m_oAction();
            return "";
        }
    }
}
