using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The KeyOptions that share one set of keys. It is not an option and is never saved.
    /// </summary>
    internal class KeyGroup
    {
        private readonly List<KeyOption> m_oKeyOptions = new List<KeyOption>();
        private readonly DisallowedKeys m_oDisallowedKeys;
        private int m_lDeserializeDepth;

        public KeyGroup(DisallowedKeys TheDisallowedKeys)
        {
            m_oDisallowedKeys = TheDisallowedKeys ?? new DisallowedKeys();
        }

        public DisallowedKeys DisallowedKeys
        {
            get
            {
                return m_oDisallowedKeys;
            }
        }

        /// <summary>
        /// Runs a load of the group's keys. When the outermost load ends, conflicts are settled
        /// once, whatever order the keys were loaded in: a disallowed key becomes None, and a key
        /// held twice is taken from the later holder.
        /// </summary>
        public void DeserializeWrapper(Action TheAction)
        {
            m_lDeserializeDepth += 1;
            try
            {
                TheAction();
            }
            finally
            {
                m_lDeserializeDepth -= 1;
                if (m_lDeserializeDepth == 0)
                {
                    ResolveConflicts();
                }
            }
        }

        internal void Add(KeyOption TheKeyOption)
        {
            if (!m_oKeyOptions.Contains(TheKeyOption))
            {
                m_oKeyOptions.Add(TheKeyOption);
            }
        }

        internal void Remove(KeyOption TheKeyOption)
        {
            m_oKeyOptions.Remove(TheKeyOption);
        }

        public bool IsKeyDisallowed(Keys TheKey)
        {
            return TheKey != Keys.None && m_oDisallowedKeys.Contains(TheKey);
        }

        public KeyOption GetKeyOptionUsingKey(Keys TheKey, KeyOption Exclude)
        {
            if (TheKey == Keys.None)
            {
                return null;
            }
            return m_oKeyOptions.Find(o => o != Exclude && o.Value == TheKey);
        }

        private void ResolveConflicts()
        {
            HashSet<Keys> TheUsedKeys = new HashSet<Keys>();
            foreach (KeyOption TheKeyOption in m_oKeyOptions.ToArray())
            {
                if (IsKeyDisallowed(TheKeyOption.Value) || (TheKeyOption.Value != Keys.None && !TheUsedKeys.Add(TheKeyOption.Value)))
                {
                    TheKeyOption.Value = Keys.None;
                }
            }
        }
    }
}
