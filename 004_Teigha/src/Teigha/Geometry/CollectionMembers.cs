using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public sealed unsafe partial class Point2dCollection
  {
    public Point2dCollection() : this((IntPtr)OdArray.New(sizeof(Point2d)), true) { }

    protected override void DeleteUnmanagedObject() => OdArray.Delete(GetImpObj());

    public int Count => OdArray.Size(GetImpObj());

    public Point2d this[int index]
    {
      get => *OdArray.At<Point2d>(GetImpObj(), CheckIndex(index, Count));
      set => *OdArray.At<Point2d>(GetImpObj(), CheckIndex(index, Count)) = value;
    }

    public int Add(Point2d value) => OdArray.Append(GetImpObj(), value);
    public void Insert(int index, Point2d value) => OdArray.InsertAt(GetImpObj(), CheckIndex(index, Count + 1), value);
    public void RemoveAt(int index) => OdArray.RemoveAt<Point2d>(GetImpObj(), CheckIndex(index, Count));
    public void Clear() => OdArray.SetSize(GetImpObj(), 0);

    public int IndexOf(Point2d value)
    {
      for (int i = 0; i < Count; i++)
        if (this[i].IsEqualTo(value))
          return i;
      return -1;
    }

    public bool Contains(Point2d value) => IndexOf(value) >= 0;

    public void Remove(Point2d value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    int IList.Add(object value) => Add((Point2d)value);
    bool IList.Contains(object value) => Contains((Point2d)value);
    int IList.IndexOf(object value) => IndexOf((Point2d)value);
    void IList.Insert(int index, object value) => Insert(index, (Point2d)value);
    void IList.Remove(object value) => Remove((Point2d)value);

    internal static int CheckIndex(int index, int count) =>
      index >= 0 && index < count ? index : throw new ArgumentOutOfRangeException(nameof(index));
  }

  public sealed unsafe partial class Point3dCollection
  {
    public Point3dCollection() : this((IntPtr)OdArray.New(sizeof(Point3d)), true) { }

    protected override void DeleteUnmanagedObject() => OdArray.Delete(GetImpObj());

    public int Count => OdArray.Size(GetImpObj());

    public Point3d this[int index]
    {
      get => *OdArray.At<Point3d>(GetImpObj(), Point2dCollection.CheckIndex(index, Count));
      set => *OdArray.At<Point3d>(GetImpObj(), Point2dCollection.CheckIndex(index, Count)) = value;
    }

    public int Add(Point3d value) => OdArray.Append(GetImpObj(), value);
    public void Insert(int index, Point3d value) => OdArray.InsertAt(GetImpObj(), Point2dCollection.CheckIndex(index, Count + 1), value);
    public void RemoveAt(int index) => OdArray.RemoveAt<Point3d>(GetImpObj(), Point2dCollection.CheckIndex(index, Count));
    public void Clear() => OdArray.SetSize(GetImpObj(), 0);

    public int IndexOf(Point3d value)
    {
      for (int i = 0; i < Count; i++)
        if (this[i].IsEqualTo(value))
          return i;
      return -1;
    }

    public bool Contains(Point3d value) => IndexOf(value) >= 0;

    public void Remove(Point3d value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    // Equal when both hold as many points and each pair is within the tolerance.
    public static bool IsEqualTo(Point3dCollection a, Point3dCollection b, Tolerance tolerance)
    {
      if (a == null || b == null)
        return (object)a == b;
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
        if (!a[i].IsEqualTo(b[i], tolerance))
          return false;
      return true;
    }

    int IList.Add(object value) => Add((Point3d)value);
    bool IList.Contains(object value) => Contains((Point3d)value);
    int IList.IndexOf(object value) => IndexOf((Point3d)value);
    void IList.Insert(int index, object value) => Insert(index, (Point3d)value);
    void IList.Remove(object value) => Remove((Point3d)value);
  }

  public sealed unsafe partial class KnotCollection
  {
    public KnotCollection() : this((IntPtr)OdArray.New(sizeof(double)), false, true) { }

    public int Count => OdGeKnotVector_size(GetImpObj());

    public int IndexOf(double value)
    {
      for (int i = 0; i < Count; i++)
        if (get_Item(i) == value)
          return i;
      return -1;
    }

    int IList.Add(object value) => Add((double)value);
    bool IList.Contains(object value) => Contains((double)value);
    int IList.IndexOf(object value) => IndexOf((double)value);
    void IList.Insert(int index, object value) => Insert(index, (double)value);
  }

  public sealed unsafe partial class Curve2dCollection
  {
    public Curve2dCollection() : this((IntPtr)OdArray.New(sizeof(IntPtr)), true) { }

    // Takes over the curve pointers of a native array.
    internal Curve2dCollection(NativeCurve2dArray* curves) : this((IntPtr)curves, true) { }

    public int Count => OdArray.Size(GetImpObj());

    public Curve2d this[int index]
    {
      get => Curve2d.Create((NativeObjectBase*)*Module1.Curve2dArrayAt(GetImpObj(), (uint)Point2dCollection.CheckIndex(index, Count)));
      set => *OdArray.At<IntPtr>(GetImpObj(), Point2dCollection.CheckIndex(index, Count)) = value.UnmanagedObject;
    }

    public int Add(Curve2d value) => OdArray.Append(GetImpObj(), value.UnmanagedObject);
    public void Insert(int index, Curve2d value) => OdArray.InsertAt(GetImpObj(), Point2dCollection.CheckIndex(index, Count + 1), value.UnmanagedObject);
    public void RemoveAt(int index) => OdArray.RemoveAt<IntPtr>(GetImpObj(), Point2dCollection.CheckIndex(index, Count));
    public void Clear() => OdArray.SetSize(GetImpObj(), 0);

    public int IndexOf(Curve2d value)
    {
      for (int i = 0; i < Count; i++)
        if (*OdArray.At<IntPtr>(GetImpObj(), i) == value.UnmanagedObject)
          return i;
      return -1;
    }

    public bool Contains(Curve2d value) => IndexOf(value) >= 0;

    public void Remove(Curve2d value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    public void CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
        array.SetValue(this[i], index + i);
    }
  }

  public sealed unsafe partial class Curve3dCollection
  {
    public int Count => OdArray.Size(GetImpObj());

    public Curve3d this[int index]
    {
      get => Curve3d.Create((NativeObjectBase*)*Module1.Curve3dArrayAt(GetImpObj(), (uint)Point2dCollection.CheckIndex(index, Count)));
      set => *OdArray.At<IntPtr>(GetImpObj(), Point2dCollection.CheckIndex(index, Count)) = value.UnmanagedObject;
    }

    public int Add(Curve3d value) => OdArray.Append(GetImpObj(), value.UnmanagedObject);
    public void Insert(int index, Curve3d value) => OdArray.InsertAt(GetImpObj(), Point2dCollection.CheckIndex(index, Count + 1), value.UnmanagedObject);
    public void RemoveAt(int index) => OdArray.RemoveAt<IntPtr>(GetImpObj(), Point2dCollection.CheckIndex(index, Count));
    public void Clear() => OdArray.SetSize(GetImpObj(), 0);

    public int IndexOf(Curve3d value)
    {
      for (int i = 0; i < Count; i++)
        if (*OdArray.At<IntPtr>(GetImpObj(), i) == value.UnmanagedObject)
          return i;
      return -1;
    }

    public bool Contains(Curve3d value) => IndexOf(value) >= 0;

    public void Remove(Curve3d value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
        array.SetValue(this[i], index + i);
    }
  }

  public class DoubleCollection : IEnumerable
  {
    readonly List<double> m_items = new List<double>();

    public int Count => m_items.Count;

    public double this[int index]
    {
      get => m_items[index];
      set => m_items[index] = value;
    }

    public int Add(double value)
    {
      m_items.Add(value);
      return m_items.Count - 1;
    }

    public IEnumerator GetEnumerator() => new DoubleCollectionEnumerator(this);

    // Equal when both hold as many values and each pair differs by at most the tolerance.
    public static bool IsEqualTo(DoubleCollection a, DoubleCollection b, double tolerance)
    {
      if (a == null || b == null)
        return (object)a == b;
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
        if (Math.Abs(a[i] - b[i]) > tolerance)
          return false;
      return true;
    }
  }

  public class IntegerCollection : IEnumerable
  {
    readonly List<int> m_items = new List<int>();

    public virtual int Count => m_items.Count;
    public virtual int Capacity { get => m_items.Capacity; set => m_items.Capacity = value; }
    public virtual bool IsFixedSize => false;
    public virtual bool IsReadOnly => false;
    public virtual bool IsSynchronized => false;
    public virtual object SyncRoot => null;

    public virtual int this[int index]
    {
      get => m_items[index];
      set => m_items[index] = value;
    }

    public virtual int Add(int value)
    {
      m_items.Add(value);
      return m_items.Count - 1;
    }

    public virtual void AddRange(int[] range) => m_items.AddRange(range);
    public virtual void Clear() => m_items.Clear();
    public virtual void CopyTo(int[] array, int index) => m_items.CopyTo(array, index);
    public virtual void Insert(int index, int value) => m_items.Insert(index, value);
    public virtual void RemoveAt(int index) => m_items.RemoveAt(index);
    public virtual int[] ToArray() => m_items.ToArray();
    public virtual void TrimToSize() => m_items.TrimExcess();

    public IEnumerator GetEnumerator() => new IntegerCollectionEnumerator(this);
  }

  public class Int32Collection : IEnumerable
  {
    readonly List<int> m_items = new List<int>();

    public int Count => m_items.Count;
    public int this[int index] { get => m_items[index]; set => m_items[index] = value; }
    public IEnumerator GetEnumerator() => new Int32CollectionEnumerator(this);
  }

  public class UInt32Collection : IEnumerable
  {
    readonly List<uint> m_items = new List<uint>();

    public int Count => m_items.Count;
    public uint this[int index] { get => m_items[index]; set => m_items[index] = value; }
    public IEnumerator GetEnumerator() => new UInt32CollectionEnumerator(this);
  }

  public class IntPtrCollection : IEnumerable
  {
    readonly List<IntPtr> m_items = new List<IntPtr>();

    public int Count => m_items.Count;
    public IntPtr this[int index] { get => m_items[index]; set => m_items[index] = value; }
    public IEnumerator GetEnumerator() => new IntPtrCollectionEnumerator(this);
  }
}
