using System;
using System.Collections.Generic;

namespace GALRARIX.Scoreboard
{
    /// <summary>
    /// The scoreboard's components by name, for whoever works on all of them: the state saver, the
    /// data output and the network link.
    /// </summary>
    public class ScoreboardItemContainer
    {
        private readonly Dictionary<string, IScoreboardItem> m_oItems = new Dictionary<string, IScoreboardItem>(StringComparer.OrdinalIgnoreCase);
        private readonly List<IScoreboardItem> m_oItemsInOrder = new List<IScoreboardItem>();

        /// <summary>
        /// A second item under a name already taken is refused.
        /// </summary>
        public void AddScoreboardItem(IScoreboardItem TheItem)
        {
            m_oItems.Add(TheItem.Name, TheItem);
            m_oItemsInOrder.Add(TheItem);
        }

        public IEnumerable<IScoreboardItem> Items
        {
            get
            {
                return m_oItemsInOrder;
            }
        }
    }
}
