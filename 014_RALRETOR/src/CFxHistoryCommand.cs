/*
 * Wraps a native history command that carries local and global names, integer flags and
 * CFxHistoryObject arguments reached by index, building on CFxHistoryArg. The accessors and AddArg
 * forward swigCPtr to RALVENORGlobalsPINVOKE and rethrow pending native exceptions. Create and
 * Cast return non-owning wrappers or null. GetArg also wraps each argument without ownership, so
 * none of those wrappers frees native memory on Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxHistoryCommand : CFxHistoryArg {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxHistoryCommand(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxHistoryCommand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxHistoryCommand obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same pattern as the base classes: ownership is cleared before the native delete, the handle is
  /// zeroed, and base.Dispose runs last inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxHistoryCommand(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned CFxString is non-owning, so disposing it leaves the native string in place.
  /// GetNameGlobal works the same way.
  /// </summary>
  public virtual CFxString GetNameLocal() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxHistoryCommand_GetNameLocal(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetNameGlobal() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxHistoryCommand_GetNameGlobal(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetFlags() {
    int ret = RALVENORGlobalsPINVOKE.CFxHistoryCommand_GetFlags(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetArgCount() {
    int ret = RALVENORGlobalsPINVOKE.CFxHistoryCommand_GetArgCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is sent as is, with no managed range check. A zero native pointer gives null; otherwise
  /// the result is a non-owning CFxHistoryObject, which can be passed to CFxHistoryArg.Cast or
  /// CFxHistoryCommand.Cast to reach a derived wrapper.
  /// </summary>
  public virtual CFxHistoryObject GetArg(uint index) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxHistoryCommand_GetArg(swigCPtr, index);
    CFxHistoryObject ret = (cPtr == IntPtr.Zero) ? null : new CFxHistoryObject(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pArg is passed by handle, and its managed ownership flag is left unchanged here.
  /// </summary>
  public virtual void AddArg(CFxHistoryObject pArg) {
    RALVENORGlobalsPINVOKE.CFxHistoryCommand_AddArg(swigCPtr, CFxHistoryObject.getCPtr(pArg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// local and global are passed by handle and flags as a plain int. A zero pointer coming back
  /// yields null; otherwise the returned wrapper does not own the command.
  /// </summary>
  public static CFxHistoryCommand Create(CFxString local, CFxString global, int flags) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxHistoryCommand_Create(CFxString.getCPtr(local), CFxString.getCPtr(global), flags);
    CFxHistoryCommand ret = (cPtr == IntPtr.Zero) ? null : new CFxHistoryCommand(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise the wrapper is non-owning.
  /// </summary>
  public static CFxHistoryCommand Cast(CFxHistoryObject pObject) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxHistoryCommand_Cast(CFxHistoryObject.getCPtr(pObject));
    CFxHistoryCommand ret = (cPtr == IntPtr.Zero) ? null : new CFxHistoryCommand(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
