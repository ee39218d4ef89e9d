/*
 * Wraps a native sphere as a managed Surface, reached through the pointer in UnmanagedObject.
 * Instances are created only through Create, because the constructor is private. The parameterless
 * IntersectWith and IsClosed read Tolerance.Global and forward to their overloads that take a
 * tolerance.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeSphere")]
  public sealed partial class Sphere : Surface
  {
    internal new unsafe SphereStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (SphereStorage*)p0;
    }

    private Sphere(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new Sphere Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new Sphere(ptr);
    }
#pragma warning restore 1591

    #region Method wrappers

  public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tol = Tolerance.Global;

      // Tolerance.Global is read at call time, so changing it affects which points later calls
      // report.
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
