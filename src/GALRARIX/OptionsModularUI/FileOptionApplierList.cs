/*
 * Collects FileOptionAppliers so a form can end them together. Add builds an applier, which hands
 * its file to the callback at once, and keeps it. Dispose disposes each applier, unhooking it from
 * its option, then empties the list.
 */
using System;
using System.Collections.Generic;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// The FileOptionAppliers of a form; disposing the list disposes every applier in it.
    /// </summary>
    internal class FileOptionApplierList : IDisposable
    {
        private readonly List<FileOptionApplier> m_oItems;

        public FileOptionApplierList()
        {
            m_oItems = new List<FileOptionApplier>();
        }

        public FileOptionApplier Add(FileOption TheOption, FileOptionApplier.ApplyDelegate TheApplyCallback)
        {
            FileOptionApplier v_oNewItem = new FileOptionApplier(TheOption, TheApplyCallback);
            m_oItems.Add(v_oNewItem);
            return v_oNewItem;
        }

        public void Dispose()
        {
            foreach (FileOptionApplier TheItem in m_oItems)
            {
                TheItem.Dispose();
            }
            // Emptying the list makes a second Dispose do nothing more.
            m_oItems.Clear();
        }
    }
}
