/*
 * Wraps a native DXF filer that sits on OdDbDxfFiler and exposes its result buffer as an
 * fdt_resbufW chain. The two factories, cast and createObject, consult the MemoryManager's current
 * transaction. When a transaction is open, it gets the owning wrapper and the caller gets a
 * non-owning one over the same pointer; otherwise the caller owns the object. desc, isA and queryX
 * follow the same OdRx pattern as CFxAppInfo, and getResBuf returns a non-owning view.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CFxBagFiler : ODA.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxBagFiler(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxBagFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxBagFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared first and the handle zeroed after, which keeps a second Dispose
          // from deleting the native filer again.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxBagFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static CFxBagFiler cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The transaction is read before the native call, so the object goes to whichever transaction
    // is current on entry.
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction transaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = RALVENORGlobalsPINVOKE.CFxBagFiler_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    CFxBagFiler ret = null;
    if (transaction != null) {
      // Two wrappers share one pointer. The owning one goes to the transaction, and the non-owning
      // one returned below never deletes the object, so releasing it is left to the transaction's
      // wrapper.
      transaction.AddObject((CFxBagFiler)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), ptr, true));
      ret = (CFxBagFiler)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), ptr, false);
    }
    else
      ret = (CFxBagFiler)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), ptr, true);
    // This check comes after the wrappers are built, so on a native error the transaction may
    // already hold an owning wrapper for the pointer.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxBagFiler_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxBagFiler_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxBagFiler_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxBagFiler createObject() {
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction transaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = RALVENORGlobalsPINVOKE.CFxBagFiler_createObject();
    CFxBagFiler ret = null;
    if (transaction != null) {
      // Same split as in cast: the transaction holds the owner and the caller gets a non-owning
      // wrapper.
      transaction.AddObject((CFxBagFiler)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), ptr, true));
      ret = (CFxBagFiler)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), ptr, false);
    }
    else
      ret = (CFxBagFiler)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), ptr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW getResBuf() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxBagFiler_getResBuf(swigCPtr);
    // A zero pointer maps to null. Otherwise the wrapper does not own the chain, so disposing it
    // frees nothing.
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's method of the same name rather than
  /// overriding it. It takes a raw pointer and returns the class name that native code reports.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = RALVENORGlobalsPINVOKE.CFxBagFiler_getRealClassName(ptr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
