/*
 * Wraps a native display device so managed code can reach its document, views, slide images, draw
 * hooks and redraw controls. Each method passes the stored native handle to a matching
 * RALVENORGlobalsPINVOKE entry point. It then checks the shared pending-exception slot and
 * rethrows anything the native call left there, so native failures surface as managed exceptions
 * only after the call returns. Objects handed back are wrapped without taking ownership, except
 * slide images, whose ownership follows the current memory transaction.
 */
namespace RALRETOR {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class CFxDisplayDevice : CFxVectorizeDevice {
  /// <summary>
  /// Pointer to this type's native object; HandleRef ties it to this wrapper so the wrapper is not
  /// collected while a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while this class keeps the
  /// original for its own calls; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxDisplayDevice(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxDisplayDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxDisplayDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; the flag is cleared before the delete, so a repeated
        // Dispose cannot delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxDisplayDevice(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  public virtual CFxDocument GetFxDocument() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDisplayDevice_GetFxDocument(swigCPtr);
    // A zero pointer becomes null; otherwise a fresh non-owning wrapper is built on each call, so
    // two calls give distinct objects and must be compared by handle, not by reference.
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    // The check comes after the wrapper is built, so when a native error is pending that wrapper
    // is dropped and the stored exception is thrown instead.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hook arrives as a wrapped native function pointer and is unwrapped with that wrapper
  /// type's getCPtr; RemoveDrawHook takes the same wrapper type.
  /// </summary>
  public virtual void AddDrawHook(SWIGTYPE_p_f_p_q_const__CFxView__void hookProc) {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_AddDrawHook(swigCPtr, SWIGTYPE_p_f_p_q_const__CFxView__void.getCPtr(hookProc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveDrawHook(SWIGTYPE_p_f_p_q_const__CFxView__void hookProc) {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_RemoveDrawHook(swigCPtr, SWIGTYPE_p_f_p_q_const__CFxView__void.getCPtr(hookProc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Regen(CFxView pView) {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_Regen(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Redraw() {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_Redraw(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InvalidateAllViewports() {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_InvalidateAllViewports(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxView GetMaximizedView() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDisplayDevice_GetMaximizedView(swigCPtr);
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetMaximizedView(CFxView pView) {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_SetMaximizedView(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transaction is read before the native call, so the returned image is registered with
  /// whichever transaction was current on entry.
  /// </summary>
  public virtual ODA.Kernel.TD_RootIntegrated.OdGiRasterImage GetSlideImage(CFxView pView) {
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction transaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // pView goes through CFxView.getCPtr, like the other view parameters.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDisplayDevice_GetSlideImage(swigCPtr, CFxView.getCPtr(pView));
    ODA.Kernel.TD_RootIntegrated.OdGiRasterImage ret = null;
    // With a transaction open, the owning wrapper goes to the transaction and the caller gets a
    // non-owning one, so ownership follows the transaction; without one, the caller receives the
    // owning wrapper and must dispose it.
    if (transaction != null) {
      transaction.AddObject((ODA.Kernel.TD_RootIntegrated.OdGiRasterImage)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiRasterImage), cPtr, true));
      ret = (ODA.Kernel.TD_RootIntegrated.OdGiRasterImage)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiRasterImage), cPtr, false);
    }
    else
      ret = (ODA.Kernel.TD_RootIntegrated.OdGiRasterImage)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiRasterImage), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSlideImage(ODA.Kernel.TD_RootIntegrated.OdGiRasterImage slide, CFxView pView) {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_SetSlideImage(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(slide), CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetEffectiveBackgroundColor() {
    uint ret = RALVENORGlobalsPINVOKE.CFxDisplayDevice_GetEffectiveBackgroundColor(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSceneUpdatingActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDisplayDevice_IsSceneUpdatingActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag lives on the native device, so every wrapper over the same pointer sees the change
  /// reported by IsSceneUpdatingActive.
  /// </summary>
  public virtual void SetSceneUpdatingActive(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_SetSceneUpdatingActive(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShrinkMemory() {
    RALVENORGlobalsPINVOKE.CFxDisplayDevice_ShrinkMemory(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_CFxDisplayContext GetDisplayContext() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDisplayDevice_GetDisplayContext(swigCPtr);
    // The context comes back as an opaque pointer wrapper that owns nothing, or null when native
    // code returns zero.
    SWIGTYPE_p_CFxDisplayContext ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxDisplayContext(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
