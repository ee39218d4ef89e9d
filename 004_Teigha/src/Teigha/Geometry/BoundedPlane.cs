/*
 * Managed wrapper for a native bounded plane that can be built from a raw native pointer and
 * intersected with a plane or another bounded plane. Each intersection overload reads
 * Tolerance.Global, passes it to the overload that takes a tolerance, and keeps this wrapper alive
 * until that call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeBoundedPlane")]
  public sealed partial class BoundedPlane : PlanarEntity
  {
    /// <summary>
    /// The returned pointer is only good while this wrapper stays reachable, and the KeepAlive here
    /// lasts only until this method returns.
    /// </summary>
    internal unsafe NativeBoundedPlaneStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (NativeBoundedPlaneStorage*) pointer;
    }

    internal BoundedPlane(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Converts the pointer to an IntPtr and hands it to the internal constructor.
    /// </summary>
    public static unsafe BoundedPlane Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new BoundedPlane(unmanagedPointer1);
    }

    public LineSegment3d IntersectWith(Plane plane)
    {
      Tolerance global = Tolerance.Global;
      LineSegment3d lineSegment3d = this.IntersectWith(plane, global);
      GC.KeepAlive(this);
      return lineSegment3d;
    }

    public LineSegment3d IntersectWith(BoundedPlane plane)
    {
      Tolerance global = Tolerance.Global;
      LineSegment3d lineSegment3d = this.IntersectWith(plane, global);
      GC.KeepAlive(this);
      return lineSegment3d;
    }
  }
}
