/*
 * Holds a fixed list of Keys given at construction and answers membership tests by searching that
 * list in order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Keys that no KeyOption of a KeyGroup may take.
    /// </summary>
    internal class DisallowedKeys : IEnumerable<Keys>
    {
        private readonly List<Keys> m_oKeys;

        public DisallowedKeys(params Keys[] TheKeys)
        {
            // The params array is copied, so later changes to the caller's array do not reach this
            // list. Passing no keys gives an empty list.
            m_oKeys = new List<Keys>(TheKeys);
        }

        public bool Contains(Keys TheKey)
        {
            return m_oKeys.Contains(TheKey);
        }

        public IEnumerator<Keys> GetEnumerator()
        {
            return m_oKeys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
