using System;
using System.Collections.Generic;

namespace GALRARIX.Common
{
    /// <summary>
    /// Objects disposed together: Dispose disposes each and empties the list.
    /// </summary>
    internal class DisposableList : List<IDisposable>, IDisposable
    {
        public void Dispose()
        {
            foreach (IDisposable TheItem in this)
            {
                TheItem.Dispose();
            }
            Clear();
        }
    }
}
