/*
 * Wraps a native torus surface. Torus objects are built through Create from a raw native pointer,
 * and GetImpStoragePtr casts the stored pointer back to the torus storage type. The one-argument
 * IntersectWith uses the global tolerance and forwards to the overload that takes a tolerance.
 */
using Runtime = Teigha.Runtime;

namespace Teigha.Geometry
{
  using System;

  /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="Torus"]/*' />
  [Teigha.Runtime.Wrapper("OdGeTorus")]
  public sealed partial class Torus : Surface
  {
    #region internal

    // Returns pointer to unmanaged instance
    internal unsafe TorusStorage* GetImpStoragePtr()
    {
      IntPtr retVal = this.UnmanagedObject;
      void* pRetVal = retVal.ToPointer();
      GC.KeepAlive(this);
      return (TorusStorage*)(pRetVal);
    }
    #endregion

    #region Constructors
    private Torus(IntPtr unmanagedPointer) : base(unmanagedPointer) { }

    public static unsafe Torus Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr retVal = new IntPtr(unmanagedPointer);
      return new Torus(retVal);
    }
    #endregion

    #region Public methods
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      // Callers that need a tighter or looser check can pass their own Tolerance to the other
      // overload.
      Tolerance htol = Tolerance.Global;
      Point3d[] tempRes = IntersectWith(linearEntity, htol);
      GC.KeepAlive(this);
      return tempRes;
    }
    #endregion
  }
}
