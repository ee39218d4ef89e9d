/*
 * Index cursor for non-generic enumeration of a GraphNodeCollection. The position starts at -1,
 * and each MoveNext advances by one and reports whether the new index is below the collection's
 * current Count. Current returns the node at that index. Reading Current before the first
 * MoveNext, after MoveNext returns false, or after Reset throws InvalidOperationException.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
    internal partial class GraphNodeEnumerator : System.Collections.IEnumerator
    {
        private int m_i;
        /// <summary>
        /// Unlike the other cursors, this constructor is public.
        /// </summary>
        public GraphNodeEnumerator(GraphNodeCollection col)
        {
            m_col = col; m_i = -1;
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
                    int i = m_i;
                    if (i < m_col.Count)
                    {
                        GraphNode res = m_col[i];
                        GC.KeepAlive(this);
                        return res;
                    }
                }
                throw new System.InvalidOperationException();
            }
        }
    }
}
