using System;
using System.Collections.Generic;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The serialised form of an option object: one entry per member. Names match without regard
    /// to case, since the registry may hand them back in lower case.
    /// </summary>
    internal class DictionaryStringObject : Dictionary<string, object>
    {
        public DictionaryStringObject() : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }
}
