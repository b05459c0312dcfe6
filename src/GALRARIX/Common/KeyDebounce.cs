using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    /// <summary>
    /// Turns the key-downs of a window into one DebouncedKeyDown per press: while a key is held,
    /// its repeated key-downs are dropped until its key-up. When the options are enabled, a new
    /// press of the same key within DuplicateKeyDelay of its last passed press is dropped too.
    /// </summary>
    internal class KeyDebounce : IDisposable
    {
        public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);
        public event DebouncedKeyDownEventHandler DebouncedKeyDown;

        private KeyDebounceOption m_oOptions;
        private readonly HashSet<Keys> m_oKeysDown = new HashSet<Keys>();
        private readonly Dictionary<Keys, DateTime> m_oLastPassed = new Dictionary<Keys, DateTime>();

        public KeyDebounceOption Options
        {
            get { return m_oOptions; }
            set { m_oOptions = value; }
        }

        public void KeyDown(Keys TheKey)
        {
            if (!m_oKeysDown.Add(TheKey))
            {
                return;
            }
            DateTime TheNow = DateTime.UtcNow;
            if (m_oOptions != null && m_oOptions.Enabled.Value && m_oLastPassed.TryGetValue(TheKey, out DateTime TheLastPassed) && TheNow - TheLastPassed < m_oOptions.DuplicateKeyDelay.Value)
            {
                return;
            }
            m_oLastPassed[TheKey] = TheNow;
            DebouncedKeyDown?.Invoke(this, TheKey);
        }

        public void KeyUp(Keys TheKey)
        {
            m_oKeysDown.Remove(TheKey);
        }

        /// <summary>
        /// Forgets the keys held down, whose key-ups went to another window.
        /// </summary>
        public void ClearKeyUpRequirements()
        {
            m_oKeysDown.Clear();
        }

        public void Dispose()
        {
            DebouncedKeyDown = null;
            m_oOptions = null;
            m_oKeysDown.Clear();
            m_oLastPassed.Clear();
        }
    }
}
