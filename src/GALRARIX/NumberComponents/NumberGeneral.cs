/*
 * Static helpers that clamp a number into an inclusive range and report which bound, if any, was
 * hit. The change-amount variant clamps the target and converts it back into the amount that stays
 * in range. PushIntoLimitsResult carries the clamped number, the bound reached and that bound's
 * value.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.NumberComponents
{
    public static class NumberGeneral
    {
        //
        public static PushIntoLimitsResult PushNumberIntoLimits(long TheNumber, long TheMin, long TheMax)
        {
            // Min is tested first, so if TheMin exceeds TheMax a low number returns TheMin.
            if ((TheNumber < TheMin))
            {
                return new PushIntoLimitsResult(TheMin, PushLimitEnum.Minimum, TheMin);
            }
            else if ((TheNumber > TheMax))
            {
                return new PushIntoLimitsResult(TheMax, PushLimitEnum.Maximum, TheMax);
            }
            // In range, LimitNumber is 0 rather than a bound, so check LimitReached before reading
            // it.
            return new PushIntoLimitsResult(TheNumber, PushLimitEnum.None, 0);
        }
        //
        public static PushIntoLimitsResult PushNumberChangeAmountIntoLimits(long TheNumber, long TheChangeAmount, long TheMin, long TheMax)
        {
            // Example: number 8, change 5, range 0..10. The target 13 clamps to 10, and the
            // returned amount is 10 - 8 = 2 with Maximum and 10. Both steps use checked arithmetic
            // and throw OverflowException on long overflow.
            PushIntoLimitsResult ThePushResult = PushNumberIntoLimits(checked(TheNumber + TheChangeAmount), TheMin, TheMax);
            PushIntoLimitsResult ThePushResultForChangeAmount = new PushIntoLimitsResult(checked(ThePushResult.PushedNumber - TheNumber), ThePushResult.LimitReached, ThePushResult.LimitNumber);
            return ThePushResultForChangeAmount;
        }
        //
        public struct PushIntoLimitsResult
        {
            private long m_lPushedNumber;
            private PushLimitEnum m_lLimitReached;
            private long m_lLimitNumber;
            public PushIntoLimitsResult(long ThePushedNumber, PushLimitEnum TheLimitReached, long TheLimitNumber)
            {
                m_lPushedNumber = ThePushedNumber;
                m_lLimitReached = TheLimitReached;
                m_lLimitNumber = TheLimitNumber;
            }
            public long PushedNumber
            {
                get
                {
                    return m_lPushedNumber;
                }
            }
            public PushLimitEnum LimitReached
            {
                get
                {
                    return m_lLimitReached;
                }
            }
            public long LimitNumber
            {
                get
                {
                    return m_lLimitNumber;
                }
            }
        }

        /// <summary>
        /// None means the number needed no pushing. PositiveLimit and NegativeLimit are the
        /// other names some callers use for Maximum and Minimum.
        /// </summary>
        public enum PushLimitEnum
        {
            None = 0,
            Maximum = 1,
            Minimum = 2,
            PositiveLimit = Maximum,
            NegativeLimit = Minimum
        }
    }
}
