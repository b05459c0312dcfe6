using System;
using System.Globalization;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// Shows a time as minutes and seconds, "12:00" or " 9:59", the minutes padded with spaces to
    /// MinuteDigits. Under one minute, with Decimals above 0, it shows seconds and Decimals places
    /// instead, such as "45.3 " or " 5.3 ".
    /// </summary>
    internal class TimeFormatterMinutesSecondsDecimals : ITimeFormatter
    {
        private int m_iMinuteDigits;
        private int m_iDecimals;

        public TimeFormatterMinutesSecondsDecimals(int MinuteDigits, int Decimals)
        {
            m_iMinuteDigits = MinuteDigits;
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
                TimeSpan TheShownTime = TimeFormatterSeconds.RoundToUnit(TheTime, TheUnit, TheCountDirection);
                if (TheShownTime < TimeGeneral.GetTimeSpanMinute())
                {
                    long TheFraction = (TheShownTime.Ticks % TimeSpan.TicksPerSecond) / TheUnit.Ticks;
                    // The places are padded to the seconds' two cells, so the text keeps the
                    // layout of "MM:SS".
                    return TheShownTime.Seconds.ToString(CultureInfo.InvariantCulture).PadLeft(m_iMinuteDigits) + "." + TheFraction.ToString(CultureInfo.InvariantCulture).PadLeft(m_iDecimals, '0').PadRight(2);
                }
            }
            TimeSpan TheSeconds = TimeFormatterSeconds.RoundToUnit(TheTime, TimeGeneral.GetTimeSpanSecond(), TheCountDirection);
            long TheMinutes = TheSeconds.Ticks / TimeSpan.TicksPerMinute;
            return TheMinutes.ToString(CultureInfo.InvariantCulture).PadLeft(m_iMinuteDigits) + ":" + TheSeconds.Seconds.ToString("00", CultureInfo.InvariantCulture);
        }
    }
}
