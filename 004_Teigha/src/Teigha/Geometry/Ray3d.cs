/*
 * Wraps a native 3D ray as a managed LinearEntity3d, with a storage-pointer accessor and a
 * factory.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeRay3d")]
  public sealed class Ray3d : LinearEntity3d
  {
    internal new unsafe Ray3dStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (Ray3dStorage*)p0;
    }

    /// <summary>
    /// The constructor is internal, so code in this assembly can wrap a pointer without going
    /// through Create.
    /// </summary>
    internal Ray3d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new Ray3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new Ray3d(ptr);
    }
#pragma warning restore 1591

  }
}
