/*
 * Wraps a native command context, the object that Execute receives, and exposes the document, the
 * main selection set, the active command name, the top group name, state queries about what is
 * running, and an expression to execute. Each method forwards through the stored native pointer
 * and then rethrows any pending native exception. Returned objects differ in ownership. Document
 * and selection-set wrappers are non-owning and are null for a zero pointer. GetActiveCommandName
 * owns its string but GetTopGroupName does not. cast and createObject return owning smart-pointer
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxCommandContext : ODA.Drawings.TD_DbCoreIntegrated.OdDbCommandContext {
  /// <summary>
  /// Native pointer for this wrapper, kept separately from the upcast pointer given to the base
  /// class.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(CFxCommandContext obj) {
    // A null wrapper maps to a zero handle, so native callers receive a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native context only when this wrapper owns it. Ownership is cleared first so a
  /// repeated call cannot delete twice, and the handle is zeroed afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxCommandContext(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxCommandContext_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The object's native pointer is passed to the native cast, and the result is held by a
    // smart-pointer wrapper that owns it.
    SWIGTYPE_p_OdSmartPtrT_CFxCommandContext_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxCommandContext_t(RALVENORGlobalsPINVOKE.CFxCommandContext_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result leaves the native
    // descriptor alone.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxCommandContext_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Asks native code for this instance's class descriptor and wraps it without ownership, like
    // desc.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxCommandContext_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class is passed by native pointer, and the returned object is wrapped without
    // ownership.
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = (ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxCommandContext_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxCommandContext_t createObject() {
    // Creates a new native context; the returned smart-pointer wrapper owns it.
    SWIGTYPE_p_OdSmartPtrT_CFxCommandContext_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxCommandContext_t(RALVENORGlobalsPINVOKE.CFxCommandContext_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxDocument GetFxDocument() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxCommandContext_GetFxDocument__SWIG_0(swigCPtr);
    // Returns null for a zero pointer. Otherwise the wrapper is non-owning, so disposing it does
    // not delete the document.
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxSelectionSet GetFxMainSelectionSet() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxCommandContext_GetFxMainSelectionSet(swigCPtr);
    // Returns null for a zero pointer. Otherwise the wrapper is non-owning, as with GetFxDocument.
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetActiveCommandName() {
    // Owning wrapper: disposing the returned CFxString frees the native string.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxCommandContext_GetActiveCommandName(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetTopGroupName() {
    // Non-owning wrapper, unlike GetActiveCommandName, so disposing the returned string leaves the
    // native string in place.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxCommandContext_GetTopGroupName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTopGroupName(CFxString groupName) {
    // A null groupName is passed as a zero pointer through getCPtr.
    RALVENORGlobalsPINVOKE.CFxCommandContext_SetTopGroupName(swigCPtr, CFxString.getCPtr(groupName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsQuiescent() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsQuiescent(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSetVarActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsSetVarActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsCommandActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsCommandActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsLISPActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsLISPActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsTransparentCommandActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsTransparentCommandActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsScriptActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsScriptActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsMultipleActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxCommandContext_IsMultipleActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetCommandStackDepth() {
    // Unsigned depth taken straight from native code, with no range check here.
    uint ret = RALVENORGlobalsPINVOKE.CFxCommandContext_GetCommandStackDepth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetInitdia() {
    // Returns the native integer unchanged; no mapping is applied here.
    int ret = RALVENORGlobalsPINVOKE.CFxCommandContext_GetInitdia(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetExpressionToExecute(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf rbExpr) {
    // Only the native pointer of the result buffer is passed; the managed OdResBuf stays with the
    // caller.
    RALVENORGlobalsPINVOKE.CFxCommandContext_SetExpressionToExecute(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(rbExpr));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxCommandContext(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxCommandContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}

}
