/*
 * Wraps a native 2D circular arc and adds convenience overloads. Each overload fills in
 * Tolerance.Global and forwards to the tolerance-taking method of the same name. Instances come
 * only from Create, because the constructor is private, and the native memory is viewed as
 * CircularArcStorage2d.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCircArc2d")]
  public sealed partial class CircularArc2d : Curve2d
  {
    internal unsafe CircularArcStorage2d* GetImpStoragePtr()
    {
      CircularArcStorage2d* ptr = (CircularArcStorage2d*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    /// <summary>
    /// Private, so Create is the only way outside this class to get an instance.
    /// </summary>
    CircularArc2d(IntPtr unmanagedPointer) :
      base(unmanagedPointer)
    {
    }

    public unsafe static CircularArc2d Create(NativeObjectBase* unmanagedPointer)
    {
      return new CircularArc2d(new IntPtr(unmanagedPointer));
    }

    public Line2d GetTangent (Point2d point)
    {
      // Tolerance.Global is read on every call, so later changes to the global tolerance affect
      // later calls.
      Tolerance tol = Tolerance.Global;
      var result = this.GetTangent (point, tol);
      GC.KeepAlive (this);
      return result;
    }

    public Point2d[] IntersectWith(LinearEntity2d line)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.IntersectWith (line, tol);
      GC.KeepAlive (this);
      return result;
    }
    public Point2d[] IntersectWith(CircularArc2d arc)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.IntersectWith (arc, tol);
      GC.KeepAlive (this);
      return result;
    }
    public bool IsInside(Point2d point)
    {
      Tolerance tol = Tolerance.Global;
      var result = this.IsInside (point, tol);
      GC.KeepAlive (this);
      return result;
    }

  }
}
