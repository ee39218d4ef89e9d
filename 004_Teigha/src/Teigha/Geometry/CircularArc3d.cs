/*
 * Wraps a native 3D circular arc and adds overloads that supply Tolerance.Global to the
 * tolerance-taking methods. These cover closest points to a plane, tangents, intersections with
 * planes, lines and arcs, projected intersections and containment tests. The private constructor
 * leaves Create as the only outside entry point.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCircArc3d")]
  public sealed partial class CircularArc3d : Curve3d
  {
    internal unsafe CircularArcStorage3d* GetImpStoragePtr()
    {
      CircularArcStorage3d* ptr = (CircularArcStorage3d*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    /// <summary>
    /// Private, so instances are made only through Create.
    /// </summary>
    CircularArc3d(IntPtr unmanagedPointer) :
      base(unmanagedPointer)
    {
    }

    public unsafe static CircularArc3d Create(NativeObjectBase* unmanagedPointer)
    {
      return new CircularArc3d(new IntPtr(unmanagedPointer));
    }

    public Point3d[] ClosestPointToPlane(PlanarEntity plane)
    {
      // The global tolerance is read at call time and passed on unchanged.
      Tolerance tol = Tolerance.Global;
      var result = this.ClosestPointToPlane (plane, tol);
      GC.KeepAlive (this);
      return result;
    }
    public Line3d GetTangent(Point3d pointValue)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.GetTangent (pointValue, tol);
      GC.KeepAlive (this);
      return result;
    }
    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.IntersectWith (plane, tol);
      GC.KeepAlive (this);
      return result;
    }
    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.IntersectWith (line, tol);
      GC.KeepAlive (this);
      return result;
    }
    public Point3d[] IntersectWith(CircularArc3d arc)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.IntersectWith (arc, tol);
      GC.KeepAlive (this);
      return result;
    }
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
    {
      Tolerance tol = Tolerance.Global;
      // The projection direction is forwarded as given, with the global tolerance appended.
      var result = this.ProjectedIntersectWith (line, projectionDirection, tol);
      GC.KeepAlive (this);
      return result;
    }
    
    public bool IsInside(Point3d pointValue)
    {
      Tolerance tol = Tolerance.Global;
      // Containment is decided by the tolerance-taking overload, with Tolerance.Global as the
      // tolerance.
      var result = this.IsInside (pointValue, tol);
      GC.KeepAlive (this);
      return result;
    }
  }
}
