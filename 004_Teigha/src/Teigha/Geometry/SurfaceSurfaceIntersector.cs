/*
 * Wraps a native surface-surface intersector as a 3D geometry entity. Instances are made through
 * Create, which turns a raw native pointer into an IntPtr for the private constructor.
 * GetImpStoragePtr later casts the stored pointer back to the intersector storage type and keeps
 * the wrapper alive until the cast is done.
 */
namespace Teigha.Geometry
{
  using System;

  using GE = global::Teigha.Geometry;
  using RX = global::Teigha.Runtime;

  using System.Security.Permissions;

  /// <include file='Gi_Doc.xml' path='Entities/Entity[@name="SurfaceSurfaceIntersector"]/*' />
  [Teigha.Runtime.Wrapper("ODGeSurfSurfInt")]
  public unsafe class SurfaceSurfaceIntersector : Entity3d
  {
    #region internal

    // Returns pointer to unmanaged instance
    internal unsafe SurfaceSurfaceIntersectorStorage* GetImpStoragePtr()
    {
      IntPtr retVal = this.UnmanagedObject;
      void* pRetVal = retVal.ToPointer();
      GC.KeepAlive(this);
      return (SurfaceSurfaceIntersectorStorage*)(pRetVal);
    }

    #endregion

    #region Constructors

    private SurfaceSurfaceIntersector(IntPtr unmanagedPointer) : base(unmanagedPointer) { }

    public static SurfaceSurfaceIntersector Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr retVal = new IntPtr(unmanagedPointer);
      return new SurfaceSurfaceIntersector(retVal);
    }

    #endregion
  }
}
