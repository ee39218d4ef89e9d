/*
 * Base wrapper for native 2D spline curves: it exposes the held pointer as spline storage and
 * gives GetContinuityAtKnot a default tolerance.
 */
using System;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeSplineEnt2d")]
  public unsafe abstract partial class SplineEntity2d : Curve2d
  {
    internal SplineEntity2dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      GC.KeepAlive(this);
      return (SplineEntity2dStorage*)ret;
    }

    private protected SplineEntity2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Uses Tolerance.Global and returns whatever the tolerance overload returns for that knot
    /// index.
    /// </summary>
    public int GetContinuityAtKnot(int index) { var tol = Tolerance.Global; int __ret = this.GetContinuityAtKnot(index, tol); GC.KeepAlive(this); return __ret; }
  }
}
