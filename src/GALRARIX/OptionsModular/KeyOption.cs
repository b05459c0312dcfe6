/*
 * Holds one shortcut key as an option value and links it to a KeyGroup, which answers whether a
 * key is disallowed and which other option already uses a key. Assigning KeyGroup takes the option
 * out of its old group and adds it to the new one. The key is serialized as its integer code and
 * read back through Convert.ToInt32. A value that cannot be converted gives Keys.None and reports
 * failure.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A shortcut key (a plain key code, no modifiers), stored as its number. Its KeyGroup knows
    /// the keys the other options of the group hold.
    /// </summary>
    internal class KeyOption : BaseOptionValue<Keys>
    {
        private readonly string m_sName;
        private KeyGroup m_oKeyGroup;

        public KeyOption() : this(Keys.None, "")
        {
        }

        public KeyOption(Keys DefaultValue, string Name) : this(DefaultValue, Name, null)
        {
        }

        public KeyOption(Keys DefaultValue, string Name, KeyGroup TheKeyGroup) : base(DefaultValue)
        {
            m_sName = Name;
            // Goes through the property rather than the field, so a non-null group has this option
            // added to it at once.
            KeyGroup = TheKeyGroup;
        }

        /// <summary>
        /// The text shown to the user for this shortcut.
        /// </summary>
        public string Name
        {
            get
            {
                return m_sName;
            }
        }

        public KeyGroup KeyGroup
        {
            get
            {
                return m_oKeyGroup;
            }
            set
            {
                // Reassigning the same group returns early, so the option is not removed and added
                // again.
                if (m_oKeyGroup == value)
                {
                    return;
                }
                // Removal from the old group comes before the field changes, so the old group is
                // still reachable to remove from.
                m_oKeyGroup?.Remove(this);
                m_oKeyGroup = value;
                m_oKeyGroup?.Add(this);
            }
        }

        public bool IsKeyDisallowed(Keys TheKey)
        {
            // With no group, no key is ever disallowed.
            return m_oKeyGroup != null && m_oKeyGroup.IsKeyDisallowed(TheKey);
        }

        public KeyOption GetKeyOptionUsingKeyExcludingSelf(Keys TheKey)
        {
            // Returns null when there is no group.
            return m_oKeyGroup?.GetKeyOptionUsingKey(TheKey, this);
        }

        protected override object ValueToSerialized(Keys TheValue)
        {
            return (int)TheValue;
        }

        protected override bool TrySerializedToValue(object TheSerialized, out Keys TheValue)
        {
            try
            {
                // Accepts the int a registry DWord returns, the long a JSON number gives, or
                // numeric text. Any int is cast, including one that is not a named key.
                TheValue = (Keys)Convert.ToInt32(TheSerialized, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                TheValue = Keys.None;
                return false;
            }
        }
    }
}
