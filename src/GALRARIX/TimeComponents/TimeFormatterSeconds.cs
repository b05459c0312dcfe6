using System;
using System.Globalization;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// Shows a time as seconds for the shot clock's cells (digit, separator, digit): 35 s as "3 5",
    /// 8 s as "  8". Below DecimalsBelowTime it shows Decimals places after a point, such as "4.9".
    /// MinimumDigits pads the seconds with zeros.
    /// </summary>
    internal class TimeFormatterSeconds : ITimeFormatter
    {
        private int m_iMinimumDigits;
        private TimeSpan m_oDecimalsBelowTime;
        private int m_iDecimals;

        public TimeFormatterSeconds(int MinimumDigits, TimeSpan DecimalsBelowTime, int Decimals)
        {
            m_iMinimumDigits = MinimumDigits;
            m_oDecimalsBelowTime = DecimalsBelowTime;
            m_iDecimals = Decimals;
        }

        public string Format(TimeSpan TheTime, CountDirectionEnum TheCountDirection, bool TheIsEmpty)
        {
            if (TheIsEmpty)
            {
                return "";
            }
            if (TheTime < TimeSpan.Zero)
            {
                TheTime = TimeSpan.Zero;
            }
            if (m_iDecimals > 0)
            {
                TimeSpan TheUnit = TimeGeneral.GetTimeSpanSecondDecimals(m_iDecimals);
                TimeSpan TheShownTime = RoundToUnit(TheTime, TheUnit, TheCountDirection);
                if (TheShownTime < m_oDecimalsBelowTime)
                {
                    long TheFraction = (TheShownTime.Ticks % TimeSpan.TicksPerSecond) / TheUnit.Ticks;
                    return WholeSeconds(TheShownTime).ToString(CultureInfo.InvariantCulture).PadLeft(m_iMinimumDigits, '0') + "." + TheFraction.ToString(CultureInfo.InvariantCulture).PadLeft(m_iDecimals, '0');
                }
            }
            string TheDigits = WholeSeconds(RoundToUnit(TheTime, TimeGeneral.GetTimeSpanSecond(), TheCountDirection)).ToString(CultureInfo.InvariantCulture).PadLeft(m_iMinimumDigits, '0');
            // Whole seconds leave the separator cell between the two digits blank.
            if (TheDigits.Length == 1)
            {
                return "  " + TheDigits;
            }
            if (TheDigits.Length == 2)
            {
                return TheDigits.Substring(0, 1) + " " + TheDigits.Substring(1, 1);
            }
            return TheDigits;
        }

        private static long WholeSeconds(TimeSpan TheTime)
        {
            return TheTime.Ticks / TimeSpan.TicksPerSecond;
        }

        /// <summary>
        /// Counting down rounds up to a whole unit, so the clock shows zero only when the time is
        /// up; counting up cuts down. Example with tenths: 4.91 s down shows 5.0, up shows 4.9.
        /// </summary>
        internal static TimeSpan RoundToUnit(TimeSpan TheTime, TimeSpan TheUnit, CountDirectionEnum TheCountDirection)
        {
            long TheUnits = TheTime.Ticks / TheUnit.Ticks;
            if (TheCountDirection == CountDirectionEnum.Down && TheTime.Ticks % TheUnit.Ticks != 0)
            {
                TheUnits += 1;
            }
            return new TimeSpan(TheUnits * TheUnit.Ticks);
        }
    }
}
