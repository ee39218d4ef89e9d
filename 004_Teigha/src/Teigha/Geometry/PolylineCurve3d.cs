/*
 * Wraps native 3D polyline curves in a two-level hierarchy, a plain polyline and an augmented one
 * derived from it, each holding only a pointer. Each level's Create builds an instance from a
 * native pointer, and each level's GetImpStoragePtr reads that same pointer back as its own
 * storage type.
 */
namespace Teigha.Geometry {
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGePolyline3d")]
  public class PolylineCurve3d : SplineEntity3d {
    internal unsafe PolylineCurve3dStorage* GetImpStoragePtr() {
      PolylineCurve3dStorage* returnValue = (PolylineCurve3dStorage*) UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Protected so that AugmentedPolylineCurve3d can pass its pointer up through this constructor
    /// to the base.
    /// </summary>
    protected PolylineCurve3d(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe PolylineCurve3d Create(NativeObjectBase* unmanagedPointer) {
      return new PolylineCurve3d((IntPtr)unmanagedPointer);
    }
  } // class PolylineCurve3d


  [Wrapper("OdGeAugPolyline3d")]
  public sealed class AugmentedPolylineCurve3d : PolylineCurve3d {
    /// <summary>
    /// Hides the base method of the same name: called through an AugmentedPolylineCurve3d reference
    /// it returns the augmented storage type, while through a PolylineCurve3d reference the base
    /// version runs on the same pointer.
    /// </summary>
    internal unsafe AugmentedPolylineCurve3dStorage* GetImpStoragePtr() {
      AugmentedPolylineCurve3dStorage* returnValue = (AugmentedPolylineCurve3dStorage*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    protected AugmentedPolylineCurve3d(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe AugmentedPolylineCurve3d Create(NativeObjectBase* unmanagedPointer) {
      // Hides the base Create, so calling Create on this type builds the augmented wrapper rather
      // than a plain polyline.
      return new AugmentedPolylineCurve3d((IntPtr)unmanagedPointer);
    }
  }
}
