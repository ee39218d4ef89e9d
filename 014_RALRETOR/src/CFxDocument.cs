/*
 * Wraps a native document object and exposes what hangs off it: display device, database, API,
 * user IO, views, selection sets, input points, history, scripting, command context and state
 * queries. Every member forwards the stored handle to a RALVENORGlobalsPINVOKE entry point and
 * then rethrows any exception the native side left pending. Most getters wrap the returned pointer
 * without ownership and map zero to null. The static factories and the command-window history
 * instead return owning wrappers. Type queries build their results through the helper
 * odrxCreateObjectInternalUniversal rather than by direct construction.
 */
namespace RALRETOR {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdRxObject, so isA and queryX override the base type-query members, and desc gives
/// the class description for this type.
/// </summary>
public class CFxDocument : ODA.Kernel.TD_RootIntegrated.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer after the upcast entry point converts it; this class keeps the
  /// original in swigCPtr for its own native calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxDocument(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxDocument_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle, letting callers pass a missing document through to native code
  /// without a managed exception here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) { 
        // The ownership flag is cleared before the delete, so Dispose called twice deletes at most
        // once; non-owning wrappers only drop the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxDocument(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns an owning smart-pointer wrapper around whatever pointer comes back, with no zero
  /// check; a null pObj is sent as a zero handle.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxDocument_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxDocument_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxDocument_t(RALVENORGlobalsPINVOKE.CFxDocument_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and argument-free, unlike isA, which asks this native object for its own class; both
  /// results are non-owning.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxDocument_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxDocument_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any returned pointer, including zero, goes to the helper with ownership false, and the result
  /// is cast with as, so a helper result of another type yields null rather than an exception.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxDocument_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false) as ODA.Kernel.TD_RootIntegrated.OdRxObject;
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new document comes back inside a smart-pointer wrapper created as owning, so that
  /// wrapper's Dispose is responsible for the native object.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxDocument_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxDocument_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxDocument_t(RALVENORGlobalsPINVOKE.CFxDocument_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning CFxDisplayDevice wrapper on each call, so disposing it does not delete
  /// the device; CFxDisplayDevice.GetFxDocument leads back the other way.
  /// </summary>
  public virtual CFxDisplayDevice GetFxDisplayDevice() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxDisplayDevice(swigCPtr);
    CFxDisplayDevice ret = (cPtr == IntPtr.Zero) ? null : new CFxDisplayDevice(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the neighbouring getters there is no zero check; the pointer goes straight to the
  /// helper, which builds the CFxDatabase wrapper without ownership.
  /// </summary>
  public virtual CFxDatabase GetFxDatabase() {
    CFxDatabase ret = (CFxDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabase), RALVENORGlobalsPINVOKE.CFxDocument_GetFxDatabase__SWIG_0(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxAPI GetFxAPI() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxAPI(swigCPtr);
    CFxAPI ret = (cPtr == IntPtr.Zero) ? null : new CFxAPI(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxUserIO GetFxUserIO() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxUserIO(swigCPtr);
    CFxUserIO ret = (cPtr == IntPtr.Zero) ? null : new CFxUserIO(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView GetActiveFxView() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetActiveFxView(swigCPtr);
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The main and working selection sets are read through separate entry points, and both wrappers
  /// are non-owning.
  /// </summary>
  public virtual CFxSelectionSet GetFxMainSelectionSet() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxMainSelectionSet(swigCPtr);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxSelectionSet GetFxWorkingSelectionSet() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxWorkingSelectionSet(swigCPtr);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership like the getters, so disposing the returned wrapper does not delete
  /// the new set.
  /// </summary>
  public virtual CFxSelectionSet CreateSelectionSet(bool bRegenAbortAllowed, bool bSubEntitySelect) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_CreateSelectionSet__SWIG_0(swigCPtr, bRegenAbortAllowed, bSubEntitySelect);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that receives no bSubEntitySelect value, so that choice is
  /// made on the native side.
  /// </summary>
  public virtual CFxSelectionSet CreateSelectionSet(bool bRegenAbortAllowed) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_CreateSelectionSet__SWIG_1(swigCPtr, bRegenAbortAllowed);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxInputPointManager GetFxInputPointManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxInputPointManager(swigCPtr);
    CFxInputPointManager ret = (cPtr == IntPtr.Zero) ? null : new CFxInputPointManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper is built directly, with no zero check and without ownership.
  /// </summary>
  public virtual CFxHistoryObjectArray GetHistory() {
    CFxHistoryObjectArray ret = new CFxHistoryObjectArray(RALVENORGlobalsPINVOKE.CFxDocument_GetHistory(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only getter here whose result is wrapped with ownership, so the caller should dispose the
  /// returned string.
  /// </summary>
  public virtual CFxString GetCommandWindowHistory() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxDocument_GetCommandWindowHistory(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AttachDatabase(CFxDatabase pDatabase) {
    RALVENORGlobalsPINVOKE.CFxDocument_AttachDatabase(swigCPtr, CFxDatabase.getCPtr(pDatabase));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both window getters return the raw native handle value unchanged; a zero handle is passed
  /// through as is.
  /// </summary>
  public virtual IntPtr GetOverallWindowHandle() {
    IntPtr ret = RALVENORGlobalsPINVOKE.CFxDocument_GetOverallWindowHandle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IntPtr GetDocumentWindowHandle() {
    IntPtr ret = RALVENORGlobalsPINVOKE.CFxDocument_GetDocumentWindowHandle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxScriptEngine GetFxScriptEngine() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxScriptEngine(swigCPtr);
    CFxScriptEngine ret = (cPtr == IntPtr.Zero) ? null : new CFxScriptEngine(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxCommandContext GetFxCommandContext() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocument_GetFxCommandContext(swigCPtr);
    CFxCommandContext ret = (cPtr == IntPtr.Zero) ? null : new CFxCommandContext(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ushort GetFxNumber() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxDocument_GetFxNumber(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of these Is queries reads its state from the native document at call time; nothing is
  /// cached in this wrapper.
  /// </summary>
  public virtual bool IsInsideSelect() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsInsideSelect(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsInsideEntsel() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsInsideEntsel(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsInsideNEntsel() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsInsideNEntsel(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsInsideDragSelectSequence() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsInsideDragSelectSequence(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsInsideDragDropSequence() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsInsideDragDropSequence(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native document's own validity; it does not check whether this wrapper's handle
  /// has been zeroed by Dispose.
  /// </summary>
  public virtual bool IsValid() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsValid(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Redraw() {
    RALVENORGlobalsPINVOKE.CFxDocument_Redraw(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShrinkMemory() {
    RALVENORGlobalsPINVOKE.CFxDocument_ShrinkMemory(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsRefeditActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsRefeditActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsBEditActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocument_IsBEditActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
