/*
 * Wraps a native 2D composite curve in a managed object that holds only a pointer. Create builds
 * one from a native pointer, and internal callers read it back as the curve's storage type.
 */
namespace Teigha.Geometry {
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGeCompositeCurve2d")]
  public sealed class CompositeCurve2d : Curve2d {
    internal unsafe CompositeCurve2dStorage* GetImpStoragePtr() {
      CompositeCurve2dStorage* returnValue = (CompositeCurve2dStorage*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Reachable from this assembly directly as well as through Create.
    /// </summary>
    protected internal CompositeCurve2d(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe CompositeCurve2d Create(NativeObjectBase* unmanagedPointer) {
      return new CompositeCurve2d((IntPtr)unmanagedPointer);
    }
  } // class CompositeCurve2d
}
