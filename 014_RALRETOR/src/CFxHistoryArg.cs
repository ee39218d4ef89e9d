/*
 * Wraps a native history argument that holds an OdResBuf value, built on CFxHistoryObject. GetData
 * and SetData read and replace that value through native calls. Create and Cast produce non-owning
 * wrappers, so this wrapper's Dispose never deletes their native objects. Every native call is
 * followed by a check that rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxHistoryArg : CFxHistoryObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxHistoryArg(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxHistoryArg_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxHistoryArg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before deleting, so a repeated Dispose skips the delete. base.Dispose runs
  /// whether or not a handle was still set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxHistoryArg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdResBuf GetData() {
    // With a current memory transaction, an owning wrapper is registered there and a non-owning
    // one is returned. Without a transaction, the returned wrapper owns the result.
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr odResult__ = RALVENORGlobalsPINVOKE.CFxHistoryArg_GetData(swigCPtr);
    ODA.Drawings.TD_DbCoreIntegrated.OdResBuf ret = null;
    if (tr != null) {
      tr.AddObject((IDisposable)((ODA.Drawings.TD_DbCoreIntegrated.OdResBuf)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), odResult__, true)));
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdResBuf)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), odResult__, false);}
    else {
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdResBuf)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), odResult__, true);
    }
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetData(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf pValue) {
    // pValue is passed by handle, and a null pValue becomes a null native pointer through getCPtr.
    RALVENORGlobalsPINVOKE.CFxHistoryArg_SetData(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(pValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer yields null; otherwise the wrapper is non-owning (false).
  /// </summary>
  public static CFxHistoryArg Create(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf value) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxHistoryArg_Create(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(value));
    CFxHistoryArg ret = (cPtr == IntPtr.Zero) ? null : new CFxHistoryArg(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise the wrapper is non-owning.
  /// </summary>
  public static CFxHistoryArg Cast(CFxHistoryObject pObject) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxHistoryArg_Cast(CFxHistoryObject.getCPtr(pObject));
    CFxHistoryArg ret = (cPtr == IntPtr.Zero) ? null : new CFxHistoryArg(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
