/*
 * Managed wrapper for a native point-on-surface object. Create wraps an existing pointer, and
 * GetImpStoragePtr, declared new to hide PointEntity3d's version, casts that pointer to
 * PointOnSurfaceStorage.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGePointOnSurface")]
  public sealed class PointOnSurface : PointEntity3d
  {
    internal new unsafe PointOnSurfaceStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (PointOnSurfaceStorage*)p0;
    }

    internal PointOnSurface(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new PointOnSurface Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new PointOnSurface(ptr);
    }
#pragma warning restore 1591

  }
}
