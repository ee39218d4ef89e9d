/*
 * Wraps a native externally bounded surface as a managed Surface. It offers nothing beyond its
 * storage pointer and a factory.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeExternalBoundedSurface")]
  public sealed class ExternalBoundedSurface : Surface
  {
    internal new unsafe ExternalBoundedSurfaceImp* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (ExternalBoundedSurfaceImp*)p0;
    }

    private ExternalBoundedSurface(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    /// <summary>
    /// Create wraps an existing native pointer and allocates nothing. Because the constructor is
    /// private, it is the only way to get an instance.
    /// </summary>
    public static unsafe new ExternalBoundedSurface Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new ExternalBoundedSurface(ptr);
    }
#pragma warning restore 1591

  }
}
