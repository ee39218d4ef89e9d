/*
 * Wraps a native NURBS surface geometry object. Create builds a wrapper around an existing native
 * pointer, and GetImpStoragePtr reads the held pointer as the surface's storage type. The Set
 * overload without a tolerance forwards every argument to the full Set along with
 * Tolerance.Global.
 */
using System;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  #region Native API

  [Wrapper("OdGeNurbSurface")]
  public sealed partial class NurbSurface : Surface
  {
    internal unsafe NurbSurfaceStorage* GetImpStoragePtr()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      GC.KeepAlive(this);
      return (NurbSurfaceStorage*)ret;
    }

    private protected NurbSurface(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }
    
    /// <summary>
    /// Creates a managed wrapper for the given native object.
    /// </summary>
    public static unsafe NurbSurface Create(NativeObjectBase* unmanagedPointer)
    {
      // Each call builds a new wrapper object; no existing wrapper for the same pointer is looked
      // up.
      return new NurbSurface(new IntPtr((void*)unmanagedPointer));
    }

    #region Member Functions

    /// <summary>
    /// Parameters go through unchanged in the same order, followed by the global tolerance.
    /// </summary>
    public void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV)
    {
      var tol = Tolerance.Global;
      this.Set(degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV, controlPoints, weights, knotsInU, knotsInV, tol);
      // KeepAlive holds the wrapper until the full Set has returned.
      GC.KeepAlive(this);
    }

    #endregion

  }

  #endregion
}
