/*
 * Exposes a native macro host object to managed code. Each public method passes the stored native
 * handle and its arguments to a matching entry point in RALVENORGlobalsPINVOKE. It then checks
 * whether the native side recorded an exception during that call and rethrows it as a managed one.
 * The methods cover context setup, loading, listing and naming macros, running, editing and
 * deleting them, recording, emitting command lists, and the current macro index and language
 * value.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxVSTA : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, disposing this wrapper leaves the
  /// native object alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxVSTA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer rather than throwing, so callers can pass null through
  /// to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxVSTA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxVSTA() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, deletes only a nonzero, owned handle, then zeroes it. A second call, or
  /// finalization after Dispose, finds zero and does nothing. Calls made after disposal pass a zero
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxVSTA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool IsVSTAStarted() {
    bool ret = RALVENORGlobalsPINVOKE.CFxVSTA_IsVSTAStarted(swigCPtr);
    // The native entry reports failures by recording a pending exception instead of throwing; this
    // check, repeated after every call, rethrows it here.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetContext(string hostId, string applicationPath, string templateFile, int iLang) {
    RALVENORGlobalsPINVOKE.CFxVSTA_SetContext(swigCPtr, hostId, applicationPath, templateFile, iLang);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Load() {
    bool ret = RALVENORGlobalsPINVOKE.CFxVSTA_Load(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_std__vectorT_std__string_t GetMacros() {
    // The vector wrapper is created with ownership true, taking charge of the native vector
    // returned by this call.
    SWIGTYPE_p_std__vectorT_std__string_t ret = new SWIGTYPE_p_std__vectorT_std__string_t(RALVENORGlobalsPINVOKE.CFxVSTA_GetMacros(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GenerateNewMacroName() {
    string ret = RALVENORGlobalsPINVOKE.CFxVSTA_GenerateNewMacroName(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ExecuteMacro(string pName, SWIGTYPE_p_IDispatch pDispatch) {
    // A null pDispatch reaches native code as a zero pointer.
    RALVENORGlobalsPINVOKE.CFxVSTA_ExecuteMacro(swigCPtr, pName, SWIGTYPE_p_IDispatch.getCPtr(pDispatch));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EditMacro(string pName) {
    RALVENORGlobalsPINVOKE.CFxVSTA_EditMacro(swigCPtr, pName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DeleteMacro(string pName) {
    RALVENORGlobalsPINVOKE.CFxVSTA_DeleteMacro(swigCPtr, pName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void StartMacroRecording(string pName) {
    RALVENORGlobalsPINVOKE.CFxVSTA_StartMacroRecording(swigCPtr, pName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void StopMacroRecording() {
    RALVENORGlobalsPINVOKE.CFxVSTA_StopMacroRecording(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EmitCommands(SWIGTYPE_p_std__vectorT_std__string_t commandList) {
    RALVENORGlobalsPINVOKE.CFxVSTA_EmitCommands(swigCPtr, SWIGTYPE_p_std__vectorT_std__string_t.getCPtr(commandList));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetCurrentMacro() {
    int ret = RALVENORGlobalsPINVOKE.CFxVSTA_GetCurrentMacro(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed as given; no range check happens on the managed side.
  /// </summary>
  public virtual void SetCurrentMacro(int macroIndex) {
    RALVENORGlobalsPINVOKE.CFxVSTA_SetCurrentMacro(swigCPtr, macroIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetLanguage() {
    int ret = RALVENORGlobalsPINVOKE.CFxVSTA_GetLanguage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
