/*
 * Steps through a DoubleCollection by index for non-generic enumeration. The position starts at
 * -1, so the first MoveNext moves to element 0. Current is valid only after MoveNext has returned
 * true.
 */
using Teigha.Runtime;
using System;
using System.Collections;
using Teigha.Core;
namespace Teigha.Geometry
{
  /// <summary>
  /// This class implements an enumerator for collection.
  /// </summary>
  public class DoubleCollectionEnumerator : IEnumerator
  {
    private DoubleCollection m_col;
    private int m_i;

    /// <summary>
    /// Constructs an enumerator for a given collection.
    /// </summary>
    /// <param name="col">Collection.</param>
    public DoubleCollectionEnumerator(DoubleCollection col)
    {
      m_col = col;
      m_i = -1;
    }

#pragma warning disable 1591
    public bool MoveNext()
    {
      ++m_i;     
      // Count is read again on every step. For an empty collection the test is 0 < 0, so the first
      // call already returns false.
      bool ret = m_i < m_col.Count;
      GC.KeepAlive(this);
      return ret;
    }

    public void Reset()
    {
      m_i = -1;
    }
#pragma warning restore 1591

    #region Properties


#pragma warning disable 1591
    public double Current
    {
      get 
      {
        double ret = m_col[m_i];
        GC.KeepAlive(this);
        return ret;
      }
    }
#pragma warning restore 1591

    object IEnumerator.Current
    {
      get 
      {
        // Reading the non-generic Current boxes the double into a new object each time.
        object ret = m_col[m_i];
        GC.KeepAlive(this);
        return ret;
      }
    }   



    #endregion
  }
}
