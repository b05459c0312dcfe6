/*
 * Checks that PushNumberChangeAmountIntoLimits shortens a change so the number stays within the
 * limits, and reports which limit was reached.
 */
using GALRARIX.NumberComponents;
using Xunit;

namespace Basketball_Scoreboard_Pro.Tests
{
    public class NumberGeneralTests
    {
        [Fact]
        public void ChangeAmountIsTrimmedToTheLimitItReaches()
        {
            // 8 + 5 would pass the maximum 10, so the change is cut to 10 - 8 = 2 and Maximum is
            // reported.
            NumberGeneral.PushIntoLimitsResult Up = NumberGeneral.PushNumberChangeAmountIntoLimits(8, 5, 0, 10);
            Assert.Equal(2, Up.PushedNumber);
            Assert.Equal(NumberGeneral.PushLimitEnum.Maximum, Up.LimitReached);
            Assert.Equal(10, Up.LimitNumber);

            // 1 - 3 would fall below 0, so the change becomes 0 - 1 = -1.
            NumberGeneral.PushIntoLimitsResult Down = NumberGeneral.PushNumberChangeAmountIntoLimits(1, -3, 0, 10);
            Assert.Equal(-1, Down.PushedNumber);
            Assert.Equal(NumberGeneral.PushLimitEnum.Minimum, Down.LimitReached);

            // 4 + 3 = 7 stays within 0 to 10, so the change is kept whole and no limit is
            // reported.
            NumberGeneral.PushIntoLimitsResult Inside = NumberGeneral.PushNumberChangeAmountIntoLimits(4, 3, 0, 10);
            Assert.Equal(3, Inside.PushedNumber);
            Assert.Equal(NumberGeneral.PushLimitEnum.None, Inside.LimitReached);
        }
    }
}
