/*
 * Selection set backed by a native OdDbSelectionSet reached through m_pImpl. Its SelectedObject
 * items are produced by an enumerator rather than kept in a managed array. Id extraction and
 * indexed access both walk that enumerator from the start. Dispose calls one helper when disposing
 * is true and another when it is false, and base Dispose runs after either.
 */
using System;
using System.Collections;
using Teigha.Runtime;


namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectionSetDelayMarshalled class.
  /// </summary>

  internal partial class SelectionSetDelayMarshalled : SelectionSet
  {

    /// <summary>
    /// Method GetEnumerator
    /// </summary>

    public sealed override IEnumerator GetEnumerator()
    {
      return new SelectedObjectEnumerator(this);
    }

    /// <summary>
    /// Method GetObjectIds
    /// </summary>

    public sealed override Teigha.DatabaseServices.ObjectId[] GetObjectIds()
    {
      Teigha.DatabaseServices.ObjectId[] ids = new Teigha.DatabaseServices.ObjectId[Count];
      int i = 0;
      // The ids come back in enumeration order, so position i matches the i-th object yielded.
      foreach (SelectedObject so in this)
        ids[i++] = so.ObjectId;
      GC.KeepAlive(this);
      return ids;
    }

    /// <summary>
    /// Method Item
    /// </summary>

    public sealed override SelectedObject this[int index]
    {
      get
      {
        int i = 0;
        // This is a linear scan. Index 2 returns the third object yielded, and an index that is
        // negative or at or past the end throws IndexOutOfRangeException.
        foreach (SelectedObject so in this)
          if (index == i++)
            return so;
        throw new IndexOutOfRangeException();
      }
    }

    /// <summary>
    /// Method Dispose
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Each try/finally makes sure base.Dispose still runs if the helper throws.
      if (disposing)
        try
        {
          awth();
        }
        finally
        {
          base.Dispose(true);
        }
      else
        try
        {
          awtg();
        }
        finally
        {
          base.Dispose(false);
        }
    }

    internal unsafe OdDbSelectionSet *m_pImpl;

  }
}
