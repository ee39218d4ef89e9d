/*
 * An index-based enumerator over a BlockParameterPropertyDescriptorCollection. The position starts
 * at -1, MoveNext advances it and compares it with the collection's current Count, and Current
 * builds a new descriptor from the collection and index on every read.
 */
#pragma warning disable CS1591
using System.Runtime.InteropServices;

namespace Teigha.Internal.DatabaseServices
{
    public class BlockParameterPropertyDescriptorCollectionEnumerator : System.Collections.IEnumerator
    {
        private BlockParameterPropertyDescriptorCollection m_col;
        private int m_i;

        internal BlockParameterPropertyDescriptorCollectionEnumerator(BlockParameterPropertyDescriptorCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        public virtual object Current
        {
            get
            {
                // Throws before the first MoveNext, and after MoveNext has returned false.
                if (m_i >= 0 && m_i < m_col.Count)
                {
                    System.GC.KeepAlive(this);
                    return new BlockParameterPropertyDescriptor(m_col, m_i);
                }
                throw new System.InvalidOperationException();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            // The index keeps growing on repeated calls. With Count 2, four calls return true,
            // true, false, false and leave m_i at 3.
            m_i++;
            bool hasNext = m_i < m_col.Count;
            System.GC.KeepAlive(this);
            return hasNext;
        }

        public virtual void Reset() { m_i = -1; }
    }
}
#pragma warning restore CS1591
