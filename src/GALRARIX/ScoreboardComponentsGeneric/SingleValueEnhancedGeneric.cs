/*
 * Turns a plain single value into a scoreboard item whose reach is chosen per instance by a flags
 * value. The full constructor registers the item by name and gives it a NetworkActionSender, and
 * an external set is first offered to that sender. Incoming network payloads and saved states are
 * converted by name, and a conversion failure is swallowed, so the value stays as it was. Outgoing
 * saved and output states are built fresh from the current value.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.DataOutput;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardStateSave;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A single value that is a scoreboard item: registered in its container, carried to network
    /// remotes, saved with the scoreboard state and sent to the data outputs, each as far as its
    /// features allow. On a change DataChanged comes first, then the network, state-save and
    /// data-output StateChanged, in that order. The state-save and data-output states hold the
    /// value in an option made by CreateOption.
    /// </summary>
    public abstract class SingleValueEnhancedGeneric<ValueType, OptionType> : SingleValueGeneric<ValueType>, IScoreboardItem, INetworkStateTarget, IScoreboardStateSaveItem, IScoreboardDataOutputItem where OptionType : BaseOptionValue<ValueType>
    {
        /// <summary>
        /// The flags combine bitwise, and All is 1 | 2 | 4 = 7. None turns off all three
        /// notifications and makes both option-state getters return null.
        /// </summary>
        [Flags]
        public enum ScoreboardItemFeatures
        {
            None = 0,
            NetworkState = 1,
            StateSave = 2,
            DataOutput = 4,
            All = 7
        }

        private string m_sName = "";
        private ScoreboardItemFeatures m_lFeatures;
        /// <summary>
        /// Null when no container was given; RaiseExternalSetValue then applies every external set
        /// locally.
        /// </summary>
        private NetworkActionSender m_oActionSender;

        /// <summary>
        /// Backing delegates for the explicitly implemented StateChanged events; OnValueChanged
        /// invokes them directly.
        /// </summary>
        private INetworkStateTarget.StateChangedEventHandler StateChangedEvent;
        private IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem_StateChangedEvent;
        private IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem_StateChangedEvent;

        /// <summary>
        /// Chains with a null container and an empty name, so nothing is registered and no action
        /// sender exists, while all features stay on.
        /// </summary>
        protected SingleValueEnhancedGeneric(ValueType InitialValue) : this(InitialValue, null, "")
        {
        }

        protected SingleValueEnhancedGeneric(ValueType InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : this(InitialValue, TheScoreboardItemContainer, TheName, ScoreboardItemFeatures.All)
        {
        }

        protected SingleValueEnhancedGeneric(ValueType InitialValue, ScoreboardItemContainer TheScoreboardItemContainer, string TheName, ScoreboardItemFeatures EnabledScoreboardItemFeatures) : base(InitialValue)
        {
            m_sName = TheName;
            m_lFeatures = EnabledScoreboardItemFeatures;
            // With no container nothing is registered and external sets always apply here.
            if (TheScoreboardItemContainer != null)
            {
                // The container keys items by name in a dictionary, so a name already present
                // (compared without case) or a null name throws here, before any action sender is
                // made.
                TheScoreboardItemContainer.AddScoreboardItem(this);
                // The sender gets the item's name plus a fixed suffix, so an item named Score gets
                // Score-ActionSender.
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
        /// Makes the option that holds the value in the saved and output states.
        /// </summary>
        protected abstract OptionType CreateOption(ValueType DefaultValue);

        private bool HasFeature(ScoreboardItemFeatures TheFeature)
        {
            // Every bit of TheFeature must be set. With features StateSave | DataOutput (6),
            // NetworkState gives 6 & 1 = 0 and is off, while DataOutput gives 6 & 4 = 4 and is on.
            return (m_lFeatures & TheFeature) == TheFeature;
        }

        protected override void OnValueChanged()
        {
            // The base handling runs first. Each event then fires only when its feature is on and
            // it has subscribers.
            base.OnValueChanged();
            if (HasFeature(ScoreboardItemFeatures.NetworkState) && StateChangedEvent != null)
            {
                StateChangedEvent(this);
            }
            if (HasFeature(ScoreboardItemFeatures.StateSave) && IScoreboardStateSaveItem_StateChangedEvent != null)
            {
                IScoreboardStateSaveItem_StateChangedEvent(this);
            }
            if (HasFeature(ScoreboardItemFeatures.DataOutput) && IScoreboardDataOutputItem_StateChangedEvent != null)
            {
                IScoreboardDataOutputItem_StateChangedEvent(this);
            }
        }

        [NetworkAction()]
        protected override void RaiseExternalSetValue(ValueType TheValue)
        {
            if (m_oActionSender != null)
            {
                // A true result means the sender took the set, so the local base set is skipped. A
                // false result falls through and the set is applied here.
                if (m_oActionSender.SendActionForCaller(new object[] { TheValue }))
                {
                    return;
                }
            }
            base.RaiseExternalSetValue(TheValue);
        }

        private OptionState CreateOptionState()
        {
            // The current value serves both as the option's default and as its value, so the two
            // agree when the state is taken.
            OptionState output = new OptionState(CreateOption(Value));
            output.Value.Value = Value;
            return output;
        }

        /// <summary>
        /// The value as an option, for the saved and the output state.
        /// </summary>
        private class OptionState : BaseOptionObject
        {
            public OptionType Value;

            public OptionState(OptionType TheOption)
            {
                Value = TheOption;
            }
        }

        // INetworkStateTarget
        /// <summary>
        /// The payload is the value itself. A payload that cannot be read is dropped.
        /// </summary>
        object INetworkStateTarget.State
        {
            get
            {
                // The raw value is the payload; the setter below converts it back by the item's
                // name.
                return Value;
            }
            set
            {
                ValueType TheValue;
                try
                {
                    TheValue = ScoreboardNetworkConnection.ConvertPayloadToType<ValueType>(Name, value);
                }
                catch (Exception exc)
                {
                    // The failure is recorded and then cleared in the Visual Basic runtime's error
                    // state, and the setter returns with the value unchanged.
                    ProjectData.SetProjectError(exc);
                    ProjectData.ClearProjectError();
                    return;
                }
                Value = TheValue;
            }
        }

        event INetworkStateTarget.StateChangedEventHandler INetworkStateTarget.StateChanged
        {
            add
            {
                // Delegate.Combine appends the handler to the field that OnValueChanged calls;
                // Remove drops the handler's last occurrence.
                StateChangedEvent = (INetworkStateTarget.StateChangedEventHandler)Delegate.Combine(StateChangedEvent, value);
            }
            remove
            {
                StateChangedEvent = (INetworkStateTarget.StateChangedEventHandler)Delegate.Remove(StateChangedEvent, value);
            }
        }

        // IScoreboardStateSaveItem
        /// <summary>
        /// Null when state saving is off for this item, so the saver leaves it out.
        /// </summary>
        BaseOptionObject IScoreboardStateSaveItem.State
        {
            get
            {
                // With StateSave off, the getter gives null and the setter ignores its input, so a
                // saved state never changes this item.
                if (!HasFeature(ScoreboardItemFeatures.StateSave))
                {
                    return null;
                }
                return CreateOptionState();
            }
            set
            {
                if (!HasFeature(ScoreboardItemFeatures.StateSave))
                {
                    return;
                }
                OptionState TheState;
                try
                {
                    // A state that cannot be read as an OptionState under this name is dropped,
                    // the same way as a bad network payload.
                    TheState = ScoreboardStateSaver.GetStateAsSpecificType<OptionState>(Name, value);
                }
                catch (Exception exc)
                {
                    ProjectData.SetProjectError(exc);
                    ProjectData.ClearProjectError();
                    return;
                }
                Value = TheState.Value.Value;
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

        // IScoreboardDataOutputItem
        /// <summary>
        /// Null when data output is off for this item.
        /// </summary>
        BaseOptionObject IScoreboardDataOutputItem.State
        {
            get
            {
                if (!HasFeature(ScoreboardItemFeatures.DataOutput))
                {
                    return null;
                }
                // Each read wraps the current value in a new OptionState.
                return CreateOptionState();
            }
        }

        event IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem.StateChanged
        {
            add
            {
                IScoreboardDataOutputItem_StateChangedEvent = (IScoreboardDataOutputItem.StateChangedEventHandler)Delegate.Combine(IScoreboardDataOutputItem_StateChangedEvent, value);
            }
            remove
            {
                IScoreboardDataOutputItem_StateChangedEvent = (IScoreboardDataOutputItem.StateChangedEventHandler)Delegate.Remove(IScoreboardDataOutputItem_StateChangedEvent, value);
            }
        }
    }
}
