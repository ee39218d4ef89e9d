/*
 * Root wrapper for 3D geometry entities. Its only constructor passes true as the second base
 * argument, the flag that Interval names autoDelete.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeEntity3d")]
  public abstract partial class Entity3d : DisposableWrapper, ICloneable
  {
    internal unsafe Entity3dWrapper* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (Entity3dWrapper*) pointer;
    }

    private protected Entity3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer, true)
    {
    }
  }
}
