/*
 * Holds one value of any type and raises DataChanged when an assignment differs from it by default
 * equality. AsReadOnly and GetExternalController each build their wrapper on the first call and
 * return that same instance afterwards. The controller subscribes to the owner's DataChanged and
 * re-raises each change with itself as sender. An outside write goes from
 * ExternalController.SetValue through the virtual RaiseExternalSetValue to the Value setter, so a
 * subclass can intercept it.
 */
using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Holds one value. DataChanged is raised only when the value really changes (unlike
    /// DataContainerGeneric, which raises it on every assignment).
    /// </summary>
    public class SingleValueGeneric<ValueType> : ISourceGeneric<ValueType>
    {
        public event ISourceGeneric<ValueType>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// The stored value that Value, Data and both events report.
        /// </summary>
        private ValueType m_oValue;
        private ReadOnlyGeneric<ValueType> m_oReadOnly;
        private ExternalController m_oExternalController;

        public SingleValueGeneric(ValueType InitialValue)
        {
            m_oValue = InitialValue;
        }

        public virtual ValueType Value
        {
            get
            {
                return m_oValue;
            }
            set
            {
                // Default equality uses IEquatable or Equals, so two nulls count as equal;
                // assigning an equal value stores nothing and raises nothing.
                if (EqualityComparer<ValueType>.Default.Equals(m_oValue, value))
                {
                    return;
                }
                // The value is stored before OnValueChanged runs, so handlers that read Value see
                // the new value.
                m_oValue = value;
                OnValueChanged();
            }
        }

        public ValueType Data
        {
            get
            {
                // Reads the field directly, so an override of the virtual Value does not change
                // what Data returns.
                return m_oValue;
            }
        }

        public ReadOnlyGeneric<ValueType> AsReadOnly()
        {
            if (m_oReadOnly == null)
            {
                m_oReadOnly = new ReadOnlyGeneric<ValueType>(this);
            }
            return m_oReadOnly;
        }

        public ExternalController GetExternalController()
        {
            if (m_oExternalController == null)
            {
                // Caching matters: each new controller would add one more handler to this object's
                // DataChanged.
                m_oExternalController = new ExternalController(this);
            }
            return m_oExternalController;
        }

        /// <summary>
        /// Runs after the stored value has changed. The base raises DataChanged.
        /// </summary>
        protected virtual void OnValueChanged()
        {
            // The local copy keeps a handler that unsubscribes between the check and the call from
            // leaving a null delegate to invoke.
            ISourceGeneric<ValueType>.DataChangedEventHandler TheEvent = DataChanged;
            if (TheEvent != null)
            {
                TheEvent(this, m_oValue);
            }
        }

        /// <summary>
        /// A value set from outside through the ExternalController.
        /// </summary>
        protected virtual void RaiseExternalSetValue(ValueType TheValue)
        {
            // Goes through the Value setter, so equal values are dropped here too and any override
            // of Value applies.
            Value = TheValue;
        }

        /// <summary>
        /// Lets a screen set the value, through the same path a network remote would use, and
        /// watch it.
        /// </summary>
        public class ExternalController : ISourceGeneric<ValueType>
        {
            public event ISourceGeneric<ValueType>.DataChangedEventHandler DataChanged;

            private SingleValueGeneric<ValueType> m_oOwner;

            internal ExternalController(SingleValueGeneric<ValueType> TheOwner)
            {
                m_oOwner = TheOwner;
                // The controller stays subscribed as long as the owner lives; the owner also keeps
                // it through m_oExternalController.
                m_oOwner.DataChanged += m_oOwner_DataChanged;
            }

            public ValueType Value
            {
                get
                {
                    // Reads the owner's virtual Value, not its Data field, so subclass overrides
                    // of Value show through here.
                    return m_oOwner.Value;
                }
            }

            public ValueType Data
            {
                get
                {
                    return m_oOwner.Value;
                }
            }

            public void SetValue(ValueType TheValue)
            {
                // Routed through the owner's virtual hook so a subclass sees every outside write
                // before it is stored.
                m_oOwner.RaiseExternalSetValue(TheValue);
            }

            private void m_oOwner_DataChanged(ISourceGeneric<ValueType> sender, ValueType NewData)
            {
                ISourceGeneric<ValueType>.DataChangedEventHandler TheEvent = DataChanged;
                if (TheEvent != null)
                {
                    // The sender is the controller, not the owner, so watchers of the controller
                    // see it as the source.
                    TheEvent(this, NewData);
                }
            }
        }
    }
}
