namespace Teigha.Geometry {
  using System;
  using System.Runtime.InteropServices;
  using Teigha.Runtime;

  [Wrapper("OdGeCone")]
  public sealed partial class Cone : Surface {
    internal unsafe ConeStorage* GetImpStoragePtr() {
      ConeStorage* returnValue = (ConeStorage*) UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Private, so instances are made only through Create.
    /// </summary>
    private Cone(IntPtr unmanagedPointer) : base(unmanagedPointer) {}

    //
    // Wrapper for native RxObject descendant constructors.
    //
    public static unsafe Cone Create(NativeObjectBase* unmanagedPointer) {
      return new Cone((IntPtr)unmanagedPointer);
    }

    /// <summary>
    /// <para>Corresponding C++ function: virtual OdGePoint3d* OdGeCone::intersectWith(const OdGeLinearEntity3d& lin, OdGePoint3dArray& pnts, const OdGeTol& = OdGeContext::gTol) const;</para>
    /// </summary>
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      // Uses the global tolerance, matching the native default argument. Call the two-argument
      // overload to use a different tolerance.
      Tolerance tolerance = Tolerance.Global;
      Point3d[] points = IntersectWith(linearEntity, tolerance);
      // Keeps this cone reachable until the intersection call has returned.
      GC.KeepAlive(this);
      return points;
    }
    /// <summary>
    /// <para>Corresponding C++ function: virtual bool OdGeCone::isClosed() const;</para>
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosed()
    {
      bool returnValue;
      // No need to test unmanagedPointer for null.
      Tolerance tolerance = Tolerance.Global;
      // Closedness is tested against the global tolerance. The overload taking a Tolerance allows
      // another one.
      returnValue = IsClosed(tolerance);
      GC.KeepAlive(this);
      return returnValue;
    }
  } // class Cone
}
