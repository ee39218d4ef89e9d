/*
 * Gives linear 3D entities overloads that need no tolerance, covering intersection, overlap,
 * projected intersection and the colinear, on-plane, parallel and perpendicular tests. Each reads
 * Tolerance.Global, forwards to its explicit-tolerance twin, and calls GC.KeepAlive(this) before
 * returning. The argument type chooses the overload: a PlanarEntity argument runs the plane test,
 * and a LinearEntity3d argument runs the line test.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLinearEnt3d")]
  public abstract partial class LinearEntity3d : Curve3d
  {
    /// <summary>
    /// Typed pointer into the native linear-entity storage, valid only while the caller keeps this
    /// wrapper reachable.
    /// </summary>
    internal unsafe LinearEntity3dStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (LinearEntity3dStorage*) pointer;
    }

    internal LinearEntity3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// The result is an array whose length the tolerance overload decides, so callers should not
    /// assume it holds exactly one point.
    /// </summary>
    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] array = this.IntersectWith(plane, global);
      GC.KeepAlive(this);
      return array;
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] array = this.IntersectWith(line, global);
      GC.KeepAlive(this);
      return array;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsColinearTo(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsColinearTo(line, global);
      GC.KeepAlive(this);
      return flag;
    }

    /// <summary>
    /// Takes a Plane specifically, not any PlanarEntity as the parallel and perpendicular tests
    /// below do.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Plane plane)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsOn(plane, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity plane)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsParallelTo(plane, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsParallelTo(line, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity plane)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsPerpendicularTo(plane, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsPerpendicularTo(line, global);
      GC.KeepAlive(this);
      return flag;
    }

    /// <summary>
    /// Returns the shared part as another linear entity; the tolerance overload sets its concrete
    /// type.
    /// </summary>
    public LinearEntity3d Overlap(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      LinearEntity3d linearEntity3d = this.Overlap(line, global);
      GC.KeepAlive(this);
      return linearEntity3d;
    }

    /// <summary>
    /// projectionDirection is passed through with the line, and the tolerance overload computes the
    /// points.
    /// </summary>
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] point3dArray = this.ProjectedIntersectWith(line, projectionDirection, global);
      GC.KeepAlive(this);
      return point3dArray;
    }
  }
}
