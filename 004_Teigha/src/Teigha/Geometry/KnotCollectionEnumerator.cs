using Teigha.Runtime;
using System;
using System.Collections;
using Teigha.Core;
namespace Teigha.Geometry
{
  /// <summary>
  /// This class implements an enumerator for collection.
  /// </summary>
  internal class KnotCollectionEnumerator : IEnumerator
  {
    private KnotCollection m_col;
    private int m_i;

    /// <summary>
    /// Constructs an enumerator for a given collection.
    /// </summary>
    /// <param name="collection">Collection.</param>
    public KnotCollectionEnumerator(KnotCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

#pragma warning disable 1591
    /// <summary>
    /// Count is read again on each step, so changes to the collection during enumeration shift the
    /// end.
    /// </summary>
    public virtual bool MoveNext()
    {
      ++m_i;     
      bool ret = m_i < m_col.Count;
      GC.KeepAlive(this);
      return ret;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }
#pragma warning restore 1591

    #region Properties


    /// <summary>
    /// Unlike the other enumerators, this one checks the range and throws InvalidOperationException
    /// before the first MoveNext or after the end.
    /// </summary>
    public virtual unsafe object Current
    {
      get 
      {
        // The return value here is a copy in a box. Modification on the instances
        // will have no effect on the collection.
        if(m_i >= 0 && m_i < m_col.Count)
        {
          // Dereferences the native element pointer, copying the value before boxing.
          object ret = *KnotVectorNative.ElementAt(m_col.GetImpObj(), m_i);
          GC.KeepAlive(this);
          return ret;
        }
        else
          throw new InvalidOperationException();
      }
    }
    #endregion
  }
}
