using System;
using System.Collections;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectionSet class.
  /// </summary>

  public abstract class SelectionSet : ICollection, IDisposable
  {

    /// <summary>
    /// Method CopyTo
    /// </summary>

    void System.Collections.ICollection.CopyTo(Array arr, int index)
    {
      // An empty sequence returns at once without touching the array.
      IEnumerator e = GetEnumerator();
      if (!e.MoveNext())
      {
        return;
      }
      // Copying stops at the end of the array, so items past its length are dropped without error.
      while (index < arr.Length)
      {
        SelectedObject val = (SelectedObject)(e.Current);
        arr.SetValue(val, index++);
        if (!e.MoveNext())
          break;
      }
    }

    /// <summary>
    /// Method GetEnumerator
    /// </summary>

    public abstract IEnumerator GetEnumerator();

    /// <summary>
    /// Method GetObjectIds
    /// </summary>

    public abstract ObjectId[] GetObjectIds();

    /// <summary>
    /// Method Item
    /// </summary>

    public abstract SelectedObject this[int index]
    {
      get;
    }

    /// <summary>
    /// Property Count
    /// </summary>

    public abstract int Count
    {
      get;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    protected SelectionSet()
    { 
    }

    /// <summary>
    /// Get method IsSynchronized
    /// </summary>

    public virtual bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Get method SyncRoot
    /// </summary>

    public virtual object SyncRoot
    {
      get
      {
        // The set is its own lock object; IsSynchronized is false, so callers must lock it
        // themselves.
        return this;
      }
    }

    /// <summary>
    /// Method CopyTo
    /// </summary>
    /// <param name="arr"></param>
    /// <param name="index"></param>
    public virtual void CopyTo(SelectedObject[] arr, int index)
    {
      ((ICollection)this).CopyTo(arr, index);
    }

    /// <summary>
    /// Method Dispose
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Method Dispose
    /// </summary>
    /// 
    public void Dispose()
    {
      // Finalization is suppressed only after the managed dispose path has run.
      Dispose(true);
      GC.SuppressFinalize(this);      
    }
  }
}
