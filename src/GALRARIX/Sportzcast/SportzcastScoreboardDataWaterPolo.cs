/*
 * Builds the fixed-position data record for water polo scoreboards on the shared
 * SportzcastScoreboardData base. The constructor writes the code "24" at position 0, and each
 * setter writes one value into its own slot. InsertExtraDataBeforeSend adds a timestamp at 138
 * after the base step. In this layout the guest score and timeouts come before the home ones.
 */
namespace GALRARIX.Sportzcast
{
    internal class SportzcastScoreboardDataWaterPolo : SportzcastScoreboardData
    {
        public SportzcastScoreboardDataWaterPolo()
            : base()
        {
            InsertData(0, 2, DataAlignmentEnum.Left, "24");
        }

        public override void InsertExtraDataBeforeSend()
        {
            base.InsertExtraDataBeforeSend();
            InsertTimestamp12CharHex(138);
        }

        public void SetClock(string Clock5CharWithSeparator)
        {
            // Passes five target positions (2, 4, 5, 7 and 8) so the base helper can place the
            // clock in separate parts.
            Insert5CharClockWithSeparatorToMinutesSecondsHundredths(Clock5CharWithSeparator, 2, 4, 5, 7, 8);
        }

        public void SetShotClock(string Seconds)
        {
            InsertData(10, 2, DataAlignmentEnum.Right, Seconds);
        }

        public void SetPeriod(string Period)
        {
            InsertData(12, 1, DataAlignmentEnum.Right, Period);
        }

        public void SetTimeoutClock(string Clock5CharWithSeparator)
        {
            // The timeout clock uses three positions, 13 to 15, directly after the one-character
            // period at 12.
            Insert5CharClockWithSeparatorToSingleDigitMinutesSecondsSeparator(Clock5CharWithSeparator, 13, 14, 15);
        }

        public void SetGuestScore(string Score)
        {
            InsertData(17, 2, DataAlignmentEnum.Right, Score);
        }

        public void SetGuestTimeouts(string Timeouts)
        {
            InsertData(19, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetHomeScore(string Score)
        {
            InsertData(20, 2, DataAlignmentEnum.Right, Score);
        }

        public void SetHomeTimeouts(string Timeouts)
        {
            InsertData(22, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetHomeTeamName(string TeamName)
        {
            InsertData(23, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetGuestTeamName(string TeamName)
        {
            InsertData(31, 8, DataAlignmentEnum.Left, TeamName);
        }
    }
}
