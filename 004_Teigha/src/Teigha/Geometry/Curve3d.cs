/*
 * Gives the abstract 3D curve wrapper overloads that need no tolerance, covering area, projection,
 * parameter lookup, offsets and the closed, coplanar, degenerate, linear, on-curve and planar
 * tests. Each one reads Tolerance.Global, passes it to the matching overload that takes a
 * tolerance, and calls GC.KeepAlive(this) before returning. GetNewSamplePoints is the one
 * exception: it forwards to GetSamplePoints, which takes no tolerance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCurve3d")]
  public abstract partial class Curve3d : Entity3d
  {
    /// <summary>
    /// Reads the unmanaged handle as the native curve storage. The KeepAlive covers only this
    /// method, so a caller that goes on using the pointer must keep the wrapper reachable itself.
    /// </summary>
    internal unsafe Curve3dWrapper* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (Curve3dWrapper*) pointer;
    }

    /// <summary>
    /// The handle goes unchanged to Entity3d.
    /// </summary>
    internal Curve3d(IntPtr nativeObject)
      : base(nativeObject)
    {
    }

    public double GetArea(double startingParameter, double endingParameter)
    {
      // The global tolerance is read once and passed explicitly, so the area between the two
      // parameters uses whatever default is in force when the call is made.
      Tolerance global = Tolerance.Global;
      double area = this.GetArea(startingParameter, endingParameter, global);
      // Keeps the wrapper reachable until the call that depends on its unmanaged object has
      // returned, so it cannot be collected part-way through. Every tolerance-defaulting overload
      // below ends with the same step.
      GC.KeepAlive(this);
      return area;
    }

    public PointOnCurve3d GetNormalPoint(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      PointOnCurve3d normalPoint = this.GetNormalPoint(point, global);
      GC.KeepAlive(this);
      return normalPoint;
    }

    public Entity3d GetOrthoProjectEntity(Plane projectionPlane)
    {
      Tolerance global = Tolerance.Global;
      Entity3d projectEntity = this.GetOrthoProjectEntity(projectionPlane, global);
      GC.KeepAlive(this);
      return projectEntity;
    }

    public double GetParameterOf(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      double parameterOf = this.GetParameterOf(point, global);
      GC.KeepAlive(this);
      return parameterOf;
    }

    public PointOnCurve3d GetProjectedClosestPointTo(
      Point3d point,
      Vector3d projectDirection)
    {
      Tolerance global = Tolerance.Global;
      PointOnCurve3d pointOnCurve3d = this.GetProjectedClosestPointTo(point, projectDirection, global);
      GC.KeepAlive(this);
      return pointOnCurve3d;
    }

    /// <summary>
    /// Returns an array, not a single point; the tolerance overload decides its length.
    /// </summary>
    public PointOnCurve3d[] GetProjectedClosestPointTo(
      Curve3d curve3d,
      Vector3d projectDirection)
    {
      Tolerance global = Tolerance.Global;
      PointOnCurve3d[] onCurve3d = this.GetProjectedClosestPointTo(curve3d, projectDirection, global);
      GC.KeepAlive(this);
      return onCurve3d;
    }

    public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection)
    {
      Tolerance global = Tolerance.Global;
      Entity3d projectedEntity = this.GetProjectedEntity(projectionPlane, projectDirection, global);
      GC.KeepAlive(this);
      return projectedEntity;
    }

    /// <summary>
    /// Passes the range and chord height unchanged to GetSamplePoints, and unlike the methods
    /// around it takes no tolerance.
    /// </summary>
    public PointOnCurve3d[] GetNewSamplePoints(
      double fromParameter,
      double toParameter,
      double chordHeight)
    {
      return this.GetSamplePoints(fromParameter, toParameter, chordHeight);
    }

    /// <summary>
    /// Returns an array because the result can be more than one curve; extensionType is passed
    /// through unchanged.
    /// </summary>
    public Curve3d[] GetTrimmedOffset(
      double distance,
      Vector3d planeNormal,
      OffsetCurveExtensionType extensionType)
    {
      Tolerance global = Tolerance.Global;
      Curve3d[] trimmedOffset = this.GetTrimmedOffset(distance, planeNormal, extensionType, global);
      GC.KeepAlive(this);
      return trimmedOffset;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosed()
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsClosed(global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCoplanarWith(Curve3d curve3d, out Plane plane)
    {
      Tolerance global = Tolerance.Global;
      // The tolerance overload assigns plane, and the flag tells whether the two curves were
      // judged coplanar.
      bool flag = this.IsCoplanarWith(curve3d, out plane, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsDegenerate(out Entity3d result)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsDegenerate(out result, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsLinear(out Line3d line)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsLinear(out line, global);
      GC.KeepAlive(this);
      return flag;
    }

    /// <summary>
    /// Of the three IsOn forms, only this one also returns value, which the tolerance overload
    /// writes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point, out double value)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsOn(point, out value, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(double value)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsOn(value, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsOn(point, global);
      GC.KeepAlive(this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPlanar(out Plane plane)
    {
      Tolerance global = Tolerance.Global;
      bool flag = this.IsPlanar(out plane, global);
      GC.KeepAlive(this);
      return flag;
    }
  }
}
