/*
 * Managed wrappers for native 3D curve, point-entity, spline and intersector classes, plus
 * Curve3dCollection and its enumerator. Each wrapper holds an unmanaged pointer: GetImpStoragePtr
 * casts it to the native storage type, and Create builds a wrapper around an existing pointer. The
 * Curve properties of OffsetCurve3d and PointOnCurve3d allocate a fresh 32-byte native wrapper
 * around the curve pointer and pass it to Curve3d.Create, freeing the block if construction
 * throws. Curve3dCollection serves the non-generic IList by casting object arguments to Curve3d,
 * and it clears itself before deleting its native array.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeOffsetCurve3d")]
  public sealed partial class OffsetCurve3d : Curve3d
  {
    internal unsafe OffsetCurve3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      // The pointer is read before KeepAlive, so the wrapper cannot be collected while the pointer
      // is being extracted.
      GC.KeepAlive(this);
      return (OffsetCurve3dStorage*) pointer;
    }

    private OffsetCurve3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe OffsetCurve3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new OffsetCurve3d(unmanagedPointer1);
    }

    public unsafe Curve3d Curve
    {
      get
      {
        // Asks the native offset curve for its base curve pointer; a new managed wrapper is built
        // on every access.
        OdGeCurve3d* curve = Module1.OffsetCurve3dCurve(this.GetImpObj());
        // If this allocation returns null, construction is skipped and Create receives a null
        // pointer.
        Curve3dWrapper* storage = (Curve3dWrapper*) Module1.@new(32ul);
        Curve3dWrapper* wrapper = null;
        try
        {
          if (storage != null)
            wrapper = Module1.Curve3dWrapperConstruct(storage, curve, false);
        }
        catch
        {
          // Releases the raw 32-byte block when construction throws, so it does not leak, then
          // rethrows.
          Module1.delete((void*) storage, 32ul);
          throw;
        }
        Curve3d curve3d = Curve3d.Create((NativeObjectBase*) wrapper);
        GC.KeepAlive(this);
        return curve3d;
      }
    }
  }
  [Wrapper("OdGePointEnt3d")]
  public abstract class PointEntity3d : Entity3d
  {
    internal unsafe PointEntity3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (PointEntity3dStorage*) pointer;
    }

    internal PointEntity3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
  [Wrapper("OdGePointOnCurve3d")]
  public sealed partial class PointOnCurve3d : PointEntity3d
  {
    internal unsafe PointOnCurve3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (PointOnCurve3dStorage*) pointer;
    }

    internal PointOnCurve3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe PointOnCurve3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new PointOnCurve3d(unmanagedPointer1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsSingular()
    {
      // Reads Tolerance.Global now and forwards to the overload that takes an explicit tolerance.
      Tolerance global = Tolerance.Global;
      bool flag = this.IsSingular(global);
      GC.KeepAlive(this);
      return flag;
    }

    public unsafe Curve3d Curve
    {
      get
      {
        // Same wrapping as OffsetCurve3d.Curve: each access yields a distinct managed Curve3d over
        // the native curve pointer.
        OdGeCurve3d* curve = Module1.PointOnCurve3dCurve(this.GetImpObj());
        Curve3dWrapper* storage = (Curve3dWrapper*) Module1.@new(32ul);
        Curve3dWrapper* wrapper = null;
        try
        {
          if (storage != null)
            wrapper = Module1.Curve3dWrapperConstruct(storage, curve, false);
        }
        catch
        {
          Module1.delete((void*) storage, 32ul);
          throw;
        }
        Curve3d curve3d = Curve3d.Create((NativeObjectBase*) wrapper);
        GC.KeepAlive(this);
        return curve3d;
      }
    }

    public unsafe double Parameter
    {
      get
      {
        // The value comes from the native object on every read; nothing is cached.
        double local = Module1.PointOnCurve3dParameter(this.GetImpObj());
        GC.KeepAlive(this);
        return local;
      }
    }
  }
  [Wrapper("OdGeSurfaceCurve2dTo3d")]
  public sealed class SurfaceCurve2dTo3d : Curve3d
  {
    internal unsafe SurfaceCurve2dTo3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (SurfaceCurve2dTo3dStorage*) pointer;
    }

    private SurfaceCurve2dTo3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe SurfaceCurve2dTo3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new SurfaceCurve2dTo3d(unmanagedPointer1);
    }
  }
  [Wrapper("OdGeEllipArc3d")]
  public sealed partial class EllipticalArc3d : Curve3d
  {
    internal unsafe OdGeEllipArc3d* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGeEllipArc3d*) pointer;
    }

    private protected EllipticalArc3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe EllipticalArc3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new EllipticalArc3d(unmanagedPointer1);
    }

    public Point3d[] ClosestPointToPlane(PlanarEntity plane)
    {
      // Convenience overloads in this class read Tolerance.Global at call time, so changing that
      // global alters later results.
      Tolerance global = Tolerance.Global;
      Point3d[] pointArray = this.ClosestPointToPlane(plane, global);
      GC.KeepAlive(this);
      return pointArray;
    }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      // Plane overload. The line overload below forwards the same way with Tolerance.Global.
      Tolerance global = Tolerance.Global;
      Point3d[] pointArray = this.IntersectWith(plane, global);
      GC.KeepAlive(this);
      return pointArray;
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] pointArray = this.IntersectWith(line, global);
      GC.KeepAlive(this);
      return pointArray;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCircular()
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsCircular(global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsInside(Point3d pointValue)
    {
      // Forwards the point with Tolerance.Global; the result is marshalled back as a one-byte
      // value, as the MarshalAs attribute requires.
      Tolerance global = Tolerance.Global;
      bool flag = this.IsInside(pointValue, global);
      GC.KeepAlive(this);
      return flag;
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      // projectionDirection is passed through unchanged, next to the global tolerance.
      Tolerance global = Tolerance.Global;
      Point3d[] pointArray = this.ProjectedIntersectWith(line, projectionDirection, global);
      GC.KeepAlive(this);
      return pointArray;
    }
  }
  [Wrapper("OdGeExternalCurve3d")]
  public sealed class ExternalCurve3d : Curve3d
  {
    internal unsafe ExternalCurve3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (ExternalCurve3dStorage*) pointer;
    }

    private protected ExternalCurve3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe ExternalCurve3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new ExternalCurve3d(unmanagedPointer1);
    }
  }
}

namespace Teigha.Geometry
{
  [Wrapper("OdGeCubicSplineCurve3d")]
  public sealed class CubicSplineCurve3d : SplineEntity3d
  {
    internal unsafe CubicSplineCurve3dWrapper* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (CubicSplineCurve3dWrapper*) pointer;
    }

    private CubicSplineCurve3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe CubicSplineCurve3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new CubicSplineCurve3d(unmanagedPointer1);
    }
  }
  [Wrapper("OdGeCurveCurveInt3d")]
  public sealed partial class CurveCurveIntersector3d : Entity3d
  {
    internal unsafe OdGeCurveCurveInt3d* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGeCurveCurveInt3d*) pointer;
    }

    internal CurveCurveIntersector3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe CurveCurveIntersector3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new CurveCurveIntersector3d(unmanagedPointer1);
    }

    public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal)
    {
      // Forwards both curves, their parameter intervals and the plane normal, with
      // Tolerance.Global added as the last argument.
      Tolerance global = Tolerance.Global;
      this.Set(curve1, curve2, range1, range2, planeNormal, global);
      GC.KeepAlive(this);
    }

    public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal)
    {
      // Overload without parameter ranges; the tolerance is still read from Tolerance.Global at
      // call time.
      Tolerance global = Tolerance.Global;
      this.Set(curve1, curve2, planeNormal, global);
      GC.KeepAlive(this);
    }
  }

  public sealed partial class Curve3dCollection : DisposableWrapper, System.Collections.IList
  {
    internal unsafe NativeCurve3dArray* GetImpObj()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (NativeCurve3dArray*) pointer;
    }

    internal unsafe NativeCurve3dArray* GetImpObj2()
    {
      // Plain alias of GetImpObj that returns the same pointer.
      return this.GetImpObj();
    }

    internal Curve3dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // Clear runs first, so the elements are removed through the collection's own logic before
      // the native array itself is destroyed.
      this.Clear();
      NativeCurve3dArray* array = this.GetImpObj();
      // A collection whose pointer is already zero skips destruction and freeing.
      if (array != null)
      {
        // Destructs the array and then frees its 8-byte block. Freeing first would leave the
        // destructor working on released memory.
        Module1.Curve3dArrayDestruct(array);
        Module1.delete((void*) array, 8ul);
      }
      GC.KeepAlive(this);
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      // Returns a new index-based enumerator on each call; it reads Count live, so it sees changes
      // made during iteration.
      return new Curve3dCollectionEnumerator(this);
    }

    int System.Collections.IList.Add(object value)
    {
      // The non-generic IList members cast object to Curve3d: a value of the wrong type throws
      // InvalidCastException, while null passes through as a null Curve3d.
      return this.Add((Curve3d) value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool System.Collections.IList.Contains(object value)
    {
      return this.Contains((Curve3d) value);
    }

    int System.Collections.IList.IndexOf(object value)
    {
      return this.IndexOf((Curve3d) value);
    }

    void System.Collections.IList.Insert(int index, object value)
    {
      // Insert and Remove forward the same way, with the same cast behavior on values of the wrong
      // type.
      this.Insert(index, (Curve3d) value);
    }

    void System.Collections.IList.Remove(object value)
    {
      this.Remove((Curve3d) value);
    }

    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Reports a growable list; IsReadOnly below reports it as writable.
        return false;
      }
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    bool System.Collections.ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Reports no built-in synchronization, so callers that share the collection across threads
        // must coordinate access themselves.
        return false;
      }
    }

    object System.Collections.IList.this[int index]
    {
      get
      {
        // Goes through the typed indexer, so the boxed result is a Curve3d. The setter casts by
        // the same rules as Add.
        return this[index];
      }
      set
      {
        this[index] = (Curve3d) value;
      }
    }

    object System.Collections.ICollection.SyncRoot
    {
      get
      {
        return null;
      }
    }
  }
  
  /// <summary>
  /// Same design as Curve2dCollectionEnumerator, but for 3D curves: the position is -1 before the
  /// first MoveNext.
  /// </summary>
  internal class Curve3dCollectionEnumerator : System.Collections.IEnumerator
  {
    private Curve3dCollection m_col;
    private int m_i;

    protected internal Curve3dCollectionEnumerator(Curve3dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Increments first, then compares with the live Count, so on an empty collection the first
      // call returns false.
      ++m_i;
      bool flag = m_i < m_col.Count;
      GC.KeepAlive(this);
      return flag;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual unsafe object Current
    {
      get
      {
        // This guard makes Current throw InvalidOperationException for any m_i outside 0 to
        // Count-1, including before the first MoveNext.
        if (this.m_i >= 0 && this.m_i < this.m_col.Count)
        {
          // Dereferences the array slot to get the native curve pointer at m_i.
          OdGeCurve3d* curve = *(OdGeCurve3d**) Module1.Curve3dArrayAt(this.m_col.GetImpObj(), (uint) this.m_i);
          // Allocates a new 32-byte storage block on every read; false is the last argument to the
          // construct call.
          Curve3dWrapper* storage = (Curve3dWrapper*) Module1.@new(32ul);
          Curve3dWrapper* wrapper = null;
          try
          {
            if (storage != null)
              wrapper = Module1.Curve3dWrapperConstruct(storage, curve, false);
          }
          catch
          {
            // Frees the block if the constructor throws, then rethrows the exception unchanged.
            Module1.delete((void*) storage, 32ul);
            throw;
          }
          // Wraps the storage in a new Curve3d, so repeated reads at the same index give separate
          // objects.
          Curve3d curve3d = Curve3d.Create((NativeObjectBase*) wrapper);
          GC.KeepAlive(this);
          return curve3d;
        }
        throw new InvalidOperationException();
      }
    }
  }
}
