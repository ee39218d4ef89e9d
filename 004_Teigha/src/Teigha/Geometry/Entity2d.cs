/*
 * Base wrapper for 2D geometry entities. It exposes the native handle as a typed pointer, and its
 * only constructor always passes true as the base's second argument.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeEntity2d")]
  public abstract partial class Entity2d : DisposableWrapper, ICloneable
  {
    internal unsafe Entity2dWrapper* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (Entity2dWrapper*) pointer;
    }

    private protected Entity2d(IntPtr unmanagedPointer)
      : base(unmanagedPointer, true)
    {
    }
  }
}
