/*
 * Gives the abstract surface wrapper closest-point, distance, parameter, on-surface and closure
 * queries that need no tolerance. Each reads Tolerance.Global, forwards to the overload that takes
 * an explicit tolerance, and calls GC.KeepAlive(this) before returning.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeSurface")]
  public abstract partial class Surface : Entity3d
  {
    /// <summary>
    /// Typed pointer into the native surface storage; the caller must keep this wrapper reachable
    /// while using it.
    /// </summary>
    internal unsafe SurfaceStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (SurfaceStorage*) pointer;
    }

    internal Surface(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Returns a bare point, while GetClosestPointTo below returns a PointOnSurface for the same
    /// input.
    /// </summary>
    public Point3d ClosestPointTo(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      Point3d closestPoint = this.ClosestPointTo(point, global);
      GC.KeepAlive(this);
      return closestPoint;
    }

    public double DistanceTo(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      double num = this.DistanceTo(point, global);
      GC.KeepAlive(this);
      return num;
    }

    public PointOnSurface GetClosestPointTo(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      PointOnSurface closestPointTo = this.GetClosestPointTo(point, global);
      GC.KeepAlive(this);
      return closestPointTo;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInU()
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsClosedInU(global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInV()
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsClosedInV(global);
      GC.KeepAlive(this);
      return flag;
    }

    /// <summary>
    /// parameterPoint is written by the tolerance overload, alongside the flag it returns.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point, out Point2d parameterPoint)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsOn(point, out parameterPoint, global);
      GC.KeepAlive(this);
      return flag;
    }

    /// <summary>
    /// Maps a 3D point to a Point2d result, which the tolerance overload computes.
    /// </summary>
    public Point2d ParameterOf(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      Point2d point2 = this.ParameterOf(point, global);
      GC.KeepAlive(this);
      return point2;
    }
  }
}
