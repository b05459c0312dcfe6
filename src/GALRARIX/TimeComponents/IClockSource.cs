using System;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// A clock that can be read and watched. TimeTicked reports the time shown; the other events
    /// report changes of running state, direction, emptiness and set times.
    /// </summary>
    public interface IClockSource
    {
        delegate void TimeTickedEventHandler(IClockSource sender, TimeSpan NewTime, CountDirectionEnum TheCountDirection, bool TheRunning);
        delegate void CountToTimeReachedEventHandler(IClockSource sender, TimeSpan NewTime, CountDirectionEnum TheCountDirection, bool WasRunning);
        delegate void CountDirectionChangedEventHandler(IClockSource sender, CountDirectionEnum NewCountDirection);
        delegate void RunningChangingEventHandler(IClockSource sender, bool NewRunning);
        delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);
        delegate void IsEmptyChangedEventHandler(IClockSource sender, bool NewIsEmpty);
        delegate void TimeChangedEventHandler(IClockSource sender, TimeSpan NewTime);
        delegate void CanChangeRunningChangedEventHandler(IClockSource sender, bool NewCanChangeRunning);

        event TimeTickedEventHandler TimeTicked;
        event CountToTimeReachedEventHandler CountToTimeReached;
        event CountDirectionChangedEventHandler CountDirectionChanged;
        event RunningChangingEventHandler RunningChanging;
        event RunningChangedEventHandler RunningChanged;
        event IsEmptyChangedEventHandler IsEmptyChanged;
        event TimeChangedEventHandler TimeChanged;
        event CanChangeRunningChangedEventHandler CanChangeRunningChanged;

        CountDirectionEnum CountDirection { get; }

        bool Running { get; }

        bool IsEmpty { get; }

        bool CanChangeRunning { get; }

        /// <summary>
        /// The time last reported through TimeTicked.
        /// </summary>
        TimeSpan LastTickTime { get; }
    }
}
