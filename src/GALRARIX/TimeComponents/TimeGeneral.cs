/*
 * Supplies fixed TimeSpan units of one hour, one minute and one second, plus a fractional-second
 * unit chosen by a number of decimal places.
 */
using System;

namespace GALRARIX.TimeComponents
{
    internal static class TimeGeneral
    {
        public static TimeSpan GetTimeSpanHour()
        {
            return new TimeSpan(1, 0, 0);
        }

        public static TimeSpan GetTimeSpanMinute()
        {
            return new TimeSpan(0, 1, 0);
        }

        public static TimeSpan GetTimeSpanSecond()
        {
            return new TimeSpan(0, 0, 1);
        }

        public static TimeSpan GetTimeSpanSecondDecimals(int Decimals)
        {
            // Decimals is clamped to 0..7 because a second has 10^7 ticks. For example, 2 gives
            // 10,000,000 / 100 = 100,000 ticks (10 ms), 7 gives one tick, and any negative value
            // gives one second.
            if (Decimals <= 0)
            {
                Decimals = 0;
            }
            if (Decimals >= 7)
            {
                Decimals = 7;
            }

            // Math.Round before the cast keeps a Pow result just below a whole number from being
            // truncated to the next lower divisor.
            return new TimeSpan(TimeSpan.TicksPerSecond / (long)Math.Round(Math.Pow(10, Decimals)));
        }
    }
}
