/*
 * Treats a list of option structures of one item type as a single option. It serialises to a
 * List<object> holding each item's serialised form, and it loads back by building a new item for
 * each stored entry. The constructor calls SetValueToDefault, so a list built with a default
 * delegate starts filled with that delegate's items, and one built without a delegate starts
 * empty. Its children are the items themselves, so tree walks reach into the list entries.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A list of option structures. The optional delegate gives the default items, which the list
    /// starts with and returns to on SetValueToDefault.
    /// </summary>
    internal class BaseOptionList<ItemType> : Collection<ItemType>, IBaseOptionStructure, IBaseOptionHasDefault where ItemType : IBaseOptionStructure, new()
    {
        public delegate List<ItemType> GetDefaultListDelegate();

        private readonly GetDefaultListDelegate m_oDefaultListDelegate;

        public BaseOptionList() : this(null)
        {
        }

        public BaseOptionList(GetDefaultListDelegate DefaultListDelegate)
        {
            m_oDefaultListDelegate = DefaultListDelegate;
            // This must come after the delegate is stored, because SetValueToDefault reads it.
            SetValueToDefault();
        }

        public void SetValueToDefault()
        {
            Clear();
            if (m_oDefaultListDelegate == null)
            {
                return;
            }
            // The delegate is called again on every reset, and the items it returns that time
            // replace the ones just cleared.
            foreach (ItemType TheItem in m_oDefaultListDelegate())
            {
                Add(TheItem);
            }
        }

        public object Serialize()
        {
            List<object> output = new List<object>();
            foreach (ItemType TheItem in this)
            {
                output.Add(TheItem.Serialize());
            }
            return output;
        }

        /// <summary>
        /// The list is rebuilt with fresh items, one for each stored entry.
        /// </summary>
        public void Deserialize(object TheValue)
        {
            // A value that is not an IList, null included, leaves the current items untouched.
            // Only a list clears and replaces them, so an empty list gives an empty option list.
            if (!(TheValue is IList TheEntries))
            {
                return;
            }
            Clear();
            foreach (object TheEntry in TheEntries)
            {
                // The new() constraint allows one fresh item per entry. An entry the item cannot
                // read leaves that item as its constructor set it.
                ItemType TheItem = new ItemType();
                TheItem.Deserialize(TheEntry);
                Add(TheItem);
            }
        }

        public IEnumerable<IBaseOptionStructure> GetChildStructures()
        {
            foreach (ItemType TheItem in this)
            {
                yield return TheItem;
            }
        }
    }
}
