using System.Collections.Generic;

namespace GALRARIX.OptionsModularUI
{


    /// <summary>
    /// This is a parent class of a generic binding list class.
    /// This allows child classes to create forwarding functions that call the parent functions of this class.
    /// This, in effect, creates a generically defined list but typed definitely.
    /// This also allows the ItemType to be defined at any level of inheritance.
    /// Note there is no function to remove an item. Typically, when you create a KeyBinding from the class (below),
    /// then that output of that function (the actual item) should only be used by the programmer.
    /// When the item goes out of scope, the GC should clean it up.
    /// </summary>
    class GenericBindingList<ItemType>
    {
        //' In VB.NET, this woudl be so easy but because of C#, we have to get weird
        //' I basically just create a new class that is inherited from the (List class defined by me).
        //' As a result, this class does not require the ItemType at the time of definition.

        private List<ItemType> m_oItems;

        public GenericBindingList()
        {
            m_oItems = new List<ItemType>();
        }

        public void Add(ItemType TheItem)
        {
            // Adding an item already present is ignored, so each item is held at most once.
            if (m_oItems.Contains(TheItem))
            {
                return;
            }
            m_oItems.Add(TheItem);
        }

        public void Remove(ItemType TheItem)
        {
            // Removing an item that is not in the list does nothing.
            m_oItems.Remove(TheItem);
        }
    }
}
