/*
 * Wraps a native elliptical cone surface as a managed Surface, reached through the pointer in
 * UnmanagedObject. Instances are created only through Create, and the parameterless IsClosed
 * supplies Tolerance.Global.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeEllipCone")]
  public sealed partial class EllipticalCone : Surface
  {
    internal new unsafe EllipticalConeImp* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (EllipticalConeImp*)p0;
    }

    private EllipticalCone(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new EllipticalCone Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new EllipticalCone(ptr);
    }
#pragma warning restore 1591

    #region Method wrappers

  public new bool IsClosed()
    {
      Tolerance tol = Tolerance.Global;

      // Tolerance.Global is read on every call, so changing it changes the outcome of later calls.
      bool ret = IsClosed(tol);
      GC.KeepAlive(this);
      return ret;
    }


    #endregion
  }
}
