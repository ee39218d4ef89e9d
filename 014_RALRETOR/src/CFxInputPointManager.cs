/*
 * Wraps a native input-point manager object behind a managed class, so callers can read and set
 * the points it tracks, turn its snapping aids on or off, and register reactors and trackers.
 * Every instance method passes the stored native handle, `swigCPtr`, to a matching entry on
 * `RALVENORGlobalsPINVOKE`. It then checks `SWIGPendingException`, so an error raised on the
 * native side becomes a managed exception on the calling thread. Returned objects are wrapped with
 * an ownership flag: `true` means the wrapper frees the native memory, and `false` means the
 * native side keeps it. Disposal releases the handle only when this wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using ODA.Kernel.TD_RootIntegrated;
using ODA.Drawings.TD_DbCoreIntegrated;

/**
  * <summary>
  * <para>Represents CFxInputPointManager class.</para>
  * </summary>
  */
public class CFxInputPointManager : OdRxObject {
  /// <summary>
  /// Native pointer to this object, paired with the wrapper so the garbage collector keeps the
  /// wrapper alive while a native call uses it. `Dispose` sets it to zero, after which any further
  /// instance call passes a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private System.Object locker = (System.Object)(new System.Object());

  /// <summary>
  /// Takes an existing native pointer. The base class receives the upcast pointer, so both layers
  /// address the same native object through their own typed view. `cMemoryOwn` decides whether
  /// `Dispose` deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxInputPointManager(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxInputPointManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native entries receive a null pointer rather than the
  /// managed call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxInputPointManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance, so two threads disposing at once cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call. If disposal runs again, or the base class
        // re-enters, the delete is not repeated.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxInputPointManager(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second `Dispose`
        // skips this block. `base.Dispose` still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast an arbitrary runtime object to this type. The result is a
  /// smart-pointer wrapper created with ownership `true`, so disposing it releases that smart
  /// pointer. A null `pObj` is sent as a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxInputPointManager_t cast(OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxInputPointManager_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxInputPointManager_t(RALVENORGlobalsPINVOKE.CFxInputPointManager_cast(OdRxObject.getCPtr(pObj)), true);
    // Native errors are recorded rather than thrown across the boundary; this check rethrows them
    // here, after the native call has returned. The same pattern follows every call below.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type through the shared factory helper, with
  /// ownership `false`, so the descriptor is never freed by the returned wrapper.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass) ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), RALVENORGlobalsPINVOKE.CFxInputPointManager_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as `desc`, but asks the native instance for its actual class, which can differ from the
  /// static descriptor when the native object is a derived type.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass) ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), RALVENORGlobalsPINVOKE.CFxInputPointManager_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for `protocolClass` on the native object. The result is wrapped
  /// without ownership.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject) ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RALVENORGlobalsPINVOKE.CFxInputPointManager_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and returns it in an owning smart-pointer wrapper rather than as
  /// a `CFxInputPointManager`; use `cast` or the smart pointer's own access to reach the object.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxInputPointManager_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxInputPointManager_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxInputPointManager_t(RALVENORGlobalsPINVOKE.CFxInputPointManager_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a reactor with the native manager. The wrapper passes only the pointer; keeping
  /// `pReactor` alive while registered is the caller's concern, and `RemoveInputContextReactor`
  /// undoes the registration.
  /// </summary>
  public virtual void AddInputContextReactor(CFxInputContextReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_AddInputContextReactor(swigCPtr, CFxInputContextReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveInputContextReactor(CFxInputContextReactor pReact) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_RemoveInputContextReactor(swigCPtr, CFxInputContextReactor.getCPtr(pReact));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registers a tracker; `bPermanent` is forwarded unchanged to the native side. Pair with
  /// `RemoveTracker`.
  /// </summary>
  public virtual void AddTracker(CFxTracker pTracker, bool bPermanent) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_AddTracker(swigCPtr, CFxTracker.getCPtr(pTracker), bPermanent);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveTracker(CFxTracker pTracker) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_RemoveTracker(swigCPtr, CFxTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side has no hit-test data. Otherwise the wrapper does not own the
  /// object, so it stays valid only as long as the native manager keeps it.
  /// </summary>
  public virtual CFxHitTestInfo GetHitTestInfo() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetHitTestInfo(swigCPtr);
    CFxHitTestInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxHitTestInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries native state flags only. The two `Is...TrackersActive` methods change nothing.
  /// </summary>
  public virtual bool IsUpdateTrackersActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsUpdateTrackersActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsDrawTrackersActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsDrawTrackersActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a vector from `start` to `end` in `pView`. `color` and `flag` are plain integers passed
  /// through without checks here.
  /// </summary>
  public virtual void AddGrVecsVector(CFxView pView, int color, OdGePoint3d start, OdGePoint3d end, int flag) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_AddGrVecsVector(swigCPtr, CFxView.getCPtr(pView), color, OdGePoint3d.getCPtr(start), OdGePoint3d.getCPtr(end), flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point is wrapped with ownership `true`, so disposing it frees its native memory
  /// without touching the manager's state. The same holds for the other point getters that pass
  /// `true`.
  /// </summary>
  public virtual OdGePoint3d GetPrimaryPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetPrimaryPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Companion to `GetPrimaryPoint`; it reads a separate native value rather than deriving one from
  /// the other.
  /// </summary>
  public virtual OdGePoint3d GetPrimaryClickPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetPrimaryClickPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other point getters, this wraps a native pointer without ownership and returns null
  /// when the pointer is zero. Callers must check for null, and the point lives in native memory
  /// the wrapper does not free.
  /// </summary>
  public virtual OdGePoint3d GetBasePoint() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetBasePoint(swigCPtr);
    OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint3d(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point by native pointer; a null argument is sent as a zero pointer, and its
  /// handling is up to the native side.
  /// </summary>
  public virtual void SetBasePoint(OdGePoint3d pBasePoint) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetBasePoint(swigCPtr, OdGePoint3d.getCPtr(pBasePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setter paired with `GetRubberLinePoint`.
  /// </summary>
  public virtual void SetRubberLinePoint(OdGePoint3d pRubberLinePoint) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetRubberLinePoint(swigCPtr, OdGePoint3d.getCPtr(pRubberLinePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side reports no object-tracking point; a non-null result is not
  /// owned by the wrapper.
  /// </summary>
  public virtual CFxOtrackPoint GetOtrackPoint() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetOtrackPoint(swigCPtr);
    CFxOtrackPoint ret = (cPtr == IntPtr.Zero) ? null : new CFxOtrackPoint(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both rubber-line getters return owning wrappers, unlike `GetBasePoint`.
  /// </summary>
  public virtual OdGePoint3d GetRubberLinePoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetRubberLinePoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d GetRubberLineClickPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetRubberLineClickPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the current cursor point; `GetCursorClickPoint` reads the separate click value.
  /// </summary>
  public virtual OdGePoint3d GetCursorPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetCursorPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d GetCursorClickPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetCursorClickPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when no ortho point is available; a non-null result is not owned by the wrapper.
  /// </summary>
  public virtual CFxOrthoPoint GetOrthoPoint() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetOrthoPoint(swigCPtr);
    CFxOrthoPoint ret = (cPtr == IntPtr.Zero) ? null : new CFxOrthoPoint(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `bCalculate` is forwarded to the native side with the request. The result is null when the
  /// native side returns a zero pointer, and is not owned by the wrapper.
  /// </summary>
  public virtual CFxOsnapPoint GetOsnapPoint(bool bCalculate) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetOsnapPoint(swigCPtr, bCalculate);
    CFxOsnapPoint ret = (cPtr == IntPtr.Zero) ? null : new CFxOsnapPoint(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the snap point from an existing object. The overload below instead builds one from its
  /// parts.
  /// </summary>
  public virtual void SetOsnapPoint(CFxOsnapPoint pOsnap) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetOsnapPoint__SWIG_0(swigCPtr, CFxOsnapPoint.getCPtr(pOsnap));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode enum is cast to `int` for the native call, so its numeric values must match the
  /// native enum. The two subentity paths and the point are passed as native pointers.
  /// </summary>
  public virtual void SetOsnapPoint(CFxOsnapPoint.OsnapMode osnapMode, OdGePoint3d point, OdDbFullSubentPath first, OdDbFullSubentPath second) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetOsnapPoint__SWIG_1(swigCPtr, (int)osnapMode, OdGePoint3d.getCPtr(point), OdDbFullSubentPath.getCPtr(first), OdDbFullSubentPath.getCPtr(second));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode is cast to its `EntitiesMode` number, for example `eByPICKBOX` becomes 2. Null is
  /// returned when the native side has no set, and the wrapper does not own it.
  /// </summary>
  public virtual CFxSelectionSet GetSelectionSet(EntitiesMode mode) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetSelectionSet__SWIG_0(swigCPtr, (int)mode);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload; it calls a separate native entry rather than supplying a default mode
  /// from managed code.
  /// </summary>
  public virtual CFxSelectionSet GetSelectionSet() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetSelectionSet__SWIG_1(swigCPtr);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also returns a non-owning wrapper, so disposing it does not free the native set.
  /// </summary>
  public virtual CFxSelectionSet GetSelectionSetCopy(CFxInputPointManager.EntitiesMode mode) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetSelectionSetCopy(swigCPtr, (int)mode);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each `Enable...Calculation` and `Is...CalculationEnabled` pair sets and reads one native flag.
  /// Nothing is cached on the managed side, so the getter always reflects the native state.
  /// </summary>
  public virtual void EnableOsnapCalculation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_EnableOsnapCalculation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsOsnapCalculationEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsOsnapCalculationEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableOtrackCalculation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_EnableOtrackCalculation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsOtrackCalculationEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsOtrackCalculationEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableOrthoCalculation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_EnableOrthoCalculation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsOrthoCalculationEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsOrthoCalculationEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableGripsCalculation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_EnableGripsCalculation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsGripsCalculationEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsGripsCalculationEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableSnapCalculation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_EnableSnapCalculation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsSnapCalculationEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsSnapCalculationEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag set by `EnableOtrackPolarCalculation`, which is declared a few members below.
  /// </summary>
  public virtual bool IsOtrackPolarCalculationEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsOtrackPolarCalculationEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports a native state flag; no managed state is involved.
  /// </summary>
  public virtual bool IsCursorSnapping() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_IsCursorSnapping(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableOtrackPolarCalculation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_EnableOtrackPolarCalculation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode is a 16-bit value passed through as is; no bit meanings are checked in managed code.
  /// </summary>
  public virtual short GetCurrentOSMODE() {
    short ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetCurrentOSMODE(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetCurrentOSMODE(short iNewMode) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetCurrentOSMODE(swigCPtr, iNewMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the plane without ownership and with no zero-pointer check, unlike the nullable getters
  /// above.
  /// </summary>
  public virtual OdGePlane GetWorkingPlane() {
    OdGePlane ret = new OdGePlane(RALVENORGlobalsPINVOKE.CFxInputPointManager_GetWorkingPlane(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `ignoreOtrack` is forwarded to the native side. The single-argument overload calls a separate
  /// native entry.
  /// </summary>
  public virtual void AddOtrackBasePoint(CFxOsnapPoint arg0, bool ignoreOtrack) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_AddOtrackBasePoint__SWIG_0(swigCPtr, CFxOsnapPoint.getCPtr(arg0), ignoreOtrack);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddOtrackBasePoint(CFxOsnapPoint arg0) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_AddOtrackBasePoint__SWIG_1(swigCPtr, CFxOsnapPoint.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the points added by `AddOtrackBasePoint`.
  /// </summary>
  public virtual void ClearOtrackBasePoints() {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_ClearOtrackBasePoints(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload calls its own native entry; no default is filled in by managed
  /// code.
  /// </summary>
  public virtual void SkipCurrentInputPoint(bool skip) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SkipCurrentInputPoint__SWIG_0(swigCPtr, skip);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SkipCurrentInputPoint() {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SkipCurrentInputPoint__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the owning document, or null if the native side returns a zero pointer. The wrapper
  /// does not own it.
  /// </summary>
  public virtual CFxDocument GetFxDocument() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetFxDocument(swigCPtr);
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the matrix in an owning wrapper, so disposing it frees only that matrix.
  /// </summary>
  public virtual OdGeMatrix3d WorldToWorkingPlaneMatrix() {
    OdGeMatrix3d ret = new OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxInputPointManager_WorldToWorkingPlaneMatrix(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller supplies the three objects, which are passed as native pointers,
  /// so any result comes back only through them.
  /// </summary>
  public virtual void GetWorkingPlaneSystem(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_GetWorkingPlaneSystem(swigCPtr, OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it uses no manager instance; everything comes from `pFxView` and the
  /// caller-supplied objects. `GetElevatedUcsPlane` and `GetWorkPlane` follow the same shape.
  /// </summary>
  public static void GetCursorSystem(CFxView pFxView, OdGePoint3d ptOrigin, OdGeVector3d xAxis, OdGeVector3d yAxis) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_GetCursorSystem(CFxView.getCPtr(pFxView), OdGePoint3d.getCPtr(ptOrigin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same calling shape as `GetCursorSystem`, through its own native entry.
  /// </summary>
  public static void GetElevatedUcsPlane(CFxView pFxView, OdGePoint3d ptOrigin, OdGeVector3d xAxis, OdGeVector3d yAxis) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_GetElevatedUcsPlane(CFxView.getCPtr(pFxView), OdGePoint3d.getCPtr(ptOrigin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same calling shape as `GetCursorSystem`, through its own native entry.
  /// </summary>
  public static void GetWorkPlane(CFxView pFxView, OdGePoint3d ptOrigin, OdGeVector3d xAxis, OdGeVector3d yAxis) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_GetWorkPlane(CFxView.getCPtr(pFxView), OdGePoint3d.getCPtr(ptOrigin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets a native flag. `OperationAborted` reads the abort state, and `ResetAbortOperation` resets
  /// it.
  /// </summary>
  public virtual void AllowAbortOperation(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_AllowAbortOperation(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool OperationAborted() {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_OperationAborted(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `bSet` and `iInterval` are forwarded unchanged. Because `iInterval` is unsigned, negative
  /// values cannot be passed.
  /// </summary>
  public virtual void ResetAbortOperation(bool bSet, uint iInterval) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_ResetAbortOperation(swigCPtr, bSet, iInterval);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag. `result`, `wcs2ucs` and `planeUCS` are passed as native
  /// pointers. The shorter overloads below call separate native entries and do not take the omitted
  /// arguments.
  /// </summary>
  public virtual bool CalculateWCSToSnapMatrix(OdGePoint2d unitsUCS, OdGeMatrix3d result, OdGeMatrix3d wcs2ucs, OdGePlane planeUCS) {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_CalculateWCSToSnapMatrix__SWIG_0(swigCPtr, OdGePoint2d.getCPtr(unitsUCS), OdGeMatrix3d.getCPtr(result), OdGeMatrix3d.getCPtr(wcs2ucs), OdGePlane.getCPtr(planeUCS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without `planeUCS`.
  /// </summary>
  public virtual bool CalculateWCSToSnapMatrix(OdGePoint2d unitsUCS, OdGeMatrix3d result, OdGeMatrix3d wcs2ucs) {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_CalculateWCSToSnapMatrix__SWIG_1(swigCPtr, OdGePoint2d.getCPtr(unitsUCS), OdGeMatrix3d.getCPtr(result), OdGeMatrix3d.getCPtr(wcs2ucs));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload taking only the units and the result matrix.
  /// </summary>
  public virtual bool CalculateWCSToSnapMatrix(OdGePoint2d unitsUCS, OdGeMatrix3d result) {
    bool ret = RALVENORGlobalsPINVOKE.CFxInputPointManager_CalculateWCSToSnapMatrix__SWIG_2(swigCPtr, OdGePoint2d.getCPtr(unitsUCS), OdGeMatrix3d.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// `bForceUpdate` is forwarded to the native side. The one-argument overload below uses its own
  /// native entry.
  /// </summary>
  public virtual void SetPrimaryPoint(OdGePoint3d pt, bool bForceUpdate) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetPrimaryPoint__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(pt), bForceUpdate);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPrimaryPoint(OdGePoint3d pt) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetPrimaryPoint__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(pt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `bAddToCache` and `iPriority` go to the native side unchanged; no range check is made here.
  /// </summary>
  public virtual void CacheMe(CFxTracker pTracker, bool bAddToCache, int iPriority) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_CacheMe(swigCPtr, CFxTracker.getCPtr(pTracker), bAddToCache, iPriority);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when none is set; a non-null result is not owned by the wrapper.
  /// `SetRibbonContextualState` passes a null argument as a zero pointer.
  /// </summary>
  public virtual CFxRibbonContextualState GetRibbonContextualState() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetRibbonContextualState(swigCPtr);
    CFxRibbonContextualState ret = (cPtr == IntPtr.Zero) ? null : new CFxRibbonContextualState(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetRibbonContextualState(CFxRibbonContextualState pContextualState) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetRibbonContextualState(swigCPtr, CFxRibbonContextualState.getCPtr(pContextualState));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The preview type has no managed members, only a pointer holder. The result is null when the
  /// native pointer is zero and is not owned by the wrapper.
  /// </summary>
  public virtual SWIGTYPE_p_CFxDraggingPreview GetDraggingPreview() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetDraggingPreview(swigCPtr);
    SWIGTYPE_p_CFxDraggingPreview ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxDraggingPreview(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDraggingPreview(SWIGTYPE_p_CFxDraggingPreview pDraggingPreview) {
    RALVENORGlobalsPINVOKE.CFxInputPointManager_SetDraggingPreview(swigCPtr, SWIGTYPE_p_CFxDraggingPreview.getCPtr(pDraggingPreview));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native value from `GetOsnapPoint`. Returns null when absent; a non-null result is not
  /// owned by the wrapper.
  /// </summary>
  public virtual CFxOsnapPoint GetLastOsnapPoint() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputPointManager_GetLastOsnapPoint(swigCPtr);
    CFxOsnapPoint ret = (cPtr == IntPtr.Zero) ? null : new CFxOsnapPoint(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values start at 1 and are sent as `int` to the native side by `GetSelectionSet` and
  /// `GetSelectionSetCopy`, so the numbers must stay in step with the native enum.
  /// </summary>
  public enum EntitiesMode {
    eByAPERTURE = 1,
    eByPICKBOX = 2,
    eByFramePreview = 3,
    eByMaxRequiredSize = 4
  }

}

}
