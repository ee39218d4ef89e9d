/*
 * Walks a CellContentsCollection by position. The cursor starts before the first item, MoveNext
 * advances it and compares it against the collection's current Count, and Current fetches the item
 * through the collection's indexer. Disposal holds no resources of its own: Dispose(true) runs the
 * empty managed cleanup and suppresses finalization.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  /// <include file='Db_Doc.xml' path='Entities/Entity[@name="CellContentsEnumerator"]/*' />
  internal  class CellContentsEnumerator : IEnumerator<CellContent>
  {
    private CellContentsCollection m_col;
    private Int32 m_i;

    public CellContentsEnumerator(CellContentsCollection col)
    {
      m_col = col;
      // -1 puts the cursor before the first item, so the first MoveNext lands on 0; Reset restores
      // this value.
      m_i = -1;
    }

    private void DisposeManaged()
    {
    }

    #region IEnumerator Members

    public virtual Boolean MoveNext()
    {
      m_i++;
      // Count is read on every call, so items added or removed during enumeration change where the
      // walk stops.
      Boolean ret = m_i < m_col.Count;
      GC.KeepAlive(this);
      return ret;
    }

    public virtual void Reset() { m_i = -1; }

    #endregion

    #region IEnumerator<CellContent> Members

    public virtual CellContent Current {
      get
      {
        if (m_i >= 0 && m_i <= m_col.Count)
        {
          CellContent ret = m_col[m_i]; GC.KeepAlive(this); return ret;
        }
        throw new System.InvalidOperationException();
      }
    }

    #endregion

    #region IEnumerator Members

    object IEnumerator.Current {
      get { return Current; }
    }

    #endregion

    #region IDisposable Members

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
        DisposeManaged();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #endregion
  }
}
