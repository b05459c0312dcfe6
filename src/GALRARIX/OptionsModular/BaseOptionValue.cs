/*
 * Keeps one typed value together with the default it started at, and converts it to and from a
 * stored form through two conversions that each subclass supplies. Every change goes through the
 * Value setter, which compares with ValuesEqual and raises ValueChanged only on a real change.
 * Resets and loads therefore notify listeners the same way a direct assignment does. A value
 * option has no children.
 */
using System.Collections.Generic;
using System.Linq;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// One value with its default. ValueChanged is raised only when the value really changes.
    /// </summary>
    public abstract class BaseOptionValue<TheValueType> : IBaseOptionStructure, IBaseOptionHasDefault
    {
        public delegate void ValueChangedEventHandler(BaseOptionValue<TheValueType> sender, TheValueType NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private TheValueType m_oValue;
        private readonly TheValueType m_oDefaultValue;

        protected BaseOptionValue(TheValueType DefaultValue)
        {
            m_oDefaultValue = DefaultValue;
            m_oValue = DefaultValue;
        }

        public virtual TheValueType Value
        {
            get
            {
                return m_oValue;
            }
            set
            {
                // Subclasses override ValuesEqual to decide what counts as a change. For example,
                // ColorOption compares ARGB, so setting Color.Red over an ARGB-equal colour raises
                // nothing.
                if (ValuesEqual(m_oValue, value))
                {
                    return;
                }
                m_oValue = value;
                // The event fires after the field is updated, so handlers that read Value see the
                // new value.
                ValueChanged?.Invoke(this, value);
            }
        }

        public TheValueType DefaultValue
        {
            get
            {
                return m_oDefaultValue;
            }
        }

        public virtual void SetValueToDefault()
        {
            // This goes through the setter, so ValueChanged fires only if the current value
            // differed from the default.
            Value = m_oDefaultValue;
        }

        protected virtual bool ValuesEqual(TheValueType Value1, TheValueType Value2)
        {
            return EqualityComparer<TheValueType>.Default.Equals(Value1, Value2);
        }

        protected abstract object ValueToSerialized(TheValueType TheValue);

        /// <summary>
        /// False when the stored form cannot be read; the current value is then kept.
        /// </summary>
        protected abstract bool TrySerializedToValue(object TheSerialized, out TheValueType TheValue);

        public object Serialize()
        {
            return ValueToSerialized(Value);
        }

        public void Deserialize(object TheValue)
        {
            // A null stored value never reaches the subclass. A null or a failed read keeps the
            // current value and raises no event.
            if (TheValue != null && TrySerializedToValue(TheValue, out TheValueType TheNewValue))
            {
                Value = TheNewValue;
            }
        }

        public IEnumerable<IBaseOptionStructure> GetChildStructures()
        {
            return Enumerable.Empty<IBaseOptionStructure>();
        }
    }
}
