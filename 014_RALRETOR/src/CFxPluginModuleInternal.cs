/*
 * Wraps a native plugin module helper. It is told when a module starts and stops, takes GUID
 * strings one at a time or as one string, hands GUIDs back as strings, records an edition string
 * and reports whether it is valid. Every method forwards to RALVENORGlobalsPINVOKE with the
 * wrapped pointer and rethrows any exception the native side left pending.
 */
namespace RALRETOR {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class CFxPluginModuleInternal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object ();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPluginModuleInternal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPluginModuleInternal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPluginModuleInternal() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, only an owning wrapper deletes the native object. The zeroed handle makes later
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPluginModuleInternal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The module arrives as an opaque pointer wrapper, and a null module is passed as a null native
  /// pointer.
  /// </summary>
  public virtual void initApp(SWIGTYPE_p_CFxPluginModule module) {
    RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_initApp(swigCPtr, SWIGTYPE_p_CFxPluginModule.getCPtr(module));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same module type as initApp and forwards it the same way.
  /// </summary>
  public virtual void uninitApp(SWIGTYPE_p_CFxPluginModule module) {
    RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_uninitApp(swigCPtr, SWIGTYPE_p_CFxPluginModule.getCPtr(module));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addGUID(CFxString GUID) {
    RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_addGUID(swigCPtr, CFxString.getCPtr(GUID));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the GUIDs as a single CFxString, passed by handle in the same way addGUID passes one.
  /// </summary>
  public virtual void addGUIDs(CFxString GUIDS) {
    RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_addGUIDs(swigCPtr, CFxString.getCPtr(GUIDS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString nextGUID(bool first) {
    // Each returned string wrapper owns its native copy and frees it on Dispose or finalization.
    // The overload below differs only in sending no first flag.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_nextGUID__SWIG_0(swigCPtr, first), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString nextGUID() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_nextGUID__SWIG_1(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEdition(CFxString edition) {
    // The edition string is passed by handle, and null becomes a null native pointer.
    RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_setEdition(swigCPtr, CFxString.getCPtr(edition));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool valid() {
    // The result comes straight from native code. If an exception is pending after the call, it is
    // thrown instead.
    bool ret = RALVENORGlobalsPINVOKE.CFxPluginModuleInternal_valid(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
