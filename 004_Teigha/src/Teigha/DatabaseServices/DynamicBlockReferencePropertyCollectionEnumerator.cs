/*
 * Walks a property collection by index and makes a new DynamicBlockReferenceProperty wrapper at
 * each position instead of returning a stored element. The cursor starts before the first item, so
 * MoveNext must run before Current. Current throws once the index runs past Count.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Implements IEnumerator for DynamicBlockReferencePropertyCollection.
    /// </summary>
    public sealed partial class DynamicBlockReferencePropertyCollectionEnumerator : System.Collections.IEnumerator
    {
        int m_i;
        internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection collection)
        {
            m_col = collection; m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            m_i = m_i+1;
            bool b = m_i < m_col.Count;
            GC.KeepAlive(this);
            return b;
        }
        
        public void Reset()
        {
            m_i=-1;
        }
        public object Current
        {
            get
            {
              if( m_i >= 0 && m_i < m_col.Count )
              {
                  GC.KeepAlive(this);
                  // Each read of Current builds a new wrapper from the collection and index, so
                  // two reads at the same position give two distinct objects.
                  return new DynamicBlockReferenceProperty(m_col, m_i);
              }
              throw new System.InvalidOperationException();
            }
        }
    }
}
