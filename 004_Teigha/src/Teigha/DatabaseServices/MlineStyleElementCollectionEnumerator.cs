/*
 * Walks an MlineStyleElementCollection by index for foreach-style iteration. The index starts at
 * -1. MoveNext advances it and compares it with Count, and both Current properties read the
 * collection at that index.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public sealed class MlineStyleElementCollectionEnumerator : IEnumerator
  {
        private MlineStyleElementCollection m_col;
    private int m_i;

    public MlineStyleElementCollectionEnumerator(MlineStyleElementCollection col)
    {
      m_col = col;
      // -1 marks the spot before the first element, so the first MoveNext moves to index 0.
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      m_i++;
      try
      {
        return m_i < m_col.Count;
      }
      finally
      {
        GC.KeepAlive(this);
      }
    }
    public void Reset()
    {
      m_i = -1;
    }

    public MlineStyleElement Current
    {
      get
      {
        try
        {
          return m_col[m_i];
        }
        finally
        {
          GC.KeepAlive(this);
        }
      }
    }

    object IEnumerator.Current
    {
      get
      {
        try
        {
          return m_col[m_i];
        }
        finally
        {
          GC.KeepAlive(this);
        }
      }
    }
  }
}
