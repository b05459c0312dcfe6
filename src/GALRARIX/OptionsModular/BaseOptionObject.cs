/*
 * Treats an object's public instance fields, and its readable, non-indexed public properties whose
 * type is an option structure, as its named options, found by reflection on every call.
 * Serialising walks these members and writes each non-null option's stored form under the member
 * name into a case-insensitive DictionaryStringObject. Loading walks them again and hands each
 * matching entry to the option already there, creating one only when the member is null and can be
 * set. Copy chains the two steps, and SetValueToDefault passes a reset on to each child.
 * OptionMember hides a field or property behind a getter and an optional setter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// An object whose options are its public fields and readable properties of option types. The
    /// member name is the storage key; members of other types are not options.
    /// </summary>
    internal class BaseOptionObject : IBaseOptionStructure, IBaseOptionHasDefault
    {
        protected BaseOptionObject()
        {
        }

        /// <summary>
        /// Writes the source's values into this object's existing options, so that whoever holds
        /// or listens to them stays attached. A null source does nothing.
        /// </summary>
        public void Copy(BaseOptionObject TheSource)
        {
            if (TheSource == null)
            {
                return;
            }
            // This round-trips through the stored form, so only what the options' Serialize writes
            // is copied. Members are matched by name, so the two objects need not be of the same
            // runtime type.
            DeserializeFromDictionary(TheSource.SerializeToDictionary());
        }

        protected virtual DictionaryStringObject SerializeToDictionary()
        {
            DictionaryStringObject output = new DictionaryStringObject();
            foreach (OptionMember TheMember in GetOptionMembers())
            {
                // A null member is skipped and gets no key, so loading this dictionary elsewhere
                // keeps the target's value for that member.
                IBaseOptionStructure TheOption = TheMember.GetValue(this);
                if (TheOption != null)
                {
                    // The dictionary ignores case, so two members whose names differ only in case
                    // share one key, and the one listed later wins.
                    output[TheMember.Name] = TheOption.Serialize();
                }
            }
            return output;
        }

        /// <summary>
        /// Only the keys present are applied: a missing key keeps the option's current value.
        /// </summary>
        protected virtual void DeserializeFromDictionary(DictionaryStringObject TheValue)
        {
            foreach (OptionMember TheMember in GetOptionMembers())
            {
                if (!TheValue.TryGetValue(TheMember.Name, out object TheMemberValue))
                {
                    continue;
                }
                // Loading into the existing instance, rather than replacing it, keeps that
                // instance for everyone who holds it or listens to its events.
                IBaseOptionStructure TheOption = TheMember.GetValue(this);
                if (TheOption == null)
                {
                    // CreateValue also stores the new option in the member, so it is kept after
                    // loading. If the member cannot be set or built, the entry is skipped.
                    TheOption = TheMember.CreateValue(this);
                    if (TheOption == null)
                    {
                        continue;
                    }
                }
                TheOption.Deserialize(TheMemberValue);
            }
        }

        public virtual void SetValueToDefault()
        {
            // Only non-null members are reached, and a child that does not implement
            // IBaseOptionHasDefault is left as it is.
            foreach (IBaseOptionStructure TheOption in GetChildStructures())
            {
                (TheOption as IBaseOptionHasDefault)?.SetValueToDefault();
            }
        }

        public object Serialize()
        {
            return SerializeToDictionary();
        }

        public void Deserialize(object TheValue)
        {
            // Anything that cannot become a string-keyed dictionary, null included, is ignored,
            // and every current value is kept.
            DictionaryStringObject TheDictionary = ToDictionaryStringObject(TheValue);
            if (TheDictionary != null)
            {
                DeserializeFromDictionary(TheDictionary);
            }
        }

        public IEnumerable<IBaseOptionStructure> GetChildStructures()
        {
            foreach (OptionMember TheMember in GetOptionMembers())
            {
                IBaseOptionStructure TheOption = TheMember.GetValue(this);
                if (TheOption != null)
                {
                    yield return TheOption;
                }
            }
        }

        internal static DictionaryStringObject ToDictionaryStringObject(object TheValue)
        {
            // The same instance is returned, not a copy.
            if (TheValue is DictionaryStringObject TheDictionary)
            {
                return TheDictionary;
            }
            // Other string/object pair sequences, such as a plain Dictionary<string, object>, are
            // copied into the case-insensitive form. Keys that differ only in case collapse into
            // one, and the last value wins.
            if (TheValue is IEnumerable<KeyValuePair<string, object>> ThePairs)
            {
                DictionaryStringObject output = new DictionaryStringObject();
                foreach (KeyValuePair<string, object> ThePair in ThePairs)
                {
                    output[ThePair.Key] = ThePair.Value;
                }
                return output;
            }
            return null;
        }

        private List<OptionMember> GetOptionMembers()
        {
            List<OptionMember> output = new List<OptionMember>();
            // GetType gives the runtime type, so members declared by derived classes are included.
            foreach (FieldInfo TheField in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(IBaseOptionStructure).IsAssignableFrom(TheField.FieldType))
                {
                    // A readonly field gets no setter, so it can be loaded into but is never
                    // created when null. Each loop iteration has its own TheField, so each lambda
                    // keeps its own field.
                    output.Add(new OptionMember(TheField.Name, TheField.FieldType, o => TheField.GetValue(o), TheField.IsInitOnly ? null : (Action<object, object>)((o, v) => TheField.SetValue(o, v))));
                }
            }
            foreach (PropertyInfo TheProperty in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers are skipped because reading them needs arguments. Write-only properties
                // are skipped because their value cannot be read.
                if (TheProperty.CanRead && TheProperty.GetIndexParameters().Length == 0 && typeof(IBaseOptionStructure).IsAssignableFrom(TheProperty.PropertyType))
                {
                    // GetSetMethod() with no argument finds only a public setter, so a property
                    // with a non-public set gets no setter here.
                    output.Add(new OptionMember(TheProperty.Name, TheProperty.PropertyType, o => TheProperty.GetValue(o, null), TheProperty.CanWrite && TheProperty.GetSetMethod() != null ? (Action<object, object>)((o, v) => TheProperty.SetValue(o, v, null)) : null));
                }
            }
            return output;
        }

        private class OptionMember
        {
            private readonly Func<object, object> m_oGetter;
            private readonly Action<object, object> m_oSetter;
            private readonly Type m_oType;

            public OptionMember(string TheName, Type TheType, Func<object, object> TheGetter, Action<object, object> TheSetter)
            {
                Name = TheName;
                m_oType = TheType;
                m_oGetter = TheGetter;
                m_oSetter = TheSetter;
            }

            public string Name { get; }

            public IBaseOptionStructure GetValue(object TheObject)
            {
                return m_oGetter(TheObject) as IBaseOptionStructure;
            }

            /// <summary>
            /// A member left null is created before it is loaded, when it can be set and its type
            /// has a parameterless constructor.
            /// </summary>
            public IBaseOptionStructure CreateValue(object TheObject)
            {
                // The constructor search includes non-public constructors, matching the nonPublic
                // true passed to Activator.CreateInstance below. An interface, an abstract type or
                // a type without a parameterless constructor yields null.
                if (m_oSetter == null || m_oType.IsAbstract || m_oType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) == null)
                {
                    return null;
                }
                IBaseOptionStructure output = (IBaseOptionStructure)Activator.CreateInstance(m_oType, true);
                // The new option is stored before it is returned, so the caller's Deserialize
                // fills the very instance the object now holds.
                m_oSetter(TheObject, output);
                return output;
            }
        }
    }
}
