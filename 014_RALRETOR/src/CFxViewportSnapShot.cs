/*
 * Holds a native snapshot of a view's camera and viewport state. A snapshot is filled from a live
 * view or from draw info and can be written back with ApplyToView. It exposes position, target,
 * eye and up vectors, field and pixel sizes, focal length, the world-to-eye matrix and the visible
 * rectangle. Static helpers test view settings and extents, and two snapshots can be compared.
 * Every method forwards to a native entry point and rethrows any exception the native side
 * recorded during the call. Disposal deletes the native object only when this wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxViewportSnapShot : IDisposable {
  /// <summary>
  /// Native pointer for this snapshot; zeroed once disposed, after which calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native snapshot; cleared before that delete so
  /// it runs once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxViewportSnapShot(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero pointer, which is how IsEqual and IsNotEqual pass a null other.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxViewportSnapShot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxViewportSnapShot() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before the native delete and zeroing the handle afterwards make
  /// repeated disposal, or finalization after Dispose, a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxViewportSnapShot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native snapshot and owns it. The exception check runs after the chained
  /// constructor has stored the handle, so a throw here still leaves a wrapper the finalizer can
  /// delete.
  /// </summary>
  public CFxViewportSnapShot() : this(RALVENORGlobalsPINVOKE.new_CFxViewportSnapShot(), true) {
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The success flag comes from native code; a null view is passed as a zero pointer.
  /// </summary>
  public bool InitializeFromView(CFxView pView) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_InitializeFromView(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as InitializeFromView, but reads the state from draw info rather than a live view.
  /// </summary>
  public bool InitializeFromViewInfo(CFxViewDrawInfo pViewInfo) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_InitializeFromViewInfo(swigCPtr, CFxViewDrawInfo.getCPtr(pViewInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ApplyToView(CFxView pView) {
    RALVENORGlobalsPINVOKE.CFxViewportSnapShot_ApplyToView(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ODA.Kernel.TD_RootIntegrated.OdGePoint3d GetPosition() {
    // The point wrapper is built with ownership true, so it owns its native value. The vector,
    // matrix and rectangle getters below pass false instead.
    ODA.Kernel.TD_RootIntegrated.OdGePoint3d ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetPosition(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ODA.Kernel.TD_RootIntegrated.OdGePoint3d GetTarget() {
    ODA.Kernel.TD_RootIntegrated.OdGePoint3d ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetTarget(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ODA.Kernel.TD_RootIntegrated.OdGeVector3d GetEyeVector() {
    // Ownership false, unlike GetPosition and GetTarget: this vector wrapper does not delete its
    // native object.
    ODA.Kernel.TD_RootIntegrated.OdGeVector3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeVector3d(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetEyeVector(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ODA.Kernel.TD_RootIntegrated.OdGeVector3d GetUpVector() {
    ODA.Kernel.TD_RootIntegrated.OdGeVector3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeVector3d(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetUpVector(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Field and pixel sizes and focal length come back as plain doubles read by native code from the
  /// stored state.
  /// </summary>
  public double GetFieldWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetFieldWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetFieldHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetFieldHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetPixelWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetPixelWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetPixelHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetPixelHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetFocalLength() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetFocalLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d GetWorldToEyeMatrix() {
    // Non-owning wrapper, like the vector getters.
    ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetWorldToEyeMatrix(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble GetVisibleRect() {
    // Non-owning wrapper over the native rectangle.
    ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble ret = new ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetVisibleRect(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no snapshot is needed. The two overloads go to separate native entries, chosen at
  /// compile time by argument type: OdGsView here, OdDbViewport below.
  /// </summary>
  public static bool IsViewSettingsValid(ODA.Kernel.TD_RootIntegrated.OdGsView pView) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_IsViewSettingsValid__SWIG_0(ODA.Kernel.TD_RootIntegrated.OdGsView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsViewSettingsValid(ODA.Drawings.TD_DbCoreIntegrated.OdDbViewport pViewport) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_IsViewSettingsValid__SWIG_1(ODA.Drawings.TD_DbCoreIntegrated.OdDbViewport.getCPtr(pViewport));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static extents check; a null extents object is passed as a zero pointer.
  /// </summary>
  public static bool IsViewExtentsValid(ODA.Kernel.TD_RootIntegrated.OdGeExtents3d extents) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_IsViewExtentsValid(ODA.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ODA.Kernel.TD_RootIntegrated.OdGePoint2d GetNumPixelsInUnitSquare(double iWidthInPixels, double iHeighInPixels, ODA.Kernel.TD_RootIntegrated.OdGePoint3d point, bool bUsePerspective) {
    // Passes the pixel dimensions, the point and the perspective flag to native code. It returns a
    // 2D point wrapper that owns its value.
    ODA.Kernel.TD_RootIntegrated.OdGePoint2d ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint2d(RALVENORGlobalsPINVOKE.CFxViewportSnapShot_GetNumPixelsInUnitSquare(swigCPtr, iWidthInPixels, iHeighInPixels, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), bUsePerspective), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(CFxViewportSnapShot other) {
    // Comparison runs entirely in native code on the two handles.
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_IsEqual(swigCPtr, CFxViewportSnapShot.getCPtr(other));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(CFxViewportSnapShot other) {
    // A separate native call, not the negation of IsEqual computed here, so each result depends
    // only on its own native routine.
    bool ret = RALVENORGlobalsPINVOKE.CFxViewportSnapShot_IsNotEqual(swigCPtr, CFxViewportSnapShot.getCPtr(other));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
