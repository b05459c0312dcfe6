// Stand-in for Microsoft.VisualBasic.PowerPacks.ShapeCollection (Visual Basic Power Packs, not on Mono).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// The shapes of one ShapeContainer, in drawing order; adding a shape makes the container its
    /// parent.
    /// </summary>
    internal class ShapeCollection : IEnumerable<Shape>
    {
        private readonly ShapeContainer m_oOwner;
        private readonly List<Shape> m_oShapes = new List<Shape>();

        internal ShapeCollection(ShapeContainer Owner)
        {
            m_oOwner = Owner;
        }

        public int Count
        {
            get { return m_oShapes.Count; }
        }

        public Shape this[int Index]
        {
            get { return m_oShapes[Index]; }
        }

        public void Add(Shape TheShape)
        {
            TheShape.Parent?.Shapes.Remove(TheShape);
            m_oShapes.Add(TheShape);
            TheShape.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }

        public void AddRange(Shape[] TheShapes)
        {
            foreach (Shape TheShape in TheShapes)
            {
                Add(TheShape);
            }
        }

        public void Remove(Shape TheShape)
        {
            if (m_oShapes.Remove(TheShape))
            {
                TheShape.Parent = null;
                m_oOwner.Invalidate();
            }
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return m_oShapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
