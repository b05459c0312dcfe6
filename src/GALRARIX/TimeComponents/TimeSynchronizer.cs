/*
 * Aligns a slave clock's position within the precision unit to a master clock's, so both then
 * reach whole-unit boundaries at the same moment. Each Clock is captured into a ClockDetails
 * snapshot, SynchronizeClockDetails shifts the slave snapshot's CurrentTime by the difference in
 * time-to-next-boundary, and ToClock writes the result back.
 */
using System;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
    #region "Class TimeSynchronizer"
    internal class TimeSynchronizer
    {

        #region "Shared Utility Methods"

        public static void SynchronizeClockDetails(ClockDetails MasterClockDetails,
                                                   ClockDetails SlaveClockDetails,
                                                   SynchronizeOptions Options)
        {

            // Null arguments return with nothing changed rather than throwing.
            if (MasterClockDetails == null) return;
            if (SlaveClockDetails == null) return;
            if (Options == null) return;

            // An empty master or an empty slave leaves the slave untouched.
            if (!MasterClockDetails.IsEmpty)
            {
                if (SlaveClockDetails.IsEmpty) return;

                // Checked before the modulo in GetClockRemainder, which would otherwise divide by
                // zero; a default SynchronizeOptions has zero precision.
                if (Options.SynchronizePrecision == TimeSpan.Zero)
                {
                    throw new InvalidOperationException("Cannot synchronize clock details with a SynchronizePrecision of 0.");
                }

                TimeSpan MasterClockRemainder = GetClockRemainder(MasterClockDetails, Options);
                TimeSpan SlaveClockRemainder = GetClockRemainder(SlaveClockDetails, Options);
                // With one-second precision: master counting down at 10.4s has remainder 0.4s,
                // slave counting up at 3.2s has 0.8s, difference -0.4s, so the slave becomes 3.6s,
                // remainder 0.4s.
                TimeSpan RemainderDifference = MasterClockRemainder - SlaveClockRemainder;
                // Adding time lengthens a down-counting clock's wait for its next boundary but
                // shortens an up-counting one's, hence the opposite signs; any other direction
                // leaves the slave unchanged.
                switch (SlaveClockDetails.CountDirection)
                {
                    case TimeKeeper.CountDirectionEnum.Down:
                        SlaveClockDetails.CurrentTime += RemainderDifference;
                        break;
                    case TimeKeeper.CountDirectionEnum.Up:
                        SlaveClockDetails.CurrentTime -= RemainderDifference;
                        break;
                }
            }

        }

        /// <summary>
        /// Returns the time until the clock next reaches a multiple of the precision in its
        /// counting direction, in the range (0, precision]: the tick remainder when counting down,
        /// precision minus it when counting up.
        /// </summary>
        private static TimeSpan GetClockRemainder(ClockDetails TheClockDetails, SynchronizeOptions Options)
        {

            long Remainder = TheClockDetails.CurrentTime.Ticks % Options.SynchronizePrecision.Ticks;

            if (TheClockDetails.CountDirection == TimeKeeper.CountDirectionEnum.Up)
            {
                Remainder = checked(Options.SynchronizePrecision.Ticks - Remainder);
            }

            // A clock exactly on a boundary counts as a full unit away, keeping master and slave
            // remainders comparable.
            if (Remainder == 0) Remainder = Options.SynchronizePrecision.Ticks;

            return new TimeSpan(Remainder);

        }

        #endregion

        #region "Class SynchronizeOptions"
        public class SynchronizeOptions
        {

            public SynchronizeOptions()
            {
                // Zero here means precision must be set before synchronizing; CreateForOneSecond
                // does that for one-second units.
                SynchronizePrecision = TimeSpan.Zero;
            }

            public static SynchronizeOptions CreateForOneSecond()
            {
                SynchronizeOptions OneSecond = new SynchronizeOptions();
                OneSecond.SynchronizePrecision = new TimeSpan(0, 0, 1);
                return OneSecond;
            }

            public TimeSpan SynchronizePrecision { get; set; }

        }
        #endregion

        #region "Class ClockDetails"

        public class ClockDetails
        {

            public ClockDetails()
            {
                CurrentTime = TimeSpan.Zero;
                IsEmpty = false;
                CountDirection = TimeKeeper.CountDirectionEnum.Down;
            }

            public ClockDetails(Clock TheClock)
            {

                CurrentTime = TimeSpan.Zero;
                IsEmpty = false;
                CountDirection = TimeKeeper.CountDirectionEnum.Down;

                CurrentTime = TheClock.CurrentTime;
                IsEmpty = TheClock.IsEmpty;
                CountDirection = TheClock.CountDirection;

            }

            public TimeSpan CurrentTime { get; set; }
            public bool IsEmpty { get; set; }
            public TimeKeeper.CountDirectionEnum CountDirection { get; set; }

            /// <summary>
            /// Writing back is how a synchronized CurrentTime reaches the actual Clock.
            /// </summary>
            public void ToClock(Clock TheClock)
            {
                TheClock.CurrentTime = CurrentTime;
                TheClock.IsEmpty = IsEmpty;
                TheClock.CountDirection = CountDirection;
            }

        }
        #endregion

    }
    #endregion
}
