/*
 * Presents a native point array as a managed collection through the IList and ICollection
 * interfaces, with a separate enumerator that walks it by index. The enumerator reads Count on
 * every step, so it sees the collection as it is at that moment, not as a snapshot.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  internal class Point3dCollectionEnumerator : IEnumerator
  {
    private Point3dCollection m_col;
    /// <summary>
    /// Starts at -1, one before the first element; MoveNext increments it before comparing.
    /// </summary>
    private int m_i;

    protected internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Example with Count 2: m_i goes from -1 to 0 (true), then 1 (true), then 2 (false).
      ++this.m_i;
      bool hasCurrent = this.m_i < this.m_col.Count;
      GC.KeepAlive(this);
      return hasCurrent;
    }

    public virtual void Reset() => this.m_i = -1;

    public virtual object Current
    {
      get
      {
        // Reading past the end throws InvalidOperationException instead of indexing out of range.
        if (this.m_i >= this.m_col.Count)
          throw new InvalidOperationException();
        object obj = this.m_col[this.m_i];
        GC.KeepAlive(this);
        return obj;
      }
    }
  }

  [Wrapper("OdGePoint3dArray")]
  public sealed partial class Point3dCollection : DisposableWrapper, ICollection, IList, IEnumerable
  {
    /// <summary>
    /// Copies elements 0 to Count-1 into a, starting at index. For example, Count 3 and index 2
    /// fill a[2], a[3] and a[4]. An empty collection copies nothing, and SetValue boxes each point.
    /// </summary>
    void ICollection.CopyTo(Array a, int index)
    {
      int num = 0;
      if (0 < this.Count)
      {
        do
        {
          Point3d point3d = this[num];
          a.SetValue(point3d, num + index);
          ++num;
        }
        while (num < this.Count);
      }
      GC.KeepAlive(this);
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        // This is an unboxing cast, so a value that is not a Point3d throws.
        this[index] = (Point3d) value;
      }
    }

    internal Point3dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe NativePoint3dArray* GetImpObj()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (NativePoint3dArray*) pointer;
    }

    internal unsafe NativePoint3dArray* GetImpObj2() => this.GetImpObj();

    public IEnumerator GetEnumerator()
    {
      return (IEnumerator) new Point3dCollectionEnumerator(this);
    }

    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => false;
    }

    /// <summary>
    /// Offers no sync object, in line with IsSynchronized being false.
    /// </summary>
    public object SyncRoot => null;

    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => false;
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => false;
    }
  }
}
