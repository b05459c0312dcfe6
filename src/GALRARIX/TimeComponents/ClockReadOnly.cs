/*
 * Wraps another clock source so holders can read its state and watch its events without getting
 * hold of the source itself. The constructor subscribes once to each of the source's eight events
 * and re-raises each one with this wrapper as the sender, passing every other argument unchanged.
 * The properties read through to the source on each call, so they match the source at the moment
 * they are read.
 */
using System;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// A read-only view of a clock: it passes on every event of the clock with itself as the
    /// sender.
    /// </summary>
    public class ClockReadOnly : IClockSource
    {
        public event IClockSource.TimeTickedEventHandler TimeTicked;
        public event IClockSource.CountToTimeReachedEventHandler CountToTimeReached;
        public event IClockSource.CountDirectionChangedEventHandler CountDirectionChanged;
        public event IClockSource.RunningChangingEventHandler RunningChanging;
        public event IClockSource.RunningChangedEventHandler RunningChanged;
        public event IClockSource.IsEmptyChangedEventHandler IsEmptyChanged;
        public event IClockSource.TimeChangedEventHandler TimeChanged;
        public event IClockSource.CanChangeRunningChangedEventHandler CanChangeRunningChanged;

        /// <summary>
        /// The wrapped clock, set once in the constructor; it is private and no member returns it,
        /// so a holder of the wrapper cannot reach the source through it.
        /// </summary>
        private IClockSource m_oSource;

        public ClockReadOnly(IClockSource TheSource)
        {
            // A null source throws NullReferenceException on the first subscription below.
            m_oSource = TheSource;
            // The source's sender argument is discarded and this wrapper put in its place.
            // ?.Invoke skips the call when nobody listens to the wrapper.
            m_oSource.TimeTicked += (sender, NewTime, TheCountDirection, TheRunning) => TimeTicked?.Invoke(this, NewTime, TheCountDirection, TheRunning);
            m_oSource.CountToTimeReached += (sender, NewTime, TheCountDirection, WasRunning) => CountToTimeReached?.Invoke(this, NewTime, TheCountDirection, WasRunning);
            m_oSource.CountDirectionChanged += (sender, NewCountDirection) => CountDirectionChanged?.Invoke(this, NewCountDirection);
            m_oSource.RunningChanging += (sender, NewRunning) => RunningChanging?.Invoke(this, NewRunning);
            m_oSource.RunningChanged += (sender, NewRunning) => RunningChanged?.Invoke(this, NewRunning);
            m_oSource.IsEmptyChanged += (sender, NewIsEmpty) => IsEmptyChanged?.Invoke(this, NewIsEmpty);
            m_oSource.TimeChanged += (sender, NewTime) => TimeChanged?.Invoke(this, NewTime);
            m_oSource.CanChangeRunningChanged += (sender, NewCanChangeRunning) => CanChangeRunningChanged?.Invoke(this, NewCanChangeRunning);
        }

        public CountDirectionEnum CountDirection
        {
            get
            {
                return m_oSource.CountDirection;
            }
        }

        public bool Running
        {
            get
            {
                return m_oSource.Running;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return m_oSource.IsEmpty;
            }
        }

        public bool CanChangeRunning
        {
            get
            {
                return m_oSource.CanChangeRunning;
            }
        }

        public TimeSpan LastTickTime
        {
            get
            {
                return m_oSource.LastTickTime;
            }
        }
    }
}
