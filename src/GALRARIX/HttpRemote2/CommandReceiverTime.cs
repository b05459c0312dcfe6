/*
 * Parses the web remote's clock commands into TimeSpan values and passes them to the clock's
 * external controller. RunCommand chooses by action. Set goes through TryParseTime, which splits
 * on a colon and hands the seconds part to TryParseSeconds. Change calls TryParseSeconds directly,
 * with a leading sign allowed. A value that doesn't parse or would overflow returns "Invalid
 * Value.", and the controller is then not called.
 */
using System;
using System.Globalization;
using GALRARIX.TimeComponents;

namespace GALRARIX.HttpRemote2
{
    /// <summary>
    /// Drives a clock: "Start", "Stop", "Set" to Value ("M:SS", "M:SS.t" or seconds such as
    /// "24" or "5.3"), "Change" by Value seconds (negative takes time off), "Clear" blanks it.
    /// The clock's External* handlers decide whether each is allowed.
    /// </summary>
    internal class CommandReceiverTime : CommandReceiverBase
    {
        private readonly Clock.ExternalController m_oController;

        public CommandReceiverTime(HttpRemoteServer Server, string CommandName, Clock.ExternalController Controller) : base(Server, CommandName)
        {
            m_oController = Controller;
        }

        protected override string RunCommand(string Action, string Value)
        {
            TimeSpan TheTime;

            switch (Action)
            {
                case "Start":
                    m_oController.StartRunning();
                    return "";
                case "Stop":
                    m_oController.StopRunning();
                    return "";
                case "Set":
                    if (!TryParseTime(Value, out TheTime))
                    {
                        return "Invalid Value.";
                    }
                    m_oController.SetTime(TheTime);
                    return "";
                case "Change":
                    // Only whole or decimal seconds with an optional sign are accepted here, with
                    // no colon form: "-2.5" gives -25,000,000 ticks, which takes 2.5 s off.
                    if (!TryParseSeconds(Value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, out TheTime))
                    {
                        return "Invalid Value.";
                    }
                    m_oController.ChangeTime(TheTime);
                    return "";
                case "Clear":
                    m_oController.ClearTime();
                    return "";
                default:
                    return "Invalid Action.";
            }
        }

        /// <summary>
        /// "M:SS[.t]" or plain seconds "S[.t]"; no sign.
        /// </summary>
        private static bool TryParseTime(string Value, out TimeSpan TheTime)
        {
            int TheColon = Value.IndexOf(':');
            long TheMinutes;

            // With no colon the value is plain seconds, so "24" means 24 s.
            if (TheColon < 0)
            {
                return TryParseSeconds(Value, NumberStyles.AllowDecimalPoint, out TheTime);
            }
            // Assigned here because the short-circuit below can skip TryParseSeconds, and the out
            // parameter must be set on every path.
            TheTime = TimeSpan.Zero;
            // NumberStyles.None accepts digits only, so an empty minutes part, as in ":30", fails.
            // The seconds part isn't held below 60, so "1:75" gives 135 s.
            if (!long.TryParse(Value.Substring(0, TheColon), NumberStyles.None, CultureInfo.InvariantCulture, out TheMinutes) || !TryParseSeconds(Value.Substring(TheColon + 1), NumberStyles.AllowDecimalPoint, out TheTime))
            {
                return false;
            }
            try
            {
                // For "1:05.5", 5.5 s is 55,000,000 ticks, plus 1 × 600,000,000 ticks, giving 65.5
                // s. The checked multiply turns a huge minute count into an OverflowException,
                // which is caught below just like an overflowing Add.
                TheTime = TheTime.Add(TimeSpan.FromTicks(checked(TheMinutes * TimeSpan.TicksPerMinute)));
                return true;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        private static bool TryParseSeconds(string Value, NumberStyles Styles, out TimeSpan TheTime)
        {
            decimal TheSeconds;

            TheTime = TimeSpan.Zero;
            if (!decimal.TryParse(Value, Styles, CultureInfo.InvariantCulture, out TheSeconds))
            {
                return false;
            }
            try
            {
                // Decimal keeps "5.3" exact: 5.3 × 10,000,000 = 53,000,000 ticks. The cast drops
                // fractions of a tick and throws OverflowException when the product doesn't fit in
                // a long.
                TheTime = TimeSpan.FromTicks((long)(TheSeconds * TimeSpan.TicksPerSecond));
                return true;
            }
            catch (OverflowException)
            {
                return false;
            }
        }
    }
}
