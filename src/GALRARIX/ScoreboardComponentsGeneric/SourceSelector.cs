using System;
using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Follows a key source and hands the option for the current key to a callback: once when made
    /// and again on every key change. A key with no option is skipped, so the callback never gets
    /// null.
    /// </summary>
    internal class SourceSelector<KeyType, OptionType> : IDisposable
    {
        public delegate void SourceSelectedCallback(OptionType TheOption);

        private ISourceGeneric<KeyType> m_oKeySource;
        private IDictionary<KeyType, OptionType> m_oOptions;
        private SourceSelectedCallback m_oCallback;
        private KeyType m_oCurrentSource;

        public SourceSelector(ISourceGeneric<KeyType> TheKeySource, IDictionary<KeyType, OptionType> TheOptions, SourceSelectedCallback TheCallback)
        {
            m_oOptions = TheOptions;
            m_oCallback = TheCallback;
            m_oKeySource = TheKeySource;
            m_oKeySource.DataChanged += m_oKeySource_DataChanged;
            SelectSource(m_oKeySource.Data);
        }

        /// <summary>
        /// The key whose option was handed over last.
        /// </summary>
        public KeyType CurrentSource
        {
            get
            {
                return m_oCurrentSource;
            }
        }

        public void Dispose()
        {
            if (m_oKeySource != null)
            {
                m_oKeySource.DataChanged -= m_oKeySource_DataChanged;
                m_oKeySource = null;
            }
        }

        private void m_oKeySource_DataChanged(ISourceGeneric<KeyType> sender, KeyType NewData)
        {
            SelectSource(NewData);
        }

        private void SelectSource(KeyType TheKey)
        {
            if (!m_oOptions.TryGetValue(TheKey, out OptionType TheOption))
            {
                return;
            }
            m_oCurrentSource = TheKey;
            m_oCallback(TheOption);
        }
    }
}
