/*
 * Wraps a native 2D bound block in a managed object that holds only a pointer, which internal
 * callers can read back as the block's storage type.
 */
namespace Teigha.Geometry {
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGeBoundBlock2d")]
  public sealed class BoundBlock2d : Entity2d {
    internal unsafe BoundBlock2dStorage* GetImpStoragePtr() {
      BoundBlock2dStorage* returnValue = (BoundBlock2dStorage*)UnmanagedObject.ToPointer();
      // Stops this wrapper from being collected before the pointer has been read from it.
      GC.KeepAlive(this);
      return returnValue;
    }

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public BoundBlock2d(IntPtr unmanagedPointer) : base(unmanagedPointer) {
    }
  } // class BoundBlock2d
}
