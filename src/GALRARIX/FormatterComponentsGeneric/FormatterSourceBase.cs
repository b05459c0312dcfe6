/*
 * Keeps the formatted text of a source's value and announces it when it changes. Setting Source
 * makes the derived class cache what it needs from the source and then format it, while setting
 * Formatter only reformats the cached info. FormatCachedValue stores the result and raises
 * DataChanged and then the data-output StateChanged, and it does nothing when the text is
 * unchanged. The derived class supplies the state the data outputs read, and it raises
 * StateChanged itself when other parts of that state change.
 */
using System;
using GALRARIX.DataOutput;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;

namespace GALRARIX.FormatterComponentsGeneric
{
    /// <summary>
    /// Turns a source's value into text with a formatter. The derived class caches what it needs
    /// from the source (CacheSourceInfo) and formats the cached value
    /// (GetFormattedValueFromCachedInfo); DataChanged and the data-output StateChanged are raised
    /// when the text changes. The derived class raises StateChanged for the rest of its state.
    /// </summary>
    internal abstract class FormatterSourceBase<SourceType, FormatterType> : IStringSource, IScoreboardItem, IScoreboardDataOutputItem where SourceType : class where FormatterType : class
    {
        /// <summary>
        /// Raised with the new text after m_sData is updated, so handlers that read Data see the
        /// new value.
        /// </summary>
        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        /// <summary>
        /// Backing delegate for the explicitly implemented StateChanged event, so the derived class
        /// can raise it through Raise_IScoreboardDataOutputItem_StateChanged.
        /// </summary>
        private IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem_StateChangedEvent;

        private SourceType _m_oSource;
        protected FormatterType m_oFormatter;
        /// <summary>
        /// Starts as "", so a first format that yields "" or null raises no events.
        /// </summary>
        private string m_sData = "";
        private string m_sName = "";
        private StringReadOnly m_oReadOnly;

        /// <summary>
        /// Leaves the formatter and source null and the name empty, and it runs no caching or
        /// formatting.
        /// </summary>
        protected FormatterSourceBase()
        {
        }

        protected FormatterSourceBase(SourceType TheSource) : this(null, TheSource, null, null)
        {
        }

        protected FormatterSourceBase(SourceType TheSource, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : this(null, TheSource, TheScoreboardItemContainer, TheDataOutputName)
        {
        }

        protected FormatterSourceBase(FormatterType TheFormatter) : this(TheFormatter, null, null, null)
        {
        }

        protected FormatterSourceBase(FormatterType TheFormatter, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName) : this(TheFormatter, null, TheScoreboardItemContainer, TheDataOutputName)
        {
        }

        protected FormatterSourceBase(FormatterType TheFormatter, SourceType TheSource) : this(TheFormatter, TheSource, null, null)
        {
        }

        /// <summary>
        /// The formatter is set first and the source last, so the text is formatted once with both
        /// in place; the item is registered after that.
        /// </summary>
        protected FormatterSourceBase(FormatterType TheFormatter, SourceType TheSource, ScoreboardItemContainer TheScoreboardItemContainer, string TheDataOutputName)
        {
            m_oFormatter = TheFormatter;
            m_sName = TheDataOutputName ?? "";
            // This goes through the virtual setter, so CacheSourceInfo and formatting run here
            // even when TheSource is null, and they run before the derived constructor body. The
            // overrides must cope with both cases.
            m_oSource = TheSource;
            if (TheScoreboardItemContainer != null)
            {
                TheScoreboardItemContainer.AddScoreboardItem(this);
            }
        }

        /// <summary>
        /// Setting the source reads it and formats at once.
        /// </summary>
        protected virtual SourceType m_oSource
        {
            get
            {
                return _m_oSource;
            }
            set
            {
                _m_oSource = value;
                // Caching must come first, because GetFormattedValueFromCachedInfo reads only what
                // CacheSourceInfo stored.
                CacheSourceInfo();
                FormatCachedValue();
            }
        }

        public SourceType Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                m_oSource = value;
            }
        }

        public FormatterType Formatter
        {
            get
            {
                return m_oFormatter;
            }
            set
            {
                m_oFormatter = value;
                // Reformats the info cached from the current source; the source itself isn't read
                // again.
                FormatCachedValue();
            }
        }

        public string Data
        {
            get
            {
                return m_sData;
            }
        }

        public string Name
        {
            get
            {
                return m_sName;
            }
        }

        public StringReadOnly AsReadOnly()
        {
            // Created on the first call, with the same wrapper returned on every later call.
            if (m_oReadOnly == null)
            {
                m_oReadOnly = new StringReadOnly(this);
            }
            return m_oReadOnly;
        }

        protected void FormatCachedValue()
        {
            // A null result is treated as "", so Data is never null.
            string TheText = GetFormattedValueFromCachedInfo() ?? "";
            // The comparison is ordinal, so an unchanged text (for example "12" formatted again as
            // "12") ends here with no events.
            if (string.CompareOrdinal(TheText, m_sData) == 0)
            {
                return;
            }
            m_sData = TheText;
            // Copied to a local so the null check and the call use the same delegate.
            ISourceGeneric<string>.DataChangedEventHandler TheEvent = DataChanged;
            if (TheEvent != null)
            {
                TheEvent(this, TheText);
            }
            // Raised after DataChanged, and only when the text changed.
            Raise_IScoreboardDataOutputItem_StateChanged();
        }

        protected abstract string GetFormattedValueFromCachedInfo();

        protected abstract void CacheSourceInfo();

        /// <summary>
        /// What the data outputs read through IScoreboardDataOutputItem.State.
        /// </summary>
        protected abstract BaseOptionObject IScoreboardDataOutputItem_State { get; }

        protected void Raise_IScoreboardDataOutputItem_StateChanged()
        {
            IScoreboardDataOutputItem.StateChangedEventHandler TheEvent = IScoreboardDataOutputItem_StateChangedEvent;
            if (TheEvent != null)
            {
                TheEvent(this);
            }
        }

        BaseOptionObject IScoreboardDataOutputItem.State
        {
            get
            {
                return IScoreboardDataOutputItem_State;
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
