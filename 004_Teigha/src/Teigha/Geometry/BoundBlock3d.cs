/*
 * Wraps a native 3D bound block in a managed object that holds only a pointer. Create is the
 * public way to build one, and internal callers read the pointer back as the block's storage type.
 */
namespace Teigha.Geometry {
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGeBoundBlock3d")]
  public sealed class BoundBlock3d : Entity3d {
    internal unsafe BoundBlock3dStorage* GetImpStoragePtr() {
      BoundBlock3dStorage* returnValue = (BoundBlock3dStorage*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    internal BoundBlock3d(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe BoundBlock3d Create(NativeObjectBase* unmanagedPointer) {
      // Converts the native pointer to an IntPtr for the internal constructor; the pointer is not
      // checked for null here.
      return new BoundBlock3d((IntPtr)unmanagedPointer);
    }
  } // class BoundBlock3d
}
