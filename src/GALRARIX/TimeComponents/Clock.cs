/*
 * Runs a game clock on a TimeKeeper that holds the time and the running flag, and adds count
 * targets, blanking and events on top. Each public setter updates the keeper, refreshes
 * CanChangeRunning and calls RaiseStateChanged for network and state-save listeners. Tick must be
 * called to report the moving time and to catch expiry. External actions from the
 * ExternalController are first offered to the NetworkActionSender. They act locally only when it
 * does not take them, through the cancellable External events and then the setters. Network and
 * saved states are both applied through ApplyState, which sets direction, time, blanking and
 * running in that order.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.Timing;
using static GALRARIX.Timing.TimeKeeper;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// A game clock that counts down to CountDownToTime or up to CountUpToTime. The time is kept
    /// by a TimeKeeper, so it does not depend on how often Tick is called; Tick reports it. When a
    /// running clock reaches its target it stops there and raises CountToTimeReached with
    /// WasRunning true. An empty clock (blanked) cannot run. Every change other than a tick
    /// raises the network and the state-save StateChanged.
    /// </summary>
    public class Clock : IClockSource, INetworkStateTarget, IScoreboardItem, IScoreboardStateSaveItem
    {
        public delegate void RunningChangedEventHandler(Clock source, bool NewRunning);
        public delegate void CountToTimeReachedEventHandler(Clock source, TimeSpan NewTime, CountDirectionEnum TheClockDirection, bool WasRunning);
        public delegate void CanChangeRunningChangedEventHandler(Clock source, bool NewCanChangeRunning);
        /// <summary>
        /// Handlers get Cancel by ref, and setting it true stops the action. ExternalSetTime and
        /// ExternalChangeTime may also rewrite the time or the amount before it is applied.
        /// </summary>
        public delegate void ExternalToggleRunningEventHandler(Clock sender, ref bool Cancel);
        public delegate void ExternalSetTimeEventHandler(Clock sender, ref TimeSpan NewTime, ref bool Cancel);
        public delegate void ExternalChangeTimeEventHandler(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel);
        public delegate void ExternalClearTimeEventHandler(Clock sender, ref bool Cancel);

        public event RunningChangedEventHandler RunningChanged;
        public event CountToTimeReachedEventHandler CountToTimeReached;
        public event CanChangeRunningChangedEventHandler CanChangeRunningChanged;
        public event ExternalToggleRunningEventHandler ExternalToggleRunning;
        public event ExternalSetTimeEventHandler ExternalSetTime;
        public event ExternalChangeTimeEventHandler ExternalChangeTime;
        public event ExternalClearTimeEventHandler ExternalClearTime;

        public event IClockSource.TimeTickedEventHandler TimeTicked;
        public event IClockSource.CountDirectionChangedEventHandler CountDirectionChanged;
        public event IClockSource.RunningChangingEventHandler RunningChanging;
        public event IClockSource.IsEmptyChangedEventHandler IsEmptyChanged;
        public event IClockSource.TimeChangedEventHandler TimeChanged;

        /// <summary>
        /// Backing delegates for the explicitly implemented interface events further down. The On*
        /// helpers and RaiseStateChanged invoke them beside the public events.
        /// </summary>
        private IClockSource.RunningChangedEventHandler IClockSource_RunningChangedEvent;
        private IClockSource.CountToTimeReachedEventHandler IClockSource_CountToTimeReachedEvent;
        private IClockSource.CanChangeRunningChangedEventHandler IClockSource_CanChangeRunningChangedEvent;
        private INetworkStateTarget.StateChangedEventHandler StateChangedEvent;
        private IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem_StateChangedEvent;

        /// <summary>
        /// Owns the real time and running flag; CurrentTime, Running and CountDirection read
        /// straight from it.
        /// </summary>
        private TimeKeeper m_oTimeKeeper = new TimeKeeper();
        /// <summary>
        /// The last time reported through TimeTicked or set. Comparing against it makes each time
        /// get reported once.
        /// </summary>
        private TimeSpan m_oLastTickTime;
        private bool m_IsEmpty = false;
        /// <summary>
        /// Cached so CanChangeRunningChanged fires only on a real change. UpdateCanChangeRunning
        /// must follow anything that changes the time, direction, targets or blanking.
        /// </summary>
        private bool m_CanChangeRunning;
        private TimeSpan m_oCountDownToTime = TimeSpan.Zero;
        /// <summary>
        /// With these defaults a clock counting down stops at zero, and one counting up has the
        /// largest TimeSpan as its target.
        /// </summary>
        private TimeSpan m_oCountUpToTime = TimeSpan.MaxValue;
        private string m_sName = "";
        /// <summary>
        /// Null when no container was given; every external action then runs on this clock.
        /// </summary>
        private NetworkActionSender m_oActionSender;
        private ClockReadOnly m_oReadOnly;
        private ExternalController m_oExternalController;

        public Clock(TimeSpan InitialTime, CountDirectionEnum TheCountDirection)
        {
            m_oTimeKeeper.Direction = TheCountDirection;
            m_oTimeKeeper.ClockTime = InitialTime;
            m_oLastTickTime = InitialTime;
            // Computed directly, not through UpdateCanChangeRunning, so no event fires during
            // construction. A clock made at or below its down target starts unable to run.
            m_CanChangeRunning = GetCanChangeRunning();
        }

        public Clock(TimeSpan InitialTime, CountDirectionEnum TheCountDirection, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : this(InitialTime, TheCountDirection)
        {
            m_sName = TheName;
            // With no container nothing is registered and external actions always apply here.
            if (TheScoreboardItemContainer != null)
            {
                TheScoreboardItemContainer.AddScoreboardItem(this);
                // The sender takes the clock's name with "-ActionSender" added, so its name
                // differs from the clock's own item name.
                m_oActionSender = new NetworkActionSender(TheScoreboardItemContainer, TheName + "-ActionSender", this);
            }
        }

        public string Name
        {
            get
            {
                return m_sName;
            }
        }

        /// <summary>
        /// Made once and reused, so every caller gets the same read-only view.
        /// </summary>
        public ClockReadOnly AsReadOnly()
        {
            if (m_oReadOnly == null)
            {
                m_oReadOnly = new ClockReadOnly(this);
            }
            return m_oReadOnly;
        }

        /// <summary>
        /// One controller per clock, created on the first request.
        /// </summary>
        public ExternalController GetExternalController()
        {
            if (m_oExternalController == null)
            {
                m_oExternalController = new ExternalController(this);
            }
            return m_oExternalController;
        }

        /// <summary>
        /// The time now, read from the time keeper, so it moves on between ticks.
        /// </summary>
        public TimeSpan CurrentTime
        {
            get
            {
                return m_oTimeKeeper.ClockTime;
            }
            set
            {
                // The clock keeps running, or stays stopped, from the new time. A set time also
                // ends a blanking.
                bool WasRunning = m_oTimeKeeper.Running;
                m_oTimeKeeper.ClockTime = value;
                // Setting ClockTime stops the keeper, so the running state saved just before is
                // put back.
                m_oTimeKeeper.Running = WasRunning;
                // The new time is compared with the last reported time, not with the keeper's
                // previous time, so setting the time already shown raises no TimeChanged or
                // TimeTicked.
                bool TimeWasChanged = value != m_oLastTickTime;
                m_oLastTickTime = value;
                if (m_IsEmpty)
                {
                    m_IsEmpty = false;
                    IsEmptyChanged?.Invoke(this, false);
                }
                if (TimeWasChanged)
                {
                    TimeChanged?.Invoke(this, value);
                    // Running is read before any stop below, so a running clock set to its target
                    // reports true here and the stop follows.
                    TimeTicked?.Invoke(this, value, CountDirection, Running);
                }
                // A time set at or past the target stops the clock there. It is reported as
                // reached with WasRunning false, so handlers can tell it from a real expiry.
                if (IsAtOrPastTarget(value))
                {
                    SetRunningInternal(false);
                }
                UpdateCanChangeRunning();
                RaiseStateChanged();
                // Reached is raised after the state change and only when the time actually
                // changed. Example: counting down to 0 at 0:05, setting 0:00 stops the clock and
                // reports reached with WasRunning false; setting 0:00 again reports nothing.
                if (TimeWasChanged && IsAtOrPastTarget(value))
                {
                    OnCountToTimeReached(value, false);
                }
            }
        }

        public CountDirectionEnum CountDirection
        {
            get
            {
                return m_oTimeKeeper.Direction;
            }
            set
            {
                // Setting the same direction does nothing and raises nothing.
                if (value == m_oTimeKeeper.Direction)
                {
                    return;
                }
                // The time keeper keeps the time continuous across the switch.
                m_oTimeKeeper.Direction = value;
                // A running clock that is now past the new direction's target is not stopped here;
                // the next Tick stops it at that target.
                CountDirectionChanged?.Invoke(this, value);
                UpdateCanChangeRunning();
                RaiseStateChanged();
            }
        }

        public bool Running
        {
            get
            {
                return m_oTimeKeeper.Running;
            }
            set
            {
                if (value == m_oTimeKeeper.Running)
                {
                    return;
                }
                if (value)
                {
                    // A clock that is empty or at its target cannot start.
                    if (!m_CanChangeRunning)
                    {
                        return;
                    }
                }
                else
                {
                    // A clock that passed its target since the last tick stops as an expiry.
                    Tick();
                    // Tick has already stopped the clock at its target and raised every event, so
                    // returning here avoids reporting the stop twice.
                    if (!m_oTimeKeeper.Running)
                    {
                        return;
                    }
                }
                SetRunningInternal(value);
                // The time it stopped at is reported, so the display shows where it will go on.
                TimeSpan TheTime = m_oTimeKeeper.ClockTime;
                // Reports the keeper's time when it has moved since the last report, which covers
                // the time run between the last Tick and a stop.
                if (TheTime != m_oLastTickTime)
                {
                    m_oLastTickTime = TheTime;
                    TimeTicked?.Invoke(this, TheTime, CountDirection, m_oTimeKeeper.Running);
                }
                UpdateCanChangeRunning();
                RaiseStateChanged();
            }
        }

        /// <summary>
        /// An empty clock shows nothing and is stopped. Setting a time ends it.
        /// </summary>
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
                if (value)
                {
                    // Blanking stops a running clock first, so RunningChanged comes before
                    // IsEmptyChanged.
                    SetRunningInternal(false);
                }
                // Clearing the flag leaves the time untouched, so the shown time returns without a
                // new TimeChanged.
                m_IsEmpty = value;
                IsEmptyChanged?.Invoke(this, value);
                UpdateCanChangeRunning();
                RaiseStateChanged();
            }
        }

        /// <summary>
        /// False while the clock is empty or at or past its target in the current direction.
        /// </summary>
        public bool CanChangeRunning
        {
            get
            {
                return m_CanChangeRunning;
            }
        }

        public TimeSpan LastTickTime
        {
            get
            {
                return m_oLastTickTime;
            }
        }

        public TimeSpan CountDownToTime
        {
            get
            {
                return m_oCountDownToTime;
            }
            set
            {
                // A running clock now at or past the new target is not stopped here; the next Tick
                // stops it. StateChanged is raised even if the value is the same.
                m_oCountDownToTime = value;
                UpdateCanChangeRunning();
                RaiseStateChanged();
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
                UpdateCanChangeRunning();
                RaiseStateChanged();
            }
        }

        /// <summary>
        /// Reports the time of a running clock through TimeTicked when it differs from the last
        /// one reported. At or past the target the clock is set to the target, stopped, and
        /// CountToTimeReached is raised with WasRunning true.
        /// </summary>
        public void Tick()
        {
            // A stopped clock reports nothing here, so a time set while it is stopped is reported
            // only by the CurrentTime setter.
            if (!m_oTimeKeeper.Running)
            {
                return;
            }
            TimeSpan TheTime = m_oTimeKeeper.ClockTime;
            // The keeper's time may have passed the target between ticks; the clock is snapped
            // back to the target. Example: counting down to 0, a tick that finds the time below 0
            // reports exactly 0:00.
            if (IsAtOrPastTarget(TheTime))
            {
                TimeSpan TheTarget = GetTarget();
                // RunningChanging is raised by hand because the stop comes from setting ClockTime,
                // not from SetRunningInternal.
                RunningChanging?.Invoke(this, false);
                // Setting the time also stops the time keeper.
                m_oTimeKeeper.ClockTime = TheTarget;
                OnRunningChanged(false);
                m_oLastTickTime = TheTarget;
                TimeTicked?.Invoke(this, TheTarget, CountDirection, false);
                UpdateCanChangeRunning();
                RaiseStateChanged();
                // Raised last, so handlers see a stopped clock at its target with all state events
                // already sent, and may change it again.
                OnCountToTimeReached(TheTarget, true);
                return;
            }
            if (TheTime != m_oLastTickTime)
            {
                m_oLastTickTime = TheTime;
                TimeTicked?.Invoke(this, TheTime, CountDirection, true);
            }
        }

        private TimeSpan GetTarget()
        {
            if (CountDirection == CountDirectionEnum.Down)
            {
                return m_oCountDownToTime;
            }
            return m_oCountUpToTime;
        }

        /// <summary>
        /// Reaching the target counts as past it. Counting down to 0, a time of exactly 0 is at the
        /// target, so a clock set to 0 cannot start.
        /// </summary>
        private bool IsAtOrPastTarget(TimeSpan TheTime)
        {
            if (CountDirection == CountDirectionEnum.Down)
            {
                return TheTime <= m_oCountDownToTime;
            }
            return TheTime >= m_oCountUpToTime;
        }

        private bool GetCanChangeRunning()
        {
            return !m_IsEmpty && !IsAtOrPastTarget(m_oTimeKeeper.ClockTime);
        }

        private void UpdateCanChangeRunning()
        {
            bool TheCanChangeRunning = GetCanChangeRunning();
            if (TheCanChangeRunning == m_CanChangeRunning)
            {
                return;
            }
            m_CanChangeRunning = TheCanChangeRunning;
            CanChangeRunningChanged?.Invoke(this, TheCanChangeRunning);
            // Both the Clock-typed and the IClockSource events fire, so listeners attached through
            // either type hear the change.
            IClockSource_CanChangeRunningChangedEvent?.Invoke(this, TheCanChangeRunning);
        }

        /// <summary>
        /// Starts or stops the time keeper between RunningChanging and RunningChanged, with no
        /// checks. Nothing happens when the state is already the one asked for.
        /// </summary>
        private void SetRunningInternal(bool NewRunning)
        {
            if (NewRunning == m_oTimeKeeper.Running)
            {
                return;
            }
            RunningChanging?.Invoke(this, NewRunning);
            m_oTimeKeeper.Running = NewRunning;
            OnRunningChanged(NewRunning);
        }

        private void OnRunningChanged(bool NewRunning)
        {
            RunningChanged?.Invoke(this, NewRunning);
            IClockSource_RunningChangedEvent?.Invoke(this, NewRunning);
        }

        private void OnCountToTimeReached(TimeSpan TheTime, bool WasRunning)
        {
            CountToTimeReached?.Invoke(this, TheTime, CountDirection, WasRunning);
            IClockSource_CountToTimeReachedEvent?.Invoke(this, TheTime, CountDirection, WasRunning);
        }

        private void RaiseStateChanged()
        {
            // Raised for both the network and the state saver. Tick calls it only on expiry, so a
            // running clock's moving time is not sent on every tick.
            StateChangedEvent?.Invoke(this);
            IScoreboardStateSaveItem_StateChangedEvent?.Invoke(this);
        }

        // IClockSource: these three events have Clock-typed twins above.
        event IClockSource.RunningChangedEventHandler IClockSource.RunningChanged
        {
            add
            {
                // Handlers added through an IClockSource reference go to this separate delegate,
                // not to the public RunningChanged; OnRunningChanged raises both.
                IClockSource_RunningChangedEvent = (IClockSource.RunningChangedEventHandler)Delegate.Combine(IClockSource_RunningChangedEvent, value);
            }
            remove
            {
                IClockSource_RunningChangedEvent = (IClockSource.RunningChangedEventHandler)Delegate.Remove(IClockSource_RunningChangedEvent, value);
            }
        }

        event IClockSource.CountToTimeReachedEventHandler IClockSource.CountToTimeReached
        {
            add
            {
                IClockSource_CountToTimeReachedEvent = (IClockSource.CountToTimeReachedEventHandler)Delegate.Combine(IClockSource_CountToTimeReachedEvent, value);
            }
            remove
            {
                IClockSource_CountToTimeReachedEvent = (IClockSource.CountToTimeReachedEventHandler)Delegate.Remove(IClockSource_CountToTimeReachedEvent, value);
            }
        }

        event IClockSource.CanChangeRunningChangedEventHandler IClockSource.CanChangeRunningChanged
        {
            add
            {
                IClockSource_CanChangeRunningChangedEvent = (IClockSource.CanChangeRunningChangedEventHandler)Delegate.Combine(IClockSource_CanChangeRunningChangedEvent, value);
            }
            remove
            {
                IClockSource_CanChangeRunningChangedEvent = (IClockSource.CanChangeRunningChangedEventHandler)Delegate.Remove(IClockSource_CanChangeRunningChangedEvent, value);
            }
        }

        // External actions
        [NetworkAction()]
        private void RaiseExternalSetRunning(bool NewRunning)
        {
            if (m_oActionSender != null)
            {
                // When SendActionForCaller returns true the action is left to the sender and not
                // applied here. With no sender the action always applies locally.
                if (m_oActionSender.SendActionForCaller(new object[] { NewRunning }))
                {
                    return;
                }
            }
            // A request for the state already in force raises no ExternalToggleRunning.
            if (NewRunning == Running)
            {
                return;
            }
            bool Cancel = false;
            ExternalToggleRunning?.Invoke(this, ref Cancel);
            if (Cancel)
            {
                return;
            }
            // The Running setter may still refuse to start an empty clock, or one at its target,
            // after the handlers have been asked.
            Running = NewRunning;
        }

        [NetworkAction()]
        private void RaiseExternalSetTime(TimeSpan NewTime)
        {
            if (m_oActionSender != null)
            {
                if (m_oActionSender.SendActionForCaller(new object[] { NewTime }))
                {
                    return;
                }
            }
            bool Cancel = false;
            // Handlers may change NewTime through the ref before it is applied.
            ExternalSetTime?.Invoke(this, ref NewTime, ref Cancel);
            if (Cancel)
            {
                return;
            }
            CurrentTime = NewTime;
        }

        /// <summary>
        /// The changed time does not go below zero.
        /// </summary>
        [NetworkAction()]
        private void RaiseExternalChangeTime(TimeSpan TheChangeAmount)
        {
            if (m_oActionSender != null)
            {
                if (m_oActionSender.SendActionForCaller(new object[] { TheChangeAmount }))
                {
                    return;
                }
            }
            bool Cancel = false;
            ExternalChangeTime?.Invoke(this, ref TheChangeAmount, ref Cancel);
            if (Cancel)
            {
                return;
            }
            TimeSpan NewTime = CurrentTime + TheChangeAmount;
            // Example: 0:05 with a change of -0:10 gives -0:05, which is raised to zero. The clamp
            // is at zero, not at the down target; the CurrentTime setter then stops the clock if
            // the result is at or past the target.
            if (NewTime < TimeSpan.Zero)
            {
                NewTime = TimeSpan.Zero;
            }
            CurrentTime = NewTime;
        }

        [NetworkAction()]
        private void RaiseExternalClearTime()
        {
            if (m_oActionSender != null)
            {
                if (m_oActionSender.SendActionForCaller(new object[] { }))
                {
                    return;
                }
            }
            bool Cancel = false;
            ExternalClearTime?.Invoke(this, ref Cancel);
            if (Cancel)
            {
                return;
            }
            // Clearing blanks the clock through IsEmpty, which also stops it. The time kept
            // underneath is not changed.
            IsEmpty = true;
        }

        /// <summary>
        /// Lets screens and remotes start, stop, set, change and clear the clock. Each action goes
        /// through the clock's External* events, whose handlers may cancel it.
        /// </summary>
        public class ExternalController
        {
            private Clock m_oClock;

            internal ExternalController(Clock TheClock)
            {
                m_oClock = TheClock;
            }

            public void StartRunning()
            {
                m_oClock.RaiseExternalSetRunning(true);
            }

            public void StopRunning()
            {
                m_oClock.RaiseExternalSetRunning(false);
            }

            public void SetTime(TimeSpan NewTime)
            {
                m_oClock.RaiseExternalSetTime(NewTime);
            }

            public void ChangeTime(TimeSpan TheChangeAmount)
            {
                m_oClock.RaiseExternalChangeTime(TheChangeAmount);
            }

            public void ClearTime()
            {
                m_oClock.RaiseExternalClearTime();
            }
        }

        // INetworkStateTarget
        public object State
        {
            get
            {
                // Unlike the saved state, the network state carries both targets, so a receiver
                // stops at the same points as the sender.
                ClockPayload ThePayload = new ClockPayload();
                ThePayload.CurrentTime = CurrentTime;
                ThePayload.CountDirection = CountDirection;
                ThePayload.Running = Running;
                ThePayload.IsEmpty = IsEmpty;
                ThePayload.CountDownToTime = m_oCountDownToTime;
                ThePayload.CountUpToTime = m_oCountUpToTime;
                return ThePayload;
            }
            set
            {
                ClockPayload ThePayload;
                try
                {
                    ThePayload = ScoreboardNetworkConnection.ConvertPayloadToType<ClockPayload>(Name, value);
                }
                catch (Exception exc)
                {
                    // A payload that cannot be converted is dropped: the error is recorded and
                    // cleared for the Visual Basic runtime, and the clock keeps its state.
                    ProjectData.SetProjectError(exc);
                    ProjectData.ClearProjectError();
                    return;
                }
                if (ThePayload == null)
                {
                    return;
                }
                // The targets are set before ApplyState so the time and start are checked against
                // the sender's targets. A Running true that those targets forbid is ignored by the
                // Running setter.
                CountDownToTime = ThePayload.CountDownToTime;
                CountUpToTime = ThePayload.CountUpToTime;
                ApplyState(ThePayload.CountDirection, ThePayload.CurrentTime, ThePayload.IsEmpty, ThePayload.Running);
            }
        }

        private class ClockPayload
        {
            public TimeSpan CurrentTime;
            public CountDirectionEnum CountDirection;
            public bool Running;
            public bool IsEmpty;
            public TimeSpan CountDownToTime;
            public TimeSpan CountUpToTime;
        }

        /// <summary>
        /// The time is set before the empty flag, because setting the time ends a blanking, and the
        /// running state comes last.
        /// </summary>
        private void ApplyState(CountDirectionEnum TheCountDirection, TimeSpan TheTime, bool TheIsEmpty, bool TheRunning)
        {
            // Direction comes first so that the time is judged against the new direction's target.
            // Example: for an empty, stopped state, setting the time ends the blanking and the
            // next line blanks again.
            CountDirection = TheCountDirection;
            CurrentTime = TheTime;
            IsEmpty = TheIsEmpty;
            // Running is applied after the blanking, so a clock saved as empty stays stopped
            // because the setter refuses to start it.
            Running = TheRunning;
        }

        event INetworkStateTarget.StateChangedEventHandler INetworkStateTarget.StateChanged
        {
            add
            {
                // Kept apart from the state-save event; RaiseStateChanged raises both.
                StateChangedEvent = (INetworkStateTarget.StateChangedEventHandler)Delegate.Combine(StateChangedEvent, value);
            }
            remove
            {
                StateChangedEvent = (INetworkStateTarget.StateChangedEventHandler)Delegate.Remove(StateChangedEvent, value);
            }
        }

        // IScoreboardStateSaveItem
        BaseOptionObject IScoreboardStateSaveItem.State
        {
            get
            {
                ScoreboardState TheState = new ScoreboardState();
                TheState.CurrentTime.Value = CurrentTime;
                TheState.CountDirection.Value = CountDirection;
                TheState.Running.Value = Running;
                TheState.IsEmpty.Value = IsEmpty;
                return TheState;
            }
            set
            {
                ScoreboardState TheState;
                try
                {
                    TheState = ScoreboardStateSaver.GetStateAsSpecificType<ScoreboardState>(Name, value);
                }
                catch (Exception exc)
                {
                    // A state that cannot be read is ignored the same way as a bad network
                    // payload, and the clock keeps its current state.
                    ProjectData.SetProjectError(exc);
                    ProjectData.ClearProjectError();
                    return;
                }
                ApplyState(TheState.CountDirection.Value, TheState.CurrentTime.Value, TheState.IsEmpty.Value, TheState.Running.Value);
            }
        }

        /// <summary>
        /// Saved state in the OptionsModular form. The count targets come from the options and are
        /// not saved.
        /// </summary>
        private class ScoreboardState : BaseOptionObject
        {
            public TimeSpanOption CurrentTime;
            public ClockDirectionOption CountDirection;
            public BooleanOption Running;
            public BooleanOption IsEmpty;

            public ScoreboardState()
            {
                // A fresh state object holds these values until it is filled from the clock or
                // read from a saved state.
                CurrentTime = new TimeSpanOption(TimeSpan.Zero);
                CountDirection = new ClockDirectionOption(CountDirectionEnum.Down);
                Running = new BooleanOption(false);
                IsEmpty = new BooleanOption(false);
            }
        }

        event IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem.StateChanged
        {
            add
            {
                IScoreboardStateSaveItem_StateChangedEvent = (IScoreboardStateSaveItem.StateChangedEventHandler)Delegate.Combine(IScoreboardStateSaveItem_StateChangedEvent, value);
            }
            remove
            {
                IScoreboardStateSaveItem_StateChangedEvent = (IScoreboardStateSaveItem.StateChangedEventHandler)Delegate.Remove(IScoreboardStateSaveItem_StateChangedEvent, value);
            }
        }
    }
}
