/*
 * Wraps a native 2D ray as a managed LinearEntity2d, with a storage-pointer accessor and a
 * factory.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeRay2d")]
  public sealed class Ray2d : LinearEntity2d
  {
    internal new unsafe Ray2dStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (Ray2dStorage*)p0;
    }

    protected Ray2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    /// <summary>
    /// Create wraps the given native pointer and allocates nothing.
    /// </summary>
    public static unsafe new Ray2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new Ray2d(ptr);
    }
#pragma warning restore 1591

  }
}
