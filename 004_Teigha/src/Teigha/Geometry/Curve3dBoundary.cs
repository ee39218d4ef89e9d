/*
 * Managed side of native curve-boundary objects. CurveBoundaryData is a value bundle of matching
 * 2D and 3D curve arrays, an element count and two orientation flags. Position3d and CurveBoundary
 * wrap existing native pointers. CurveBoundary's Contour setter unpacks a CurveBoundaryData into a
 * single Set call. Each GetImpStoragePtr reads the unmanaged pointer and casts it to that
 * wrapper's native storage type.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public struct CurveBoundaryData
  {
    internal Curve2d[] curve2ds;
    internal Entity3d[] curve3ds;
    internal int numElements;
    internal bool orientation2d;
    internal bool orientation3d;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Delegates to IsEqualTo, so no tolerance is involved; a null or non-CurveBoundaryData
      // argument gives false.
      return obj is CurveBoundaryData && this.IsEqualTo((CurveBoundaryData) obj);
    }

    /// <summary>
    /// Returns the stored array itself, so changes the caller makes to its elements show up in this
    /// value.
    /// </summary>
    public Curve2d[] GetCurve2ds()
    {
      return this.curve2ds;
    }

    public Entity3d[] GetCurve3ds()
    {
      return this.curve3ds;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(CurveBoundaryData a)
    {
      // Arrays are compared by reference, so two values holding distinct arrays of identical
      // curves compare unequal. numElements takes no part in the comparison.
      return this.orientation3d == a.orientation3d && this.orientation2d == a.orientation2d && (this.curve3ds == a.curve3ds && this.curve2ds == a.curve2ds);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(CurveBoundaryData a, CurveBoundaryData b)
    {
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(CurveBoundaryData a, CurveBoundaryData b)
    {
      return !a.IsEqualTo(b);
    }

    public bool Orientation2d
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.orientation2d;
      }
    }

    public bool Orientation3d
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this.orientation3d;
      }
    }
  }
  [Wrapper("OdGePosition3d")]
  public sealed class Position3d : PointEntity3d
  {
    internal unsafe Position3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      // KeepAlive holds this wrapper reachable until the raw pointer has been read, so the
      // collector cannot reclaim it in between.
      GC.KeepAlive(this);
      return (Position3dStorage*) pointer;
    }

    private Position3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe Position3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new Position3d(unmanagedPointer1);
    }
  }
  [Wrapper("OdGeCurveBoundary")]
  public sealed partial class CurveBoundary : DisposableWrapper, ICloneable
  {
    internal unsafe CurveBoundaryWrapper* GetImpStoragePtr()
    {
      IntPtr unmanagedPointer = this.UnmanagedObject;
      void* pointer = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (CurveBoundaryWrapper*) pointer;
    }

    protected CurveBoundary(IntPtr unmanagedPointer)
      : base(unmanagedPointer, true)
    {
    }

    /// <summary>
    /// Wraps the given native pointer without copying the object; a null pointer yields a wrapper
    /// around IntPtr.Zero.
    /// </summary>
    public static unsafe CurveBoundary Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new CurveBoundary(unmanagedPointer1);
    }

    public CurveBoundaryData Contour
    {
      set
      {
        // The orientation arguments follow the same 3d-then-2d order as the curve arrays.
        this.Set(value.numElements, value.curve3ds, value.curve2ds, value.orientation3d, value.orientation2d);
      }
    }
  }
}
