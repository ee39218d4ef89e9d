/*
 * Wraps a native object snap point so managed code can set, read and compare its snap mode, 3D
 * point and up to two subentity paths, and can read static snap display settings such as sizes and
 * colors. Each wrapper holds a native pointer and an ownership flag. Instance calls pass that
 * pointer to RALVENORGlobalsPINVOKE, and after every call a check on SWIGPendingException turns a
 * native error into a managed exception. The native object is deleted by Dispose or by the
 * finalizer, and only when the wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class CFxOsnapPoint : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef so the garbage collector keeps this wrapper alive for the
  /// length of each native call that receives it; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. False for wrappers over memory it does
  /// not own, such as the results of Assign or GetSubentPath.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object ();

  /// <summary>
  /// Wraps an existing native pointer. Passing cMemoryOwn as true makes this wrapper delete that
  /// object on Dispose or finalization.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxOsnapPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing null to Set, Assign or IsEqualTo sends a null
  /// native pointer instead of failing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxOsnapPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CFxOsnapPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock means a Dispose that races the finalizer or another thread deletes the native object
  /// at most once. Ownership is cleared before the delete and the handle is zeroed afterwards, so a
  /// second call finds a zero handle and does nothing. A non-owning wrapper only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxOsnapPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Maps the kernel library's snap mode enum to this class's OsnapMode through a native call. It
  /// differs from the overload further down only in its parameter type.
  /// </summary>
  public static OsnapMode ConvertOsnapMode(ODA.Kernel.TD_RootIntegrated.OsnapMode osnapMode) {
    OsnapMode ret = RALVENORGlobalsPINVOKE.ConvertOsnapMode(osnapMode);
    // A native failure is stored as pending rather than thrown across the boundary. It is rethrown
    // here and the returned value is discarded.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxOsnapPoint Assign(CFxOsnapPoint osnapPoint) {
    // The result is wrapped with ownership false, so disposing it never deletes the native object
    // it points to.
    CFxOsnapPoint ret = new CFxOsnapPoint(RALVENORGlobalsPINVOKE.CFxOsnapPoint_Assign(swigCPtr, CFxOsnapPoint.getCPtr(osnapPoint)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Clear() {
    RALVENORGlobalsPINVOKE.CFxOsnapPoint_Clear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Set(CFxOsnapPoint osnapPoint) {
    RALVENORGlobalsPINVOKE.CFxOsnapPoint_Set__SWIG_0(swigCPtr, CFxOsnapPoint.getCPtr(osnapPoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode crosses as its int value. Null point or path arguments become null native pointers
  /// through getCPtr.
  /// </summary>
  public virtual void Set(OsnapMode osnapMode, ODA.Kernel.TD_RootIntegrated.OdGePoint3d point, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath first, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath second) {
    RALVENORGlobalsPINVOKE.CFxOsnapPoint_Set__SWIG_1(swigCPtr, (int)osnapMode, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(first), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(second));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OsnapMode GetMode() {
    // The native int is cast without a range check, so a value with no named member still comes
    // back as an OsnapMode. A result of 1 can print as either kOsModeFirst or kOsModeEnd, since
    // they share that value.
    OsnapMode ret = (OsnapMode)RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetModeName() {
    // The returned string wrapper owns its native copy and frees it when disposed or finalized.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetModeName(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Kernel.TD_RootIntegrated.OdGePoint3d GetPoint() {
    ODA.Kernel.TD_RootIntegrated.OdGePoint3d ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath GetSubentPath(bool first) {
    // Unlike the GetPoint result, the path wrapper does not own its native object, so disposing it
    // frees nothing.
    ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetSubentPath__SWIG_0(swigCPtr, first), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath GetSubentPath() {
    ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetSubentPath__SWIG_1(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsEqualTo(CFxOsnapPoint osnapPoint, double pointTol) {
    // pointTol is passed unchanged to the native comparison, and a null osnapPoint is sent as a
    // null pointer.
    bool ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_IsEqualTo(swigCPtr, CFxOsnapPoint.getCPtr(osnapPoint), pointTol);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static settings queries need no instance and pass no handle.
  /// </summary>
  public static uint GetOsnapSize() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetOsnapSize();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOsnapDistance() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetOsnapDistance();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOsnapColor() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetOsnapColor();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetCenterSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetCenterSize();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetCenterColor(CFxTrackerContext pContext) {
    // A null context is sent as a null native pointer.
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetCenterColor(CFxTrackerContext.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OsnapMode ConvertOsnapMode(OsnapMode osnapMode) {
    OsnapMode ret = (OsnapMode)RALVENORGlobalsPINVOKE.CFxOsnapPoint_ConvertOsnapMode((int)osnapMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Some names share a value: kOsModeFirst and kOsModeEnd are both 1, and kOsModeCustom and
  /// kOsModeLast are both 16. So kOsModeFirst to kOsModeLast covers 1 to 16 inclusive, while
  /// kOsModeStart and kOsModeUndefined sit below zero.
  /// </summary>
  public enum OsnapMode {
    kOsModeStart = -2,
    kOsModeUndefined = -1,
    kOsModeNone = 0,
    kOsModeFirst = 1,
    kOsModeEnd = 1,
    kOsModeMid = 2,
    kOsModeCen = 3,
    kOsModeNode = 4,
    kOsModeQuad = 5,
    kOsModeIntersec = 6,
    kOsModeIns = 7,
    kOsModePerp = 8,
    kOsModeTan = 9,
    kOsModeNear = 10,
    kOsModeGeoCen = 11,
    kOsModeApint = 12,
    kOsModeExt = 13,
    kOsModePar = 14,
    kOsModeDisabled = 15,
    kOsModeCustom = 16,
    kOsModeLast = 16
  }

}

}
