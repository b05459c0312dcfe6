/*
 * Holds one bounded long value plus an empty (cleared) flag for a scoreboard, and sends every
 * change through UpdateState. UpdateState raises a cancelable ValueChanging, stores the pair, then
 * notifies ValueChanged, the network state target and state-save listeners in that order. Setters
 * drop values outside Min..Max rather than clamping them. ExternalController writes pass through
 * the RaiseExternal methods, where a NetworkActionSender may take the call and handlers may alter
 * or cancel it. The network State carries Min, Max, value and flag; the state-save State carries
 * only value and flag and reapplies them through the validating setters.
 */
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardStateSave;

namespace GALRARIX.NumberComponents
{
    public class NumberContainer : INumberController, INetworkStateTarget, INumberSource, IScoreboardItem, IScoreboardStateSaveItem
    {
        /// <summary>
        /// Created on the first AsReadOnly call and reused afterwards.
        /// </summary>
        private NumberReadOnly m_oReadOnly;
        private long m_lMin;
        private long m_lMax;
        /// <summary>
        /// When false, requests to set IsEmpty to true are ignored, so ClearValue does nothing.
        /// </summary>
        private bool m_CanClear;
        /// <summary>
        /// Starts at Min in the constructor; while empty it holds 0 or Min, as chosen by
        /// UpdateIsEmpty.
        /// </summary>
        private long m_lCurVal = 0;
        private bool m_IsEmpty = false;
        private string m_sName = "";
        /// <summary>
        /// Only set when a ScoreboardItemContainer is given; while null, external actions go
        /// straight to the local handlers without being offered to a sender.
        /// </summary>
        private NetworkActionSender m_oActionSender;
        private ExternalController m_oExternalController;
        //
        public NumberContainer(long Min, long Max, bool CanClear)
        {
            // The value starts at Min and not empty; these assignments bypass UpdateState, so no
            // events fire during construction.
            m_lMin = Min;
            m_lMax = Max;
            m_lCurVal = m_lMin;
            m_CanClear = CanClear;
        }
        /// <summary>
        /// Chains to the bounds constructor. When a container is given, it registers this item with
        /// that container and creates an action sender named after this item with a -ActionSender
        /// suffix. With a null container there is no registration and no sender.
        /// </summary>
        public NumberContainer(long Min, long Max, bool CanClear, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : this(Min, Max, CanClear)
        {
            m_sName = TheName;
            if (TheScoreboardItemContainer != null)
            {
                TheScoreboardItemContainer.AddScoreboardItem(this);
                m_oActionSender = new NetworkActionSender(TheScoreboardItemContainer, (TheName + "-ActionSender"), this);
            }
        }
        //
        public NumberReadOnly AsReadOnly()
        {
            // Lazily creates one wrapper and returns that same instance on later calls.
            if ((m_oReadOnly == null))
            {
                m_oReadOnly = new NumberReadOnly(this);
            }
            return m_oReadOnly;
        }
        //
        public long Value
        {
            get
            {
                return m_lCurVal;
            }
            set
            {
                // Out-of-range values are ignored, not clamped. An in-range value also clears the
                // empty flag, because UpdateValue passes false. Example: range 0..99, setting 120
                // leaves the value as it was.
                if (IsValueValid(value))
                {
                    UpdateValue(value);
                }
            }
        }
        /// <summary>
        /// Same as assigning Value, so the same range filter applies.
        /// </summary>
        public void SetValue(long TheValue)
        {
            Value = TheValue;
        }
        //
        private long ValueForChangeCalculation
        {
            // Gives the base that relative changes start from: the real value when not empty,
            // otherwise a base chosen so that clearing and then adding lands where expected.
            get
            {
                if (m_IsEmpty == false)
                {
                    return Value;
                }

                // A cleared container holds 0 when its range contains zero, so 0 is the base.
                // Example: range -5..5, cleared, ChangeValue(3) gives 3.
                if (Value == 0)
                {
                    return 0;
                }

                // Otherwise the cleared value is Min and the base is Min - 1. Example: range
                // 1..10, cleared, ChangeValue(1) gives 1. Checked arithmetic throws
                // OverflowException if Min is long.MinValue.
                return checked(m_lMin - 1);
            }
        }
        //
        public bool IsEmpty
        {
            get
            {
                return m_IsEmpty;
            }
            set
            {
                // Setting true is ignored when CanClear is false; setting false keeps the stored
                // value but marks it non-empty.
                if (IsEmptyValid(value))
                {
                    UpdateIsEmpty(value);
                }
            }
        }
        //
        public void ClearValue()
        {
            // Goes through the IsEmpty setter, so it does nothing on a container built without
            // CanClear.
            IsEmpty = true;
        }
        //
        public long Min
        {
            get
            {
                return m_lMin;
            }
            set
            {
                // The new bound is stored first. If the current value now falls outside the range,
                // it is moved to the new Min, which also clears the empty flag and raises the full
                // event chain; otherwise only the network state is sent. Example: cleared at 0
                // with range 0..10, setting Min to 2 makes the value 2 and no longer empty.
                m_lMin = value;

                if ((IsValueValid(m_lCurVal) == false))
                {
                    UpdateValue(m_lMin);
                }
                else
                {
                    NetSendStateToRemote();
                }
            }
        }
        public long Max
        {
            get
            {
                return m_lMax;
            }
            set
            {
                // Mirrors Min: a current value above the new Max is pulled down to Max, otherwise
                // only the network state is sent. Example: value 8, Max set to 5, value becomes 5.
                m_lMax = value;

                if ((IsValueValid(m_lCurVal) == false))
                {
                    UpdateValue(m_lMax);
                }
                else
                {
                    NetSendStateToRemote();
                }
            }
        }
        public bool CanSetToValue(long TheValue)
        {
            return IsValueValid(TheValue);
        }
        public bool CanChangeByAmount(long TheAmount)
        {
            // Tests the target reached from ValueForChangeCalculation, so a cleared container is
            // judged from its base. The checked sum throws OverflowException on long overflow
            // rather than returning false.
            return CanSetToValue(checked(ValueForChangeCalculation + TheAmount));
        }
        //
        public NumberGeneral.PushIntoLimitsResult PushChangeAmountIntoLimits(long TheChangeAmount)
        {
            // Returns the change amount trimmed so the result stays within Min..Max, using the
            // same base as ChangeValue; NumberGeneral does the arithmetic.
            return NumberGeneral.PushNumberChangeAmountIntoLimits(ValueForChangeCalculation, TheChangeAmount, m_lMin, m_lMax);
        }
        //
        public void ChangeValue(long ChangeAmount)
        {
            // An out-of-range result is dropped by the Value setter, not clamped; clamping needs
            // PushChangeAmountIntoLimits first. Example: value 9, Max 10, ChangeValue(3) leaves 9.
            Value = checked(ValueForChangeCalculation + ChangeAmount);
        }
        //
        private void UpdateIsEmpty(bool IsEmpty)
        {
            // Clearing stores 0 when the range holds zero, else Min, so the cleared value lies in
            // range whenever Min is not above Max. Un-clearing keeps the stored value.
            if (IsEmpty == true)
            {
                // Update state to be in cleared mode
                if (MinMaxRangeContainsZero() == true)
                {
                    UpdateState(0, IsEmpty);
                }
                else
                {
                    UpdateState(m_lMin, IsEmpty);
                }
            }
            else
            {
                // Update state to be in not cleared mode
                UpdateState(m_lCurVal, IsEmpty);
            }
        }
        private bool MinMaxRangeContainsZero()
        {
            // False when the whole range is positive (Min above 0) or wholly negative (Max below
            // 0). Example: 1..10 gives false, -3..3 gives true.
            if ((m_lMin > 0) || (m_lMax < 0))
            {
                return false;
            }
            return true;
        }
        private void UpdateValue(long NewValue)
        {
            UpdateState(NewValue, false);
        }
        /// <summary>
        /// Every change of value or flag ends here, whether from setters, clearing, Min/Max
        /// adjustment or a network payload.
        /// </summary>
        private void UpdateState(long NewValue, bool IsEmpty)
        {
            // Don't bother doing anything if the value isn't changing
            if ((NewValue == m_lCurVal) && (IsEmpty == m_IsEmpty))
            {
                return;
            }

            // Handlers see old and new state and may set Cancel. The delegate is copied to a local
            // so the null check and the call use one snapshot.
            ValueChangingEventArgs e = new ValueChangingEventArgs((new EventArgsState(m_lCurVal, m_IsEmpty)), (new EventArgsState(NewValue, IsEmpty)), false);
            ValueChangingEventHandler ValueChangingEvent_Temp = ValueChangingEvent;
            if ((ValueChangingEvent_Temp != null))
            {
                ValueChangingEvent_Temp(this, e);
            }
            // A cancel leaves value, flag and all later notifications untouched.
            if (e.Cancel)
            {
                return;
            }
            // Fields are written before ValueChanged, so handlers reading Value see the new state.
            m_lCurVal = NewValue;
            m_IsEmpty = IsEmpty;
            ValueChangedEventArgs TheChangedArgs = new ValueChangedEventArgs((new EventArgsState(NewValue, IsEmpty)));
            INumberSource.ValueChangedEventHandler ValueChangedEvent_Temp = ValueChangedEvent;
            if ((ValueChangedEvent_Temp != null))
            {
                ValueChangedEvent_Temp(this, TheChangedArgs);
            }
            // Network sync and then state-save notification follow every applied change, including
            // changes that arrive through the network State setter.
            NetSendStateToRemote();
            IScoreboardStateSaveItem.StateChangedEventHandler StateSaveEvent_Temp = IScoreboardStateSaveItem_StateChangedEvent;
            if ((StateSaveEvent_Temp != null))
            {
                StateSaveEvent_Temp(this);
            }
        }
        /// <summary>
        /// Inclusive on both ends: Min and Max themselves are valid.
        /// </summary>
        private bool IsValueValid(long NewValue)
        {
            if (NewValue > m_lMax)
            {
                return false;
            }
            else if (NewValue < m_lMin)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only clearing is restricted; setting the flag to false is always allowed.
        /// </summary>
        private bool IsEmptyValid(bool IsEmpty)
        {
            if ((IsEmpty == true) && (m_CanClear == false))
            {
                return false;
            }
            return true;
        }
        //
        [NetworkAction()]
        private void RaiseExternalChangeValue(long TheChangeAmount)
        {
            bool Cancel = false;
            // When an action sender exists and SendActionForCaller returns true, the call ends
            // here and nothing is applied locally; otherwise it falls through to the local
            // handlers.
            if ((m_oActionSender != null))
            {
                if (m_oActionSender.SendActionForCaller(new object[] { TheChangeAmount }))
                {
                    return;
                }
            }

            ExternalChangeValueEventHandler ExternalChangeValueEvent_Temp = ExternalChangeValueEvent;
            if ((ExternalChangeValueEvent_Temp != null))
            {
                // Handlers receive the amount by reference, so they may change it before it is
                // applied, or set Cancel to stop it.
                ExternalChangeValueEvent_Temp(this, ref TheChangeAmount, ref Cancel);
            }
            if ((Cancel == true))
            {
                return;
            }
            // The final amount still passes through ChangeValue's range filter.
            ChangeValue(TheChangeAmount);
        }
        [NetworkAction()]
        private void RaiseExternalSetValue(long TheValue)
        {
            bool Cancel = false;
            if ((m_oActionSender != null))
            {
                // Same sender check as RaiseExternalChangeValue, with the target value as the
                // single argument.
                if (m_oActionSender.SendActionForCaller(new object[] { TheValue }))
                {
                    return;
                }
            }

            ExternalSetValueEventHandler ExternalSetValueEvent_Temp = ExternalSetValueEvent;
            if ((ExternalSetValueEvent_Temp != null))
            {
                ExternalSetValueEvent_Temp(this, ref TheValue, ref Cancel);
            }
            if ((Cancel == true))
            {
                return;
            }
            // Handlers may have replaced TheValue; the result is still dropped if it is out of
            // range.
            SetValue(TheValue);
        }
        [NetworkAction()]
        private void RaiseExternalClearValue()
        {
            bool Cancel = false;
            if ((m_oActionSender != null))
            {
                // An empty argument array is passed because clearing takes no parameters.
                if (m_oActionSender.SendActionForCaller(new object[] { }))
                {
                    return;
                }
            }

            ExternalClearValueEventHandler ExternalClearValueEvent_Temp = ExternalClearValueEvent;
            if ((ExternalClearValueEvent_Temp != null))
            {
                ExternalClearValueEvent_Temp(this, ref Cancel);
            }
            if ((Cancel == true))
            {
                return;
            }
            // ClearValue still honours CanClear, so a container that cannot clear ignores this
            // even when no handler cancels.
            ClearValue();
        }
        //
        public ExternalController GetExternalController()
        {
            // One controller per container, created on first request and cached.
            if ((m_oExternalController == null))
            {
                m_oExternalController = new ExternalController(this);
            }
            return m_oExternalController;
        }
        //
        private void NetSendStateToRemote()
        {
            // Raises the network StateChanged event with this container as sender. It runs after
            // every applied change and whenever Min or Max is set.
            INetworkStateTarget.StateChangedEventHandler StateChangedEvent_Temp = StateChangedEvent;
            if ((StateChangedEvent_Temp != null))
            {
                StateChangedEvent_Temp(this);
            }
        }
        public object State
        {
            get
            {
                // Builds a fresh payload on each read, so later changes do not alter a snapshot
                // already handed out.
                NumberContainerPayload ThePayload = new NumberContainerPayload();
                ThePayload.Min = m_lMin;
                ThePayload.Max = m_lMax;
                ThePayload.CurVal = m_lCurVal;
                ThePayload.IsEmpty = m_IsEmpty;
                return ThePayload;
            }
            set
            {
                NumberContainerPayload ThePayload;
                try
                {
                    // A payload that cannot be converted is discarded: the exception is recorded
                    // and cleared through the Visual Basic runtime, and the setter returns without
                    // changing anything.
                    ThePayload = ScoreboardNetworkConnection.ConvertPayloadToType<NumberContainerPayload>(Name, value);
                }
                catch (System.Exception exc)
                {
                    ProjectData.SetProjectError(exc);
                    ProjectData.ClearProjectError();
                    return;
                }
                // Update values
                if ((ThePayload == null))
                {
                    return;
                }
                // Bounds are written directly, bypassing the Min and Max setters, so they raise no
                // events. UpdateState then applies value and flag as given, without the Value
                // setter's range test, and fires events only if either differs.
                m_lMin = ThePayload.Min;
                m_lMax = ThePayload.Max;
                UpdateState(ThePayload.CurVal, ThePayload.IsEmpty);
            }
        }
        /// <summary>
        /// Plain field holder for the network payload; its four fields match what the State getter
        /// fills in.
        /// </summary>
        private class NumberContainerPayload
        {
            public long Min;
            public long Max;
            public long CurVal;
            public bool IsEmpty;
        }
        //
        // INumberSource
        long INumberSource.Value
        {
            get
            {
                return Value;
            }
        }
        bool INumberSource.IsEmpty
        {
            get
            {
                return IsEmpty;
            }
        }
        // IScoreboardItem
        public string Name
        {
            get
            {
                return m_sName;
            }
        }
        //
        // IScoreboardStateSaveItem
        OptionsModular.BaseOptionObject IScoreboardStateSaveItem.State
        {
            get
            {
                ScoreboardState TheState = new ScoreboardState();
                // Only the value and empty flag are saved; Min and Max are not part of this
                // snapshot.
                TheState.Value.Value = m_lCurVal;
                TheState.IsEmpty.Value = m_IsEmpty;
                return TheState;
            }
            set
            {
                ScoreboardState TheState;
                try
                {
                    TheState = ScoreboardStateSaver.GetStateAsSpecificType<ScoreboardState>(Name, value);
                }
                catch (System.Exception exc)
                {
                    ProjectData.SetProjectError(exc);
                    ProjectData.ClearProjectError();
                    return;
                }
                // Restored through the public setters, so a saved value outside the current range
                // is ignored. Setting Value first clears the flag before IsEmpty reapplies it, and
                // a saved empty flag then resets the value to 0 or Min.
                Value = TheState.Value.Value;
                IsEmpty = TheState.IsEmpty.Value;
            }
        }
        /// <summary>
        /// Option-object form of the saved state; the constructor fills both options with defaults
        /// of 0 and false.
        /// </summary>
        private class ScoreboardState : OptionsModular.BaseOptionObject
        {
            public OptionsModular.LongOption Value;
            public OptionsModular.BooleanOption IsEmpty;
            public ScoreboardState()
            {
                Value = new OptionsModular.LongOption(0);
                IsEmpty = new OptionsModular.BooleanOption(false);
            }
        }
        //
        public event ValueChangingEventHandler ValueChanging
        {
            add
            {
                // Custom accessors combine handlers into the private delegate fields declared
                // further down, which UpdateState reads.
                ValueChangingEvent = (ValueChangingEventHandler)System.Delegate.Combine(ValueChangingEvent, value);
            }
            remove
            {
                ValueChangingEvent = (ValueChangingEventHandler)System.Delegate.Remove(ValueChangingEvent, value);
            }
        }
        public event INumberSource.ValueChangedEventHandler ValueChanged
        {
            add
            {
                ValueChangedEvent = (INumberSource.ValueChangedEventHandler)System.Delegate.Combine(ValueChangedEvent, value);
            }
            remove
            {
                ValueChangedEvent = (INumberSource.ValueChangedEventHandler)System.Delegate.Remove(ValueChangedEvent, value);
            }
        }
        public delegate void ValueChangingEventHandler(NumberContainer sender, ValueChangingEventArgs e);
        /// <summary>
        /// Carries the old and new state. Cancel is the only mutable part, and UpdateState reads it
        /// after all handlers have run.
        /// </summary>
        public class ValueChangingEventArgs
        {
            private EventArgsState m_oOldState;
            private EventArgsState m_oNewState;
            private bool m_Cancel = false;
            public ValueChangingEventArgs(EventArgsState TheOldState, EventArgsState TheNewState, bool TheCancel)
            {
                m_oOldState = TheOldState;
                m_oNewState = TheNewState;
                m_Cancel = TheCancel;
            }
            public EventArgsState OldState
            {
                get
                {
                    return m_oOldState;
                }
            }
            public EventArgsState NewState
            {
                get
                {
                    return m_oNewState;
                }
            }
            public bool Cancel
            {
                get
                {
                    return m_Cancel;
                }
                set
                {
                    m_Cancel = value;
                }
            }
        }
        //
        public class ValueChangedEventArgs
        {
            private EventArgsState m_oNewState;
            public ValueChangedEventArgs(EventArgsState TheNewState)
            {
                m_oNewState = TheNewState;
            }
            public EventArgsState NewState
            {
                get
                {
                    return m_oNewState;
                }
            }
        }
        //
        public class EventArgsState
        {
            private long m_lValue;
            private bool m_IsEmpty;
            public EventArgsState(long TheValue, bool TheIsEmpty)
            {
                m_lValue = TheValue;
                m_IsEmpty = TheIsEmpty;
            }
            public long Value
            {
                get
                {
                    return m_lValue;
                }
            }
            public bool IsEmpty
            {
                get
                {
                    return m_IsEmpty;
                }
            }
        }
        //
        public class ExternalController : INumberController, INumberSource
        {
            /// <summary>
            /// Setting this moves the ValueChanged subscription from the previous container to the
            /// new one. A new delegate for the same method and target compares equal, so the
            /// unsubscribe removes the earlier one.
            /// </summary>
            private NumberContainer m_oNumberContainer
            {
                get
                {
                    return _m_oNumberContainer;
                }
                set
                {
                    INumberSource.ValueChangedEventHandler TheHandler = new INumberSource.ValueChangedEventHandler(m_oNumberContainer_ValueChanged);
                    if (_m_oNumberContainer != null)
                    {
                        _m_oNumberContainer.ValueChanged -= TheHandler;
                    }
                    _m_oNumberContainer = value;
                    if (_m_oNumberContainer != null)
                    {
                        _m_oNumberContainer.ValueChanged += TheHandler;
                    }
                }
            }

            /// <summary>
            /// Internal, so controllers come only from GetExternalController. Reads forward to the
            /// container directly, while writes go through its RaiseExternal methods.
            /// </summary>
            internal ExternalController(NumberContainer TheNumberContainer)
            {
                m_oNumberContainer = TheNumberContainer;
            }
            //
            public long Value
            {
                get
                {
                    return m_oNumberContainer.Value;
                }
            }
            public bool IsEmpty
            {
                get
                {
                    return m_oNumberContainer.IsEmpty;
                }
            }
            public long Max
            {
                get
                {
                    return m_oNumberContainer.Max;
                }
            }
            public long Min
            {
                get
                {
                    return m_oNumberContainer.Min;
                }
            }
            public void ChangeValue(long TheChangeAmount)
            {
                // Routed through RaiseExternalChangeValue so the action sender and
                // ExternalChangeValue handlers see it, unlike calling the container's ChangeValue.
                m_oNumberContainer.RaiseExternalChangeValue(TheChangeAmount);
            }
            public void SetValue(long TheValue)
            {
                m_oNumberContainer.RaiseExternalSetValue(TheValue);
            }
            public void ClearValue()
            {
                m_oNumberContainer.RaiseExternalClearValue();
            }
            public bool CanSetToValue(long TheValue)
            {
                return m_oNumberContainer.CanSetToValue(TheValue);
            }
            public bool CanChangeByAmount(long TheAmount)
            {
                return m_oNumberContainer.CanChangeByAmount(TheAmount);
            }
            public NumberGeneral.PushIntoLimitsResult PushChangeAmountIntoLimits(long TheChangeAmount)
            {
                return m_oNumberContainer.PushChangeAmountIntoLimits(TheChangeAmount);
            }
            private NumberContainer _m_oNumberContainer;

            private INumberSource.ValueChangedEventHandler ValueChangedEvent;
            public event INumberSource.ValueChangedEventHandler ValueChanged
            {
                add
                {
                    ValueChangedEvent = (INumberSource.ValueChangedEventHandler)System.Delegate.Combine(ValueChangedEvent, value);
                }
                remove
                {
                    ValueChangedEvent = (INumberSource.ValueChangedEventHandler)System.Delegate.Remove(ValueChangedEvent, value);
                }
            }
            //
            private void m_oNumberContainer_ValueChanged(INumberSource sender, ValueChangedEventArgs e)
            {
                // Re-raises the container's ValueChanged with this controller as sender and the
                // same event args.
                INumberSource.ValueChangedEventHandler ValueChangedEvent_Temp = ValueChangedEvent;
                if ((ValueChangedEvent_Temp != null))
                {
                    ValueChangedEvent_Temp(this, e);
                }
            }
        }
        //
        public delegate void ExternalChangeValueEventHandler(NumberContainer sender, ref long TheChangeAmount, ref bool Cancel);
        public delegate void ExternalSetValueEventHandler(NumberContainer sender, ref long TheValue, ref bool Cancel);
        public delegate void ExternalClearValueEventHandler(NumberContainer sender, ref bool Cancel);

        /// <summary>
        /// Backing fields for the events; UpdateState, the RaiseExternal methods and
        /// NetSendStateToRemote read them.
        /// </summary>
        private ValueChangingEventHandler ValueChangingEvent;
        private INumberSource.ValueChangedEventHandler ValueChangedEvent;
        private ExternalChangeValueEventHandler ExternalChangeValueEvent;
        private ExternalSetValueEventHandler ExternalSetValueEvent;
        private ExternalClearValueEventHandler ExternalClearValueEvent;
        private INetworkStateTarget.StateChangedEventHandler StateChangedEvent;
        private IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem_StateChangedEvent;

        public event ExternalChangeValueEventHandler ExternalChangeValue
        {
            add
            {
                ExternalChangeValueEvent = (ExternalChangeValueEventHandler)System.Delegate.Combine(ExternalChangeValueEvent, value);
            }
            remove
            {
                ExternalChangeValueEvent = (ExternalChangeValueEventHandler)System.Delegate.Remove(ExternalChangeValueEvent, value);
            }
        }
        public event ExternalSetValueEventHandler ExternalSetValue
        {
            add
            {
                ExternalSetValueEvent = (ExternalSetValueEventHandler)System.Delegate.Combine(ExternalSetValueEvent, value);
            }
            remove
            {
                ExternalSetValueEvent = (ExternalSetValueEventHandler)System.Delegate.Remove(ExternalSetValueEvent, value);
            }
        }
        public event ExternalClearValueEventHandler ExternalClearValue
        {
            add
            {
                ExternalClearValueEvent = (ExternalClearValueEventHandler)System.Delegate.Combine(ExternalClearValueEvent, value);
            }
            remove
            {
                ExternalClearValueEvent = (ExternalClearValueEventHandler)System.Delegate.Remove(ExternalClearValueEvent, value);
            }
        }

        /// <summary>
        /// Explicit interface events, reachable only through INetworkStateTarget and
        /// IScoreboardStateSaveItem references.
        /// </summary>
        event INetworkStateTarget.StateChangedEventHandler INetworkStateTarget.StateChanged
        {
            add
            {
                StateChangedEvent = (INetworkStateTarget.StateChangedEventHandler)System.Delegate.Combine(StateChangedEvent, value);
            }
            remove
            {
                StateChangedEvent = (INetworkStateTarget.StateChangedEventHandler)System.Delegate.Remove(StateChangedEvent, value);
            }
        }

        event IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem.StateChanged
        {
            add
            {
                IScoreboardStateSaveItem_StateChangedEvent = (IScoreboardStateSaveItem.StateChangedEventHandler)System.Delegate.Combine(IScoreboardStateSaveItem_StateChangedEvent, value);
            }
            remove
            {
                IScoreboardStateSaveItem_StateChangedEvent = (IScoreboardStateSaveItem.StateChangedEventHandler)System.Delegate.Remove(IScoreboardStateSaveItem_StateChangedEvent, value);
            }
        }
    }
}
