/*
 * Describes one main clock source that can be chosen. It pairs a string source with an optional
 * external controller, display text, clock and fixed running state. All values are given once
 * through chained constructors and then only read back. The shot clock form copies the Source and
 * Controller of the chosen option into its main clock handler.
 */
namespace Basketball_Scoreboard_Pro
{
    internal class MainClockSourceOption
    {
        /// <summary>
        /// Each shorter constructor passes on to the next longer one, filling in a null controller,
        /// empty display text, a null clock and None. So new MainClockSourceOption(src) sets only
        /// Source.
        /// </summary>
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource) : this(TheSource, null)
        {
        }

        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, GALRARIX.TimeComponents.Clock.ExternalController TheController) : this(TheSource, TheController, "")
        {
        }

        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, GALRARIX.TimeComponents.Clock.ExternalController TheController, string TheDisplayText) : this(TheSource, TheController, TheDisplayText, null)
        {
        }

        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, GALRARIX.TimeComponents.Clock.ExternalController TheController, string TheDisplayText, GALRARIX.TimeComponents.IClockSource TheClock) : this(TheSource, TheController, TheDisplayText, TheClock, ConstantRunningStateEnum.None)
        {
        }

        /// <summary>
        /// Values are stored as given, nulls included. No member writes these fields afterwards, so
        /// an instance does not change once built.
        /// </summary>
        public MainClockSourceOption(MD.StringComponents.IStringSource TheSource, GALRARIX.TimeComponents.Clock.ExternalController TheController, string TheDisplayText, GALRARIX.TimeComponents.IClockSource TheClock, ConstantRunningStateEnum TheConstantRunningState)
        {
            m_oSource = TheSource;
            m_oController = TheController;
            m_sDisplayText = TheDisplayText;
            m_oClock = TheClock;
            m_lConstantRunningState = TheConstantRunningState;
        }

        public MD.StringComponents.IStringSource Source
        {
            get
            {
                return m_oSource;
            }
        }

        public GALRARIX.TimeComponents.Clock.ExternalController Controller
        {
            get
            {
                return m_oController;
            }
        }

        public string DisplayText
        {
            get
            {
                return m_sDisplayText;
            }
        }

        public GALRARIX.TimeComponents.IClockSource Clock
        {
            get
            {
                return m_oClock;
            }
        }

        public ConstantRunningStateEnum ConstantRunningState
        {
            get
            {
                // The running state is kept boxed in an object field. The getter converts it to an
                // integer with the Visual Basic conversion helper and casts it back, so a stored
                // Paused gives 2 and then Paused again.
                return (ConstantRunningStateEnum)Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(m_lConstantRunningState);
            }
        }
        private MD.StringComponents.IStringSource m_oSource;
        private GALRARIX.TimeComponents.Clock.ExternalController m_oController;
        private string m_sDisplayText = "";
        private GALRARIX.TimeComponents.IClockSource m_oClock;
        private object m_lConstantRunningState;

        /// <summary>
        /// None, Running and Paused have the values 0, 1 and 2. None is what every constructor with
        /// fewer than five arguments passes.
        /// </summary>
        public enum ConstantRunningStateEnum
        {
            None,
            Running,
            Paused
        }
    }
}
