using System;
using System.Collections.Generic;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.ScoreboardStateSave
{
    /// <summary>
    /// The saved state of a whole scoreboard: one state object per item name. Made from a saver it
    /// is an empty form, shaped by the items' current states, that loading fills: only the items
    /// found in what was loaded then hold a state.
    /// </summary>
    internal class ScoreboardStateMain : BaseOptionObject
    {
        private Dictionary<string, BaseOptionObject> m_oStates = new Dictionary<string, BaseOptionObject>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, BaseOptionObject> m_oEmptyStates = new Dictionary<string, BaseOptionObject>(StringComparer.OrdinalIgnoreCase);

        internal ScoreboardStateMain()
        {
        }

        public ScoreboardStateMain(ScoreboardStateSaver TheScoreboardStateSaver)
        {
            foreach (IScoreboardItem TheItem in TheScoreboardStateSaver.Container.Items)
            {
                IScoreboardStateSaveItem TheSaveItem = TheItem as IScoreboardStateSaveItem;
                BaseOptionObject TheState = TheSaveItem == null ? null : TheSaveItem.State;
                if (TheState != null)
                {
                    m_oEmptyStates[TheItem.Name] = TheState;
                }
            }
        }

        internal void SetState(string Name, BaseOptionObject TheState)
        {
            m_oStates[Name] = TheState;
        }

        internal BaseOptionObject GetState(string Name)
        {
            m_oStates.TryGetValue(Name, out BaseOptionObject output);
            return output;
        }

        protected override DictionaryStringObject SerializeToDictionary()
        {
            DictionaryStringObject output = new DictionaryStringObject();
            foreach (KeyValuePair<string, BaseOptionObject> TheState in m_oStates)
            {
                output[TheState.Key] = TheState.Value.Serialize();
            }
            return output;
        }

        /// <summary>
        /// Names that no item of the saver has are skipped.
        /// </summary>
        protected override void DeserializeFromDictionary(DictionaryStringObject TheValue)
        {
            foreach (KeyValuePair<string, object> TheEntry in TheValue)
            {
                BaseOptionObject TheState = GetState(TheEntry.Key);
                if (TheState == null && m_oEmptyStates.TryGetValue(TheEntry.Key, out TheState))
                {
                    m_oStates[TheEntry.Key] = TheState;
                }
                if (TheState != null)
                {
                    TheState.Deserialize(TheEntry.Value);
                }
            }
        }
    }
}
