/*
 * Wraps a native tracker context, giving trackers the view size, view, document, input point
 * manager, colors, geometry and drawing entry points. Each method passes the native handle to one
 * P/Invoke call and afterwards rethrows any pending native exception. Object results are wrapped
 * with ownership false, so disposing them never deletes native data, and a zero pointer comes back
 * as null. CFxTracker's callbacks build these contexts as non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxTrackerContext : IDisposable {
  /// <summary>
  /// Native address of the context. It is set to zero by Dispose, after which calls pass a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native context. It is cleared before deletion so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxTrackerContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxTrackerContext obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxTrackerContext() {
    // Deletes the native context only if this wrapper owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the handle check-and-clear atomic, so concurrent disposal deletes at most
    // once.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxTrackerContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual double GetWidth() {
    // Returns the native value unchanged. No unit conversion happens here.
    double ret = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView GetFxView() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetFxView__SWIG_0(swigCPtr);
    // A zero pointer gives null, so callers must check the result. A non-null view is borrowed,
    // not owned.
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsForActiveView() {
    bool ret = RALVENORGlobalsPINVOKE.CFxTrackerContext_IsForActiveView(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value. This and the following overloads each call their own
  /// native entry point, and each shorter overload drops trailing arguments.
  /// </summary>
  public virtual void DrawDrawable(global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration, int iUserCounter, SWIGTYPE_p_ODCOLORREF pColor, SWIGTYPE_p_std__optionalT_OdGeExtents3d_t passExtents) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_0(swigCPtr, global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable), bDragMode, (int)eDecoration, iUserCounter, SWIGTYPE_p_ODCOLORREF.getCPtr(pColor), SWIGTYPE_p_std__optionalT_OdGeExtents3d_t.getCPtr(passExtents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration, int iUserCounter, SWIGTYPE_p_ODCOLORREF pColor) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_1(swigCPtr, global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable), bDragMode, (int)eDecoration, iUserCounter, SWIGTYPE_p_ODCOLORREF.getCPtr(pColor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration, int iUserCounter) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_2(swigCPtr, global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable), bDragMode, (int)eDecoration, iUserCounter);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_3(swigCPtr, global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable), bDragMode, (int)eDecoration);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable, bool bDragMode) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_4(swigCPtr, global::ODA.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable), bDragMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overloads take a full subentity path instead of a drawable and map onto separate native
  /// entry points in the same way.
  /// </summary>
  public virtual void DrawDrawable(global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath dbPath, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration, int iUserCounter, SWIGTYPE_p_ODCOLORREF pColor) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_5(swigCPtr, global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(dbPath), bDragMode, (int)eDecoration, iUserCounter, SWIGTYPE_p_ODCOLORREF.getCPtr(pColor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath dbPath, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration, int iUserCounter) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_6(swigCPtr, global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(dbPath), bDragMode, (int)eDecoration, iUserCounter);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath dbPath, bool bDragMode, CFxViewDrawInfo.DrawDecoration eDecoration) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_7(swigCPtr, global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(dbPath), bDragMode, (int)eDecoration);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDrawable(global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath dbPath, bool bDragMode) {
    RALVENORGlobalsPINVOKE.CFxTrackerContext_DrawDrawable__SWIG_8(swigCPtr, global::ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(dbPath), bDragMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxInputPointManager GetFxInputPointManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetFxInputPointManager(swigCPtr);
    // Borrowed wrapper, or null when native returns a zero pointer.
    CFxInputPointManager ret = (cPtr == IntPtr.Zero) ? null : new CFxInputPointManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxDocument GetFxDocument() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetFxDocument(swigCPtr);
    // Borrowed wrapper, or null when native returns a zero pointer.
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetBackground() {
    // The raw native color value is passed through untouched.
    uint ret = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetBackground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetForeground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxTrackerContext_GetForeground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AllowRegenAbort(bool bVal) {
    // Forwards the flag to native code on every call. No state is kept in the wrapper.
    RALVENORGlobalsPINVOKE.CFxTrackerContext_AllowRegenAbort(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CacheMe(CFxTracker pTracker, bool bAddToCache, int iPriority) {
    // Passes the tracker's native handle. A null tracker arrives as a null pointer, and iPriority
    // is forwarded without a range check.
    RALVENORGlobalsPINVOKE.CFxTrackerContext_CacheMe(swigCPtr, CFxTracker.getCPtr(pTracker), bAddToCache, iPriority);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::ODA.Kernel.TD_RootIntegrated.OdGiGeometry GetGiGeometry() {
    // odrxCreateObjectInternalUniversal builds the managed geometry wrapper from the native
    // pointer, with ownership false.
    global::ODA.Kernel.TD_RootIntegrated.OdGiGeometry ret = (global::ODA.Kernel.TD_RootIntegrated.OdGiGeometry)global::ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(global::ODA.Kernel.TD_RootIntegrated.OdGiGeometry), RALVENORGlobalsPINVOKE.CFxTrackerContext_GetGiGeometry(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
