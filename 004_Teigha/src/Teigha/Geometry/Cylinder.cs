/*
 * Wraps a native cylinder surface as a managed Surface and reads its data through the pointer held
 * in UnmanagedObject. The constructor is private, so instances come only from Create. The
 * parameterless IntersectWith and IsClosed read Tolerance.Global and pass it to their overloads
 * that take a tolerance.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeCylinder")]
  public sealed partial class Cylinder : Surface
  {
    internal new unsafe CylinderImp* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so the GC cannot collect it
      // partway through the call.
      GC.KeepAlive(this);
      return (CylinderImp*)p0;
    }

    private Cylinder(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new Cylinder Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new Cylinder(ptr);
    }
#pragma warning restore 1591

    #region Method wrappers

  public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tol = Tolerance.Global;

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
