/*
 * Managed wrappers for several native 2D geometry classes, plus the enumerator for
 * Curve2dCollection. Each wrapper has a GetImpStoragePtr that casts its unmanaged pointer to its
 * own storage type, and most have a static Create that wraps an existing native pointer. Overloads
 * that take no tolerance read Tolerance.Global and forward to the overload that takes one. The
 * enumerator walks the collection by index and builds a fresh Curve2d wrapper on every read of
 * Current.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeEllipArc2d")]
  public sealed partial class EllipticalArc2d : Curve2d
  {
    internal unsafe OdGeEllipArc2d* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      // Reading UnmanagedObject before KeepAlive stops the collector from reclaiming this wrapper
      // before the raw pointer has been extracted.
      GC.KeepAlive(this);
      return (OdGeEllipArc2d*) pointer;
    }

    private protected EllipticalArc2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe EllipticalArc2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new EllipticalArc2d(unmanagedPointer1);
    }

    public Point2d[] IntersectWith(LinearEntity2d line)
    {
      // Tolerance.Global is read on each call, so a later change to it affects later results.
      Tolerance global = Tolerance.Global;
      Point2d[] pointArray = this.IntersectWith(line, global);
      // Keeps this wrapper reachable until the native intersection call has returned.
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
    public bool IsInside(Point2d point)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsInside(point, global);
      GC.KeepAlive(this);
      return flag;
    }
  }
  [Wrapper("OdGeExternalCurve2d")]
  public sealed class ExternalCurve2d : Curve2d
  {
    internal unsafe ExternalCurve2dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (ExternalCurve2dStorage*) pointer;
    }

    private protected ExternalCurve2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe ExternalCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new ExternalCurve2d(unmanagedPointer1);
    }
  }
  [Wrapper("OdGeOffsetCurve2d")]
  public sealed class OffsetCurve2d : Curve2d
  {
    internal unsafe OffsetCurve2dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OffsetCurve2dStorage*) pointer;
    }

    protected internal OffsetCurve2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe OffsetCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new OffsetCurve2d(unmanagedPointer1);
    }

    public Curve2d Curve
    {
      get
      {
        return null;
      }
    }
  }
  [Wrapper("OdGePointEnt2d")]
  public abstract class PointEntity2d : Entity2d
  {
    internal unsafe PointEntity2dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (PointEntity2dStorage*) pointer;
    }

    internal PointEntity2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
  [Wrapper("OdGePointOnCurve2d")]
  public sealed partial class PointOnCurve2d : PointEntity2d
  {
    internal unsafe PointOnCurve2dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (PointOnCurve2dStorage*) pointer;
    }

    protected internal PointOnCurve2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe PointOnCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new PointOnCurve2d(unmanagedPointer1);
    }

    public Curve2d Curve
    {
      get
      {
        return null;
      }
    }

    public unsafe double Parameter
    {
      get
      {
        // Reads the parameter straight from the native object on each access; nothing is cached on
        // the managed side.
        double local = Module1.PointOnCurve2dParameter(this.GetImpObj());
        GC.KeepAlive(this);
        return local;
      }
    }
  }
}

namespace Teigha.Geometry
{
  [Wrapper("OdGeCubicSplineCurve2d")]
  public sealed class CubicSplineCurve2d : SplineEntity2d
  {
    internal unsafe CubicSplineCurve2dWrapper* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (CubicSplineCurve2dWrapper*) pointer;
    }

    private CubicSplineCurve2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe CubicSplineCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new CubicSplineCurve2d(unmanagedPointer1);
    }
  }
  [Wrapper("OdGeCurveCurveInt2d")]
  public sealed partial class CurveCurveIntersector2d : Entity2d
  {
    internal unsafe OdGeCurveCurveInt2d* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGeCurveCurveInt2d*) pointer;
    }

    public static unsafe CurveCurveIntersector2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new CurveCurveIntersector2d(unmanagedPointer1);
    }

    public CurveCurveIntersector2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Range overload: forwards both curves and their parameter intervals, with the global
    /// tolerance added as the last argument.
    /// </summary>
    public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2)
    {
      Tolerance global = Tolerance.Global;
      this.Set(curve1, curve2, range1, range2, global);
      GC.KeepAlive(this);
    }

    public void Set(Curve2d curve1, Curve2d curve2)
    {
      Tolerance global = Tolerance.Global;
      this.Set(curve1, curve2, global);
      GC.KeepAlive(this);
    }

    public Curve2d Curve1
    {
      get
      {
        return null;
      }
    }

    public Curve2d Curve2
    {
      get
      {
        return null;
      }
    }
  }
  
  
  /// <summary>
  /// Index-based enumerator. m_i starts at -1, so Current is invalid until the first MoveNext.
  /// </summary>
  internal class Curve2dCollectionEnumerator : System.Collections.IEnumerator
  {
    private Curve2dCollection m_col;
    private int m_i;

    protected internal Curve2dCollectionEnumerator(Curve2dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Increments before the bound check, so past the end each further call keeps raising m_i and
      // returns false. Count is re-read on every call. With Count 2, three calls return true,
      // true, false.
      ++m_i;
      bool flag = m_i < m_col.Count;
      GC.KeepAlive(this);
      return flag;
    }

    public virtual void Reset()
    {
      // Rewinds to before the first element, so the next MoveNext lands on index 0.
      m_i = -1;
    }

    public virtual unsafe object Current
    {
      get
      {
        // Before the first MoveNext, or past the end, this throws InvalidOperationException
        // instead of reading native memory.
        if (this.m_i >= 0 && this.m_i < this.m_col.Count)
        {
          // Fetches the native curve pointer stored in the array slot at m_i.
          OdGeCurve2d* curve = *(OdGeCurve2d**) Module1.Curve2dArrayAt(this.m_col.GetImpObj(), (uint) this.m_i);
          // Allocates 32 bytes of native memory for a storage object that will wrap the curve;
          // false is passed as the last argument to the construct call.
          CurveStorage2d* storage = (CurveStorage2d*) Module1.@new(32ul);
          CurveStorage2d* wrapper = null;
          try
          {
            // If the allocation returned null, wrapper stays null and Create receives a null
            // pointer.
            if (storage != null)
              wrapper = Module1.CurveStorage2dConstruct(storage, curve, false);
          }
          catch
          {
            // Frees the raw block if construction throws, then rethrows so the caller sees the
            // original exception.
            Module1.delete((void*) storage, 32ul);
            throw;
          }
          // Each read of Current creates a new managed wrapper, so two reads at the same position
          // return distinct objects.
          Curve2d curve2d = Curve2d.Create((NativeObjectBase*) wrapper);
          GC.KeepAlive(this);
          return curve2d;
        }
        throw new InvalidOperationException();
      }
    }
  }
}
