/*
 * Exposes several groups of preference settings held by native code as disposable managed objects.
 * Each class wraps a native pointer in a HandleRef plus a flag saying whether this wrapper must
 * delete that object. Every getter or setter forwards the handle to a matching static entry on
 * RALVENORGlobalsPINVOKE, then checks a pending-exception slot and rethrows, so native errors
 * surface as managed exceptions at the call that caused them. Disposal or finalization frees an
 * owned native object at most once and then zeroes the handle, so the expected order is construct
 * with a pointer, call accessors, then Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR
{
    /// <summary>
    /// Holds three boolean layer-state flags. No field caches a value, so each getter reads the
    /// native object at the time of the call and each setter writes straight through to it.
    /// </summary>
    public class CFxPreferencesLayerStateManager : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper; HandleRef keeps the wrapper reachable while a
  /// native call runs, so the finalizer cannot free the native object in the middle of that call.
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; when false,
  /// Dispose just forgets the pointer and leaves the object to its other owner.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Performs no validation: a zero cPtr is accepted, and the resulting wrapper's Dispose does
  /// nothing because of the zero-handle check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesLayerStateManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesLayerStateManager obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // caller hitting a NullReferenceException. HandleRef is a struct returned by value; ownership
    // stays with the wrapper, so the receiver must not delete through it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization. Dispose(bool)
  /// does not branch on its argument, so this takes the same release path.
  /// </summary>
  ~CFxPreferencesLayerStateManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Reached only after the release finished; it stops the finalizer from running a second,
    // redundant release. If the native delete throws, this line is skipped, but the ownership flag
    // was already cleared, so a later finalizer run will not delete again.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance so two threads cannot both see a
    // live owned handle and delete it twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built around a null pointer; a
      // second Dispose returns here without touching native code.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that any re-entry, or a delete that throws, cannot
          // lead to a second delete of the same native object.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesLayerStateManager(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so after Dispose no accessor passes the old address
        // even though another owner may still hold the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


	/// <summary>
	/// The native call runs first; if it recorded an error, the exception from Retrieve is thrown
	/// and ret is discarded, so callers never see a value from a failed call.
	/// </summary>
	public virtual bool GetHideUnusedLayers() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesLayerStateManager_GetHideUnusedLayers(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// The value goes straight to native code with no managed-side check; a pending native error is
	/// rethrown after the call.
	/// </summary>
	public virtual void SetHideUnusedLayers(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesLayerStateManager_SetHideUnusedLayers(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Same native-read-then-rethrow pattern as GetHideUnusedLayers.
	/// </summary>
	public virtual bool GetViewPortOverrides() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesLayerStateManager_GetViewPortOverrides(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetViewPortOverrides(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesLayerStateManager_SetViewPortOverrides(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Reads the deleted-layers flag through the same check-and-rethrow sequence.
	/// </summary>
	public virtual bool GetHideDeletedLayersArea() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesLayerStateManager_GetHideDeletedLayersArea(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetHideDeletedLayersArea(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesLayerStateManager_SetHideDeletedLayersArea(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wraps a toolbar preference object with one boolean view flag and one unsigned column count.
/// Lifetime and ownership follow the same handle and flag rules as the other classes here.
/// </summary>
public class CFxPreferencesMatrixToolbar : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesMatrixToolbar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesMatrixToolbar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesMatrixToolbar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesMatrixToolbar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


	/// <summary>
	/// Returns the native flag; a pending native error is thrown instead.
	/// </summary>
	public virtual bool GetExtendedView() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_GetExtendedView(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// The parameter is named bExtended here rather than value, but the call shape is the same as
	/// the other setters.
	/// </summary>
	public virtual void SetExtendedView(bool bExtended) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_SetExtendedView(swigCPtr, bExtended);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The count is unsigned, so a negative value cannot come back; zero is a possible result and
	/// is returned unchanged.
	/// </summary>
	public virtual uint GetPreferredColumnCount() {
    uint ret = RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_GetPreferredColumnCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// No clamping happens here: 0 or uint.MaxValue is passed as is, and any limit is up to native
	/// code.
	/// </summary>
	public virtual void SetPreferredColumnCount(uint iCount) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_SetPreferredColumnCount(swigCPtr, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wraps leader settings: four integer codes, two angles, a block name as CFxString, a landing-line
/// flag and its length. Integer codes are passed through raw with no enum mapping on this side.
/// </summary>
public class CFxPreferencesMLeaderSettings : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesMLeaderSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesMLeaderSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesMLeaderSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesMLeaderSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


	/// <summary>
	/// The integer meaning is defined on the native side; this wrapper neither validates nor
	/// translates it.
	/// </summary>
	public virtual int GetLeaderOptions() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderOptions(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Any int, including negative values, reaches native code unchanged.
	/// </summary>
	public virtual void SetLeaderOptions(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderOptions(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual int GetLeaderType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetLeaderType(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderType(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual int GetLeaderContentType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderContentType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetLeaderContentType(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderContentType(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual int GetLeaderVertex() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderVertex(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetLeaderVertex(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderVertex(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Angles are plain doubles; nothing here normalizes them, so a value such as 450 is returned
	/// exactly as native code reports it.
	/// </summary>
	public virtual double GetLeaderStartAngle() {
    double ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderStartAngle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// No range check or unit conversion: the double reaches native code as given.
	/// </summary>
	public virtual void SetLeaderStartAngle(double value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderStartAngle(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual double GetLeaderEndAngle() {
    double ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderEndAngle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetLeaderEndAngle(double value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderEndAngle(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The result is wrapped with ownership true, so each call creates a new managed wrapper that
	/// frees its native string when disposed or finalized. Callers should Dispose it. If an error
	/// is pending, the wrapper just built is dropped and released only by its finalizer.
	/// </summary>
	public virtual CFxString GetLeaderBlockName() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderBlockName(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Only the handle of value is passed; value's ownership flag is not changed, so the caller
	/// still owns and must dispose it. The HandleRef keeps value reachable until the native call
	/// returns.
	/// </summary>
	public virtual void SetLeaderBlockName(CFxString value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderBlockName(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetLeaderLandingLine() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderLandingLine(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Sets the landing-line flag directly on the native object; GetLeaderLandingLineLength is a
	/// separate setting and is not changed here.
	/// </summary>
	public virtual void SetLeaderLandingLine(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderLandingLine(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual double GetLeaderLandingLineLength() {
    double ret = RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_GetLeaderLandingLineLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// The length double is forwarded unchecked; zero or negative values are not rejected on the
	/// managed side.
	/// </summary>
	public virtual void SetLeaderLandingLineLength(double value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMLeaderSettings_SetLeaderLandingLineLength(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wraps a preference object with a single boolean for in-place editing, using the same ownership
/// and disposal rules as the other wrappers.
/// </summary>
public class CFxPreferencesOLEEditor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesOLEEditor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesOLEEditor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesOLEEditor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesOLEEditor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


	/// <summary>
	/// Reads the flag, then rethrows any error the native call left pending.
	/// </summary>
	public virtual bool GetInPlaceEditorEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOLEEditor_GetInPlaceEditorEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetInPlaceEditorEnabled(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOLEEditor_SetInPlaceEditorEnabled(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wraps the largest settings group: boolean switches, integer codes, a temp-file extension string,
/// two read-only default codes and one action method with no arguments.
/// </summary>
public class CFxPreferencesOpenSave : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesOpenSave(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesOpenSave obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesOpenSave() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesOpenSave(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


	public virtual bool GetFullCRCValidation() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetFullCRCValidation(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetFullCRCValidation(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetFullCRCValidation(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Returns a newly owned CFxString on each call, following the same ownership rules as
	/// GetLeaderBlockName, so the caller should dispose the result.
	/// </summary>
	public virtual CFxString GetTempFileExtension() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetTempFileExtension(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Passes only the string's handle; the caller keeps ownership of value.
	/// </summary>
	public virtual void SetTempFileExtension(CFxString value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetTempFileExtension(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The proxy-image setting is a raw integer code with no managed-side mapping.
	/// </summary>
	public virtual int GetProxyImage() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetProxyImage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetProxyImage(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetProxyImage(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetAutoAudit() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetAutoAudit(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetAutoAudit(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetAutoAudit(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// SaveAsType and SaveAsFileType are two separate integer settings; setting one here does not
	/// touch the other on the managed side.
	/// </summary>
	public virtual int GetSaveAsType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetSaveAsType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetSaveAsType(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetSaveAsType(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual int GetSaveAsFileType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetSaveAsFileType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetSaveAsFileType(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetSaveAsFileType(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetTryRecovery() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetTryRecovery(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetTryRecovery(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetTryRecovery(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetUseOriginalFormat() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetUseOriginalFormat(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetUseOriginalFormat(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetUseOriginalFormat(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetPreserveOriginalFormat() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetPreserveOriginalFormat(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetPreserveOriginalFormat(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetPreserveOriginalFormat(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The code-page value is an int passed through unchanged in both directions.
	/// </summary>
	public virtual int GetForceOpenWithCodepage() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetForceOpenWithCodepage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetForceOpenWithCodepage(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetForceOpenWithCodepage(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Reads the print-mode flag through the usual native call and pending-error check.
	/// </summary>
	public virtual bool GetForceOpenWithCtbPrintMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetForceOpenWithCtbPrintMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetForceOpenWithCtbPrintMode(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetForceOpenWithCtbPrintMode(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetAutomaticPurgeUnspecifiedData() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetAutomaticPurgeUnspecifiedData(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetAutomaticPurgeUnspecifiedData(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetAutomaticPurgeUnspecifiedData(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual bool GetFullFilePathInTitleBar() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetFullFilePathInTitleBar(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void SetFullFilePathInTitleBar(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetFullFilePathInTitleBar(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Read-only: this class has no matching setter, so the default save type can only be changed
	/// by native code.
	/// </summary>
	public virtual int GetDefaultSaveAsType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetDefaultSaveAsType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Also read-only, paired with GetDefaultSaveAsType; each reads native state on its own call,
	/// so two calls may see different states if native state changes in between.
	/// </summary>
	public virtual int GetDefaultSaveAsFileType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetDefaultSaveAsFileType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Sends only the handle, takes no value and returns nothing; any change it makes is visible
	/// only through later getter calls. Like every accessor, it rethrows a pending native error.
	/// </summary>
	public virtual void UpdateToSaveFilterIndex() {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_UpdateToSaveFilterIndex(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}


}
