/*
 * Wraps a native 2D clip boundary in a managed object that holds only a pointer. It can be built
 * only through Create, and internal callers read the pointer back as the boundary's storage type.
 */
namespace Teigha.Geometry {
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGeClipBoundary2d")]
  public sealed class ClipBoundary2d : Entity2d {
    internal unsafe ClipBoundary2dStorage* GetImpStoragePtr() {
      ClipBoundary2dStorage* returnValue = (ClipBoundary2dStorage*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Private, so code outside the class can obtain an instance only through Create.
    /// </summary>
    private ClipBoundary2d(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe ClipBoundary2d Create(NativeObjectBase* unmanagedPointer) {
      return new ClipBoundary2d((IntPtr)unmanagedPointer);
    }
  } // class ClipBoundary2d
}
