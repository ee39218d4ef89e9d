/*
 * Base wrapper for native 3D spline curves: it exposes the held pointer as spline storage and
 * gives GetContinuityAtKnot a default tolerance.
 */
using System;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  #region Native API

  [Wrapper("OdGeSplineEnt3d")]
  public unsafe abstract partial class SplineEntity3d : Curve3d
  {
    internal SplineEntity3dStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      GC.KeepAlive(this);
      return (SplineEntity3dStorage*)ret;
    }

    protected SplineEntity3d(IntPtr nativeObject) : base(nativeObject)
    {
    }

    #region SplineEntity3d Members

    /// <summary>
    /// Uses Tolerance.Global and returns the tolerance overload's result for knot i, keeping the
    /// wrapper alive until the call ends.
    /// </summary>
    public int GetContinuityAtKnot(int i) { var tol = Tolerance.Global; int __ret = this.GetContinuityAtKnot(i, tol); GC.KeepAlive(this); return __ret; }
    #endregion
  }

  #endregion
}
