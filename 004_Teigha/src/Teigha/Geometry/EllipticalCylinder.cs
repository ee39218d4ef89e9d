/*
 * Wraps a native elliptical cylinder surface as a managed Surface. GetImpStoragePtr reinterprets
 * the pointer in UnmanagedObject as the cylinder's storage type. Instances come only from Create.
 * IntersectWith and IsClosed without a tolerance fill in Tolerance.Global and forward to their
 * overloads.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeEllipCylinder")]
  public sealed partial class EllipticalCylinder : Surface
  {
    internal new unsafe EllipticalCylinderImp* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (EllipticalCylinderImp*)p0;
    }

    private EllipticalCylinder(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new EllipticalCylinder Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new EllipticalCylinder(ptr);
    }
#pragma warning restore 1591

    #region Method wrappers

  public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tol = Tolerance.Global;

      // The global tolerance is read at call time rather than captured, so a later change to it
      // affects the next call.
      Point3d[] ret = IntersectWith(linearEntity, tol);
      GC.KeepAlive(this);
      return ret;
    }

  public new bool IsClosed()
    {
      Tolerance tol = Tolerance.Global;

      bool ret = IsClosed(tol);
      GC.KeepAlive(this);
      return ret;
    }


    #endregion
  }
}
