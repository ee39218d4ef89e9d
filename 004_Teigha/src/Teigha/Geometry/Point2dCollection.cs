using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public class Point2dCollectionEnumerator : IEnumerator
  {
    /// <summary>
    /// Starts one before the first point, so the first MoveNext lands on index 0.
    /// </summary>
    public Point2dCollectionEnumerator(Point2dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    public virtual bool MoveNext()
    {
      // Advances before checking, so an empty collection gives false on the first call. Count is
      // reread each call.
      m_i = m_i + 1;
      bool flag1 = m_i < m_col.Count;
      GC.KeepAlive(this);
      return flag1;
    }

    public virtual void Reset() { m_i = -1; }

    public virtual object Current
    {
      get
      {
        int i = m_i;
        if (i >= m_col.Count)
        {
          throw new InvalidOperationException();
        }
        var current = m_col[i];
        GC.KeepAlive(this);
        return current;
      }
    }

    Point2dCollection m_col;
    int m_i;
  }

  /// <summary>
  /// A collection of 2D points.
  /// </summary>
  [Wrapper("OdGePoint2dArray")]
  public sealed partial class Point2dCollection : DisposableWrapper, System.Collections.IList
  {
    internal unsafe NativePoint2dArray* GetImpObj()
    {
      var unmanagedPointer = UnmanagedObject;
      void* address = unmanagedPointer.ToPointer();
      // Keeps this wrapper reachable until the raw address has been taken, so it cannot be
      // finalized in between.
      GC.KeepAlive(this);
      return (NativePoint2dArray*) address;
    }

    internal unsafe NativePoint2dArray* GetImpObj2() { return GetImpObj(); }

    internal Point2dCollection(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer,
             autoDelete)
    {
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Point2dCollectionEnumerator(this);
    }

    //
    // Summary:
    //     Copies the entire collection to a compatible one-dimensional System.Array, starting
    //      at the specified index of the target array.
    //
    // Parameters:
    //   array:
    //     The one-dimensional array that is the destination of the elements copied from
    //     collection. The array must have zero-based indexing.
    //
    //   index:
    //     The zero-based index in array at which copying begins.
    void ICollection.CopyTo(Array a, int index)
    {
      int i = 0;
      if (0 < Count)
      {
        do
        {
          // Point i goes to a[index + i]. With index 3 and two points, slots 3 and 4 are written.
          // An empty collection writes nothing.
          Point2d element = this[i];
          // SetValue throws if the array's element type cannot hold a Point2d.
          a.SetValue(element, i + index);
          i = i + 1;
        } while(i < Count);
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Minimizes the memory overhead of this collection by allocating only what it currently needs.
    /// </summary>
    public void TrimToSize() {}
    /// <summary>
    /// Gets a value indicating whether access to this collection is synchronized (thread safe).
    /// </summary>
    /// <returns>
    /// true if access to the ICollection is synchronized (thread safe);
    /// otherwise, false.
    /// </returns>
    public bool IsSynchronized
    {
      get { return false; }
    }

    /// <summary>
    /// Gets an object that can be used to synchronized access to this collection.
    /// </summary>
    public object SyncRoot
    {
      get { return null; }
    }

    Object System.Collections.IList.this[int index]
    {
      get { return this[index]; }
      // The cast throws InvalidCastException for a non-Point2d value and NullReferenceException
      // for null.
      set { this[index] = (Point2d) value; }
    }

    /// <summary>
    /// Gets a value indicating whether this collection has a fixed size.
    /// </summary>
    public bool IsFixedSize
    {
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether this collection is read-only.
    /// </summary>
    public bool IsReadOnly
    {
      get { return false; }
    }

    public const int DefaultSize = 10;
  }
}
