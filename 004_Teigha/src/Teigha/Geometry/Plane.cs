/*
 * Sealed wrapper for a native plane. It is built from a raw pointer, can be intersected with a
 * plane or a bounded plane under the global tolerance, and can be redefined in place from four
 * coefficients.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGePlane")]
  public sealed partial class Plane : PlanarEntity
  {
    internal unsafe PlaneStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (PlaneStorage*) pointer;
    }

    internal Plane(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe Plane Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new Plane(unmanagedPointer1);
    }

    /// <summary>
    /// Intersecting with a plane gives a Line3d, while the BoundedPlane overload below gives a
    /// LineSegment3d; both use Tolerance.Global.
    /// </summary>
    public Line3d IntersectWith(Plane otherPlane)
    {
      Tolerance global = Tolerance.Global;
      Line3d line3d = this.IntersectWith(otherPlane, global);
      GC.KeepAlive(this);
      return line3d;
    }

    public LineSegment3d IntersectWith(BoundedPlane boundPlane)
    {
      Tolerance global = Tolerance.Global;
      LineSegment3d lineSegment3d = this.IntersectWith(boundPlane, global);
      GC.KeepAlive(this);
      return lineSegment3d;
    }

    /// <summary>
    /// Passes the four numbers unchanged to the native set routine, which changes this plane in
    /// place instead of creating a new wrapper.
    /// </summary>
    public unsafe void Set(double a, double b, double c, double d)
    {
      Module1.OdGePlane_set(this.GetImpObj(), a, b, c, d);
      GC.KeepAlive(this);
    }
  }
}
