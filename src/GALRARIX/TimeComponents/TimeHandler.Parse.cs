using System;
using System.Globalization;

namespace GALRARIX.TimeComponents
{
    internal partial class TimeHandler
    {
        /// <summary>
        /// Reads the typed entry as a time for the time mode. A '.' splits the two parts:
        /// MinutesSeconds "1.30" is 1:30 and HoursMinutes "1.30" is 1 h 30 min. With no '.' the
        /// last two digits are the lower part: "1000" is 10:00, "45" is 0:45. SecondsDecimals reads
        /// seconds with an optional fraction: "24" is 24 s, "5.3" is 5.3 s. An entry with no digit,
        /// more than one '.', or too large a number sets TimeParseFailed and gives zero.
        /// </summary>
        private TimeSpan GetTypedAsTimespan(ref bool TimeParseFailed)
        {
            TimeParseFailed = false;
            string[] TheParts = m_sTyped.Split('.');
            if (TheParts.Length > 2 || m_sTyped.Replace(".", "").Length == 0)
            {
                TimeParseFailed = true;
                return TimeSpan.Zero;
            }
            try
            {
                if (m_lTimeMode == TimeModeEnum.SecondsDecimals)
                {
                    string TheFraction = TheParts.Length == 2 ? TheParts[1] : "";
                    decimal TheSeconds = decimal.Parse("0" + TheParts[0] + "." + TheFraction + "0", NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                    return new TimeSpan(checked((long)(TheSeconds * TimeSpan.TicksPerSecond)));
                }
                string TheUpper;
                string TheLower;
                if (TheParts.Length == 2)
                {
                    TheUpper = TheParts[0];
                    TheLower = TheParts[1];
                }
                else if (m_sTyped.Length > 2)
                {
                    TheUpper = m_sTyped.Substring(0, m_sTyped.Length - 2);
                    TheLower = m_sTyped.Substring(m_sTyped.Length - 2);
                }
                else
                {
                    TheUpper = "";
                    TheLower = m_sTyped;
                }
                long TheUpperValue = TheUpper.Length == 0 ? 0 : long.Parse(TheUpper, NumberStyles.None, CultureInfo.InvariantCulture);
                long TheLowerValue = TheLower.Length == 0 ? 0 : long.Parse(TheLower, NumberStyles.None, CultureInfo.InvariantCulture);
                if (m_lTimeMode == TimeModeEnum.HoursMinutes)
                {
                    return new TimeSpan(checked(TheUpperValue * TimeSpan.TicksPerHour + TheLowerValue * TimeSpan.TicksPerMinute));
                }
                return new TimeSpan(checked(TheUpperValue * TimeSpan.TicksPerMinute + TheLowerValue * TimeSpan.TicksPerSecond));
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                TimeParseFailed = true;
                return TimeSpan.Zero;
            }
        }
    }
}
