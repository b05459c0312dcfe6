/*
 * Implements IClockSource as a clock that never advances by itself. Outside code pushes the time,
 * direction and state flags in through public setters, and the class raises the matching event for
 * each real change. Every setter compares against the stored value first, so assigning the same
 * value raises nothing. The interface exposes only getters, through explicit implementations that
 * forward to the public properties, so writing needs a reference typed as ClockManual.
 * CountToTimeReached fires only when RaiseCountToTimeReached is called.
 */
using System;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
    class ClockManual : IClockSource
    {
        /// <summary>
        /// Created on the first AsReadOnly call and then reused, so later calls return the same
        /// wrapper.
        /// </summary>
        private ClockReadOnly m_oReadOnly = null;

        /// <summary>
        /// Shared by SetTime and the LastTickTime setter. Both compare against it, so the last
        /// value written by either one decides whether the next call raises anything.
        /// </summary>
        private TimeSpan m_lLastTickTime = TimeSpan.Zero;
        public event IClockSource.TimeTickedEventHandler TimeTicked;

        public event IClockSource.CountToTimeReachedEventHandler CountToTimeReached;

        public event IClockSource.CountDirectionChangedEventHandler CountDirectionChanged;

        public event IClockSource.RunningChangingEventHandler RunningChanging;

        public event IClockSource.RunningChangedEventHandler RunningChanged;

        public event IClockSource.IsEmptyChangedEventHandler IsEmptyChanged;

        public event IClockSource.TimeChangedEventHandler TimeChanged;

        public event IClockSource.CanChangeRunningChangedEventHandler CanChangeRunningChanged;

        /// <summary>
        /// Initial state: counting down, stopped, not empty, running not changeable, and time zero.
        /// </summary>
        private TimeKeeper.CountDirectionEnum m_lCountDirection = TimeKeeper.CountDirectionEnum.Down;
        private bool m_Running = false;
        private bool m_IsEmpty = false;
        private bool m_CanChangeRunning = false;

        #region IClockSource Functions

        public ClockReadOnly AsReadOnly()
        {
            if (m_oReadOnly == null)
            {
                m_oReadOnly = new ClockReadOnly(this);
            }
            return m_oReadOnly;
        }

        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get
            {
                return m_lCountDirection;
            }
            set
            {
                if (value == m_lCountDirection)
                {
                    return;
                }
                m_lCountDirection = value;
                if (CountDirectionChanged != null)
                {
                    // Handlers that read CountDirection already see the new value, because the
                    // field is updated before the event is raised.
                    CountDirectionChanged(this, value);
                }
            }
        }
        TimeKeeper.CountDirectionEnum IClockSource.CountDirection
        {
            get
            {
                return CountDirection;
            }
        }

        public bool Running
        {
            get
            {
                return m_Running;
            }
            set
            {
                if (value == m_Running)
                {
                    return;
                }
                // RunningChanging is raised before the field changes, so its handlers still read
                // the old value from Running and get the new one as the argument. RunningChanged
                // follows after the store.
                if (RunningChanging != null)
                {
                    RunningChanging(this, value);
                }
                m_Running = value;
                if (RunningChanged != null)
                {
                    RunningChanged(this, value);
                }
            }
        }
        bool IClockSource.Running
        {
            get
            {
                return Running;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return m_IsEmpty;
            }
            set
            {
                if (value == m_IsEmpty)
                {
                    return;
                }
                m_IsEmpty = value;
                if (IsEmptyChanged != null)
                {
                    IsEmptyChanged(this, value);
                }
            }
        }
        bool IClockSource.IsEmpty
        {
            get
            {
                return IsEmpty;
            }
        }

        public bool CanChangeRunning
        {
            get
            {
                return m_CanChangeRunning;
            }
            set
            {
                if (value == m_CanChangeRunning)
                {
                    return;
                }
                m_CanChangeRunning = value;
                if (CanChangeRunningChanged != null)
                {
                    CanChangeRunningChanged(this, value);
                }
            }
        }
        bool IClockSource.CanChangeRunning
        {
            get
            {
                return CanChangeRunning;
            }
        }

        /// <summary>
        /// Raises TimeChanged and then TimeTicked, passing the current direction and running flag
        /// to TimeTicked. The LastTickTime setter raises only TimeTicked, so this method is the
        /// path that also notifies TimeChanged.
        /// </summary>
        public void SetTime(TimeSpan TheTime)
        {
            // Setting the same time twice raises neither event. This includes a first call with
            // TimeSpan.Zero, since zero is the initial value.
            if (TheTime == m_lLastTickTime)
            {
                return;
            }
            m_lLastTickTime = TheTime;
            if (TimeChanged != null)
            {
                TimeChanged(this, TheTime);
            }
            if (TimeTicked != null)
            {
                TimeTicked(this, TheTime, m_lCountDirection, m_Running);
            }
        }

        public TimeSpan LastTickTime
        {
            get
            {
                return m_lLastTickTime;
            }
            set
            {
                if (value == m_lLastTickTime)
                {
                    return;
                }
                m_lLastTickTime = value;
                if (TimeTicked != null)
                {
                    TimeTicked(this, value, m_lCountDirection, m_Running);
                }
            }
        }
        TimeSpan IClockSource.LastTickTime
        {
            get
            {
                return LastTickTime;
            }
        }

        public void RaiseCountToTimeReached()
        {
            if (CountToTimeReached != null)
            {
                // Passes the last stored time, direction and running flag as they are. Nothing
                // here compares that time with CountDownToTime or CountUpToTime.
                CountToTimeReached(this, m_lLastTickTime, m_lCountDirection, m_Running);
            }
        }

        #endregion

        private TimeSpan m_oCountDownToTime = TimeSpan.Zero;
        /// <summary>
        /// Defaults are zero for counting down and TimeSpan.MaxValue for counting up.
        /// </summary>
        private TimeSpan m_oCountUpToTime = TimeSpan.MaxValue;

        /// <summary>
        /// Each setter stores the value as given, with no equality check and no event, unlike the
        /// properties above.
        /// </summary>
        public TimeSpan CountDownToTime
        {
            get
            {
                return m_oCountDownToTime;
            }
            set
            {
                m_oCountDownToTime = value;
            }
        }

        public TimeSpan CountUpToTime
        {
            get
            {
                return m_oCountUpToTime;
            }
            set
            {
                m_oCountUpToTime = value;
            }
        }
    }
}
