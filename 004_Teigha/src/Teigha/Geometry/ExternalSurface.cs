/*
 * Wraps a native external surface as a managed Surface. It exposes only its storage pointer and a
 * factory.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeExternalSurface")]
  public sealed class ExternalSurface : Surface
  {
    internal new unsafe ExternalSurfaceStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (ExternalSurfaceStorage*)p0;
    }

    protected ExternalSurface(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    /// <summary>
    /// Create builds the wrapper around a native object that already exists and allocates nothing
    /// on the native side.
    /// </summary>
    public static unsafe new ExternalSurface Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new ExternalSurface(ptr);
    }
#pragma warning restore 1591

  }
}
