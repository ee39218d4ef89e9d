/*
 * Gives planar surfaces closest-point, intersection, coplanar, parallel and perpendicular queries
 * that need no tolerance. Each forwards to its explicit-tolerance overload with Tolerance.Global
 * and keeps the wrapper alive until that call returns. Equals is overridden so that two planar
 * entities count as equal when they are coplanar under the global tolerance, not when they are the
 * same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {
    /// <summary>
    /// Typed view of the native handle; whoever holds the pointer must keep this wrapper reachable.
    /// </summary>
    internal unsafe PlanarEntityStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (PlanarEntityStorage*) pointer;
    }

    /// <summary>
    /// Because it is private protected, only derived classes in this assembly can construct it.
    /// </summary>
    private protected PlanarEntity(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] planarEntity = this.ClosestPointToLinearEntity(line, global);
      GC.KeepAlive(this);
      return planarEntity;
    }

    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] planarEntity = this.ClosestPointToPlanarEntity(otherPlane, global);
      GC.KeepAlive(this);
      return planarEntity;
    }

    /// <summary>
    /// The same question as LinearEntity3d.IntersectWith(PlanarEntity), asked from the plane's
    /// side; both return an array of points.
    /// </summary>
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance global = Tolerance.Global;
      Point3d[] array = this.IntersectWith(linearEntity, global);
      GC.KeepAlive(this);
      return array;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsCoplanarTo(otherPlanarEntity, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity otherPlanarEntity)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsParallelTo(otherPlanarEntity, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d linearEntity)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsParallelTo(linearEntity, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity linearEntity)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsPerpendicularTo(linearEntity, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d linearEntity)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsPerpendicularTo(linearEntity, global);
      GC.KeepAlive(this);
      return flag;
    }

    /// <summary>
    /// A null or non-PlanarEntity argument returns false without any native call. Otherwise the
    /// answer is the tolerance-free IsCoplanarTo, so Tolerance.Global applies. Example: obj is a
    /// Line3d, the as-cast gives null, and the method returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool Equals(object obj)
    {
      PlanarEntity planarEntity = obj as PlanarEntity;
      if ((DisposableWrapper) planarEntity == (DisposableWrapper) null)
      {
        GC.KeepAlive(this);
        return false;
      }
      return this.IsCoplanarTo(planarEntity);
    }
  }
}
