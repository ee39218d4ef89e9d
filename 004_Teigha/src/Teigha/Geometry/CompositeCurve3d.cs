/*
 * Wraps a native 3D composite curve in a managed object that holds only a pointer. Create is the
 * only outside entry point, and internal callers read the pointer back as the curve's storage
 * type.
 */
namespace Teigha.Geometry {
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGeCompositeCurve3d")]
  public sealed class CompositeCurve3d : Curve3d {
    internal unsafe CompositeCurve3dStorage* GetImpStoragePtr() {
      CompositeCurve3dStorage* returnValue = (CompositeCurve3dStorage*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Private, so callers outside the class must go through Create.
    /// </summary>
    private CompositeCurve3d(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe CompositeCurve3d Create(NativeObjectBase* unmanagedPointer) {
      return new CompositeCurve3d((IntPtr)unmanagedPointer);
    }
  } // class CompositeCurve3d
}
