/*
 * Wraps a native geometry-utility object and a set of static native helpers for picking and
 * measuring solids, faces, edges and polylines. Every method forwards its arguments as native
 * handles to a matching RALVENORGlobalsPINVOKE entry point, then checks SWIGPendingException and
 * rethrows any exception the native side recorded before returning. Instance methods go through
 * swigCPtr, which holds the native object until Dispose or the finalizer releases it, while the
 * static helpers need no instance. Results come back through argument objects the caller passes
 * in, or as new wrappers whose ownership flag decides who frees the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxGeomUtils : IDisposable {
  /// <summary>
  /// Native pointer to the wrapped object, reset to a zero handle once disposed. That reset is what
  /// makes a second Dispose a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before the delete call
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true this wrapper deletes the native
  /// object on dispose; when false, its lifetime stays with whoever owns it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxGeomUtils(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a zero handle, so a null
  /// argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxGeomUtils obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It frees the
  /// native object if this wrapper owns it.
  /// </summary>
  ~CFxGeomUtils() {
    Dispose(false);
  }

  /// <summary>
  /// Disposes deterministically and suppresses the finalizer, so the native delete is not attempted
  /// again from the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose between the finalizer and any thread calling Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete keeps a repeated Dispose from deleting the same
          // native object twice.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxGeomUtils(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later instance calls pass a null
        // native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns void, so any native failure only shows up through the pending-exception check that
  /// follows. aMarkers is passed by handle, not copied.
  /// </summary>
  public virtual void SelectSubentsByPoint(CFxView pView, SWIGTYPE_p_CFxGsNode p3dSolidGsNode, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptPickPoint, ODA.Kernel.TD_RootIntegrated.OdGsMarkerArray aMarkers) {
    RALVENORGlobalsPINVOKE.CFxGeomUtils_SelectSubentsByPoint(swigCPtr, CFxView.getCPtr(pView), SWIGTYPE_p_CFxGsNode.getCPtr(p3dSolidGsNode), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptPickPoint), ODA.Kernel.TD_RootIntegrated.OdGsMarkerArray.getCPtr(aMarkers));
    // Native exceptions are recorded on the native side and raised here only after the call
    // returns. Without this check an error would pass unnoticed.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean unchanged. normal is passed by handle, so the native side works on
  /// the caller's vector object rather than a copy.
  /// </summary>
  public virtual bool GetNormalOfPlanarFace(ODA.Drawings.TD_DbCoreIntegrated.OdDb3dSolid pSolid, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath face, ODA.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_GetNormalOfPlanarFace(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDb3dSolid.getCPtr(pSolid), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(face), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// closest, Utangent and Vtangent are passed by handle like pt, so anything written natively
  /// lands in the caller's objects. The boolean comes straight from native code.
  /// </summary>
  public virtual bool GetClosestPointInFace(ODA.Kernel.TD_RootIntegrated.OdGePoint3d pt, ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity pObj, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath face, ODA.Kernel.TD_RootIntegrated.OdGePoint3d closest, ODA.Kernel.TD_RootIntegrated.OdGeVector3d Utangent, ODA.Kernel.TD_RootIntegrated.OdGeVector3d Vtangent) {
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_GetClosestPointInFace(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt), ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pObj), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(face), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(closest), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(Utangent), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(Vtangent));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// faceId and edgeId are passed by reference as raw pointers, so the native call can overwrite
  /// the caller's variables.
  /// </summary>
  public virtual bool SelectEdgeOnFace(CFxView pView, SWIGTYPE_p_CFxGsNode p3dSolidGsNode, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptPickPoint, ref IntPtr faceId, ref IntPtr edgeId) {
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_SelectEdgeOnFace(swigCPtr, CFxView.getCPtr(pView), SWIGTYPE_p_CFxGsNode.getCPtr(p3dSolidGsNode), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptPickPoint), ref faceId, ref edgeId);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most arguments, edgePaths is passed as its raw Handle rather than as a HandleRef.
  /// </summary>
  public virtual bool GetEdgesFromFace(ODA.Drawings.TD_DbCoreIntegrated.OdDb3dSolid p3dSolid, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath face, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray edgePaths) {
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_GetEdgesFromFace(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDb3dSolid.getCPtr(p3dSolid), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(face), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(edgePaths).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned matrix wrapper is created with ownership true, so disposing it frees the native
  /// matrix the call returned.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d GetTransform(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray idArray) {
    ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetTransform__SWIG_0(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(idArray).Handle), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for a single subentity path. It maps to a separate native entry point and hands the
  /// same ownership of its result to the caller as the id-array overload.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d GetTransform(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetTransform__SWIG_1(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies uvBoundary into unmanaged memory for the call. The resulting point-array wrapper is
  /// created without ownership (false), unlike the matrix results.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray GetImageBoundary(ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d mPixelToModel, ODA.Kernel.TD_RootIntegrated.OdGePoint2d[] uvBoundary) {
    IntPtr swig_array_uvBoundary = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(uvBoundary); 
    try {
      ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetImageBoundary(ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(mPixelToModel), swig_array_uvBoundary), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(swig_array_uvBoundary);
    }
}

  /// <summary>
  /// ySize is sent as a plain double alongside the handles for origin, u and v. The returned matrix
  /// wrapper owns its native result.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d GetPixelToModelTransform(ODA.Kernel.TD_RootIntegrated.OdGePoint3d origin, ODA.Kernel.TD_RootIntegrated.OdGeVector3d u, ODA.Kernel.TD_RootIntegrated.OdGeVector3d v, double ySize) {
    ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetPixelToModelTransform(ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), ySize), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity GetPolySegment(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity pPoly, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint) {
    // Whether a memory transaction is current decides who owns the returned entity.
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr odResult__ = RALVENORGlobalsPINVOKE.CFxGeomUtils_GetPolySegment(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pPoly), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint));
    ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity ret = null;
    // With a transaction, an owning wrapper is registered with it and a second, non-owning wrapper
    // over the same pointer is returned. The native entity therefore lives as long as the
    // transaction, not as long as the returned object.
    if (tr != null) {
      tr.AddObject((IDisposable)((ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), odResult__, true)));
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), odResult__, false);}
    else {
      // Without a transaction, the returned wrapper owns the entity itself and frees it when
      // disposed.
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), odResult__, true);
    }
    // The wrappers are created, and with a transaction registered, before this check. A thrown
    // exception therefore leaves that registration in place.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isArc and isLine are out flags set by the native call. circ and line are passed by handle.
  /// </summary>
  public static bool GetSegmentAtPoint(ODA.Drawings.TD_DbCoreIntegrated.OdDbCurve pPLine, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointOnPLine, ODA.Kernel.TD_RootIntegrated.OdGeCircArc3d circ, ODA.Kernel.TD_RootIntegrated.OdGeLineSeg3d line, out bool isArc, out bool isLine) {
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_GetSegmentAtPoint(ODA.Drawings.TD_DbCoreIntegrated.OdDbCurve.getCPtr(pPLine), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointOnPLine), ODA.Kernel.TD_RootIntegrated.OdGeCircArc3d.getCPtr(circ), ODA.Kernel.TD_RootIntegrated.OdGeLineSeg3d.getCPtr(line), out isArc, out isLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction ownership pattern as GetPolySegment, for an OdDbPolyline result.
  /// </summary>
  public static ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline ConvertToStdPolyline(ODA.Drawings.TD_DbCoreIntegrated.OdDbCurve pCurve) {
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr odResult__ = RALVENORGlobalsPINVOKE.CFxGeomUtils_ConvertToStdPolyline(ODA.Drawings.TD_DbCoreIntegrated.OdDbCurve.getCPtr(pCurve));
    ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline ret = null;
    if (tr != null) {
      tr.AddObject((IDisposable)((ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline), odResult__, true)));
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline), odResult__, false);}
    else {
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbPolyline), odResult__, true);
    }
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
