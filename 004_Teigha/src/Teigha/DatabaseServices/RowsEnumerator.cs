/*
 * Enumerates a RowsCollection by integer index. m_i starts before the first row. MoveNext advances
 * m_i and checks it against the collection's current Count, read on every call. Current indexes
 * the collection at m_i. Reset returns m_i to the start. Dispose releases nothing, since the
 * enumerator holds no resources of its own.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections.Generic;
  using Teigha.DatabaseServices;
  using System.Collections;

  internal class RowsEnumerator : IEnumerator<Row>
  {
    private RowsCollection m_row;
    /// <summary>
    /// The value -1 means "before the first row", so the first MoveNext moves m_i to 0.
    /// </summary>
    private int m_i = -1;

    private void OdDisposeManaged()
    {
    }

    public RowsEnumerator(RowsCollection col)
    {
      m_row = col;
    }

    public virtual bool MoveNext()
    {
      ++m_i;

      // Example: with a Count of 3, successive calls give m_i values 0, 1 and 2, which return
      // true, and then 3, which returns false.
      var result = (m_i < m_row.Count);
      GC.KeepAlive(this);

      return result;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    public virtual Row Current
    {
      get
      {
        // Each read fetches the row again through the collection's indexer at the current m_i.
        var result = m_row[m_i];
        GC.KeepAlive(this);
        return result;
      }
    }


    #region IDisposable Support

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        OdDisposeManaged();
      }
    }

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
      // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #endregion
  }
}
