using System.Collections.Generic;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// An option, an option object or a list of them. Serialize gives a DictionaryStringObject for
    /// objects, a List&lt;object&gt; for lists and a plain bool, int, long or string for values.
    /// </summary>
    public interface IBaseOptionStructure
    {
        object Serialize();
        void Deserialize(object TheValue);
        IEnumerable<IBaseOptionStructure> GetChildStructures();
    }
}
