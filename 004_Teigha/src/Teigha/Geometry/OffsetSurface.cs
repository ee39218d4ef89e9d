/*
 * Wraps a native offset surface as a managed Surface. It exposes its storage pointer and a factory
 * that wraps an existing native object.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeOffsetSurface")]
  public sealed class OffsetSurface : Surface
  {
    internal new unsafe OffsetSurfaceStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OffsetSurfaceStorage*)p0;
    }

    private OffsetSurface(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    /// <summary>
    /// The given pointer is only wrapped; no native object is copied or allocated.
    /// </summary>
    public static unsafe new OffsetSurface Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new OffsetSurface(ptr);
    }
#pragma warning restore 1591

  }
}
