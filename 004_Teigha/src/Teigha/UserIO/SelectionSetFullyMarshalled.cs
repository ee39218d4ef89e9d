/*
 * Selection set whose SelectedObject items are already held in a managed array. Count, indexing
 * and enumeration all delegate directly to that array, and GetObjectIds copies each entry's
 * ObjectId in array order.
 */
using System;
using System.Collections;

namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectionSetFullyMarshalled class.
  /// </summary>

  internal sealed class SelectionSetFullyMarshalled  : SelectionSet
  {

    /// <summary>
    /// Method GetEnumerator
    /// </summary>
    public sealed override IEnumerator GetEnumerator()
    {
      IEnumerator enumerator = m_imp.GetEnumerator();
      GC.KeepAlive(this);
      return enumerator;
    }

    /// <summary>
    /// Method GetObjectIds
    /// </summary>

    public sealed  override Teigha.DatabaseServices.ObjectId[] GetObjectIds()
    {
      Teigha.DatabaseServices.ObjectId[] ids = new Teigha.DatabaseServices.ObjectId[Count];
      int i = 0;
      foreach (SelectedObject so in this)
        ids[i++] = so.ObjectId;
      return ids;
    }

    /// <summary>
    /// Property Count
    /// </summary>
    public sealed override int Count
    {
      get
      {
        return m_imp.Length;
      }
    }

    /// <summary>
    /// Method Item
    /// </summary>
    public sealed override SelectedObject this[int index]
    {
      get
      {
        // Plain array indexing, so an out-of-range index throws IndexOutOfRangeException.
        return m_imp[index];
      }
    }

    private SelectedObject[] m_imp;
  }
}
