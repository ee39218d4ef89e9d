/*
 * Non-generic cursor over a DynamicDimensionData collection. The index starts at -1, so the first
 * MoveNext lands on 0. MoveNext compares against Count on every call, so a collection that grows
 * or shrinks mid-walk changes where the walk stops. Current reads the collection's indexer and
 * throws InvalidOperationException before the first MoveNext or past the end.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
    internal class DynamicDimensionDataCollectionEnumerator : System.Collections.IEnumerator
    {
        private DynamicDimensionDataCollection m_col;
        private int m_i;
        protected internal DynamicDimensionDataCollectionEnumerator(DynamicDimensionDataCollection collection)
        {
            m_col = collection; m_i = -1;
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            m_i = m_i + 1;
            bool b = m_i < m_col.Count;
            GC.KeepAlive(this);
            return b;
        }

        public virtual void Reset()
        {
            m_i = -1;
        }
        public virtual object Current
        {
            get
            {
                if (m_i >= 0)
                {
                    // The index is copied before the upper-bound test, so the same value is both
                    // checked and used to read the item.
                    int i = m_i;
                    if (i < m_col.Count)
                    {
                        DynamicDimensionData res = m_col[i];
                        GC.KeepAlive(this);
                        return res;
                    }
                }
                throw new System.InvalidOperationException();
            }
        }
    }
}
