/*
 * Wraps a native application registry that loads, unloads, finds and creates CFxAppInfo entries
 * per document, lists applications into caller-supplied vectors and reports file-format strings.
 * Unlike CFxAppInfo, it has no base class, so it carries its own ownership flag, finalizer and
 * IDisposable pattern. CFxAppInfo results are non-owning wrappers or null. The three format-string
 * methods return CFxString wrappers that own their native strings.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CFxApplications : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxApplications(IntPtr cPtr, bool cMemoryOwn) {
    // swigCMemOwn decides whether Dispose deletes the native object; a wrapper made with false
    // only drops its handle.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxApplications obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxApplications() {
    // A finalizer run calls Dispose(false), which still deletes the native object when this
    // wrapper owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Calling SuppressFinalize after an explicit Dispose keeps the finalizer from running Dispose
    // again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_CFxApplications and the handle is zeroed after it,
          // so repeat calls from Dispose and the finalizer do nothing.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxApplications(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void GetStartupSuite(SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t vector) {
    // Returns nothing; the results go into the vector the caller passes.
    RALVENORGlobalsPINVOKE.CFxApplications_GetStartupSuite(swigCPtr, SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t.getCPtr(vector));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetApplicationsByDocument(CFxDocument pDoc, SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t vector) {
    RALVENORGlobalsPINVOKE.CFxApplications_GetApplicationsByDocument(swigCPtr, CFxDocument.getCPtr(pDoc), SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t.getCPtr(vector));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetExtendedApiModules(SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t vector) {
    RALVENORGlobalsPINVOKE.CFxApplications_GetExtendedApiModules(swigCPtr, SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t.getCPtr(vector));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxAppInfo LoadApplication(CFxDocument pDoc, CFxString lpApplication) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_LoadApplication(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(lpApplication));
    // A zero pointer gives null. A non-null result is a non-owning CFxAppInfo, so disposing it
    // never deletes the native entry.
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool UnloadApplication(CFxDocument pDoc, CFxString lpApplication) {
    bool ret = RALVENORGlobalsPINVOKE.CFxApplications_UnloadApplication(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(lpApplication));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxAppInfo FindApplication(CFxString lpApplication) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_FindApplication(swigCPtr, CFxString.getCPtr(lpApplication));
    // Returns null when native code gives back a zero pointer, so test the result before using it.
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetAppCount() {
    int ret = RALVENORGlobalsPINVOKE.CFxApplications_GetAppCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxAppInfo GetAppInfo(int loadOrder) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_GetAppInfo(swigCPtr, loadOrder);
    // loadOrder goes to native code unchecked, and a zero pointer gives null.
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString FormatsFilterString() {
    // Built with ownership true, so disposing this CFxString frees the native string. The strings
    // returned by CFxAppInfo getters are non-owning.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxApplications_FormatsFilterString(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString DefaultFormat() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxApplications_DefaultFormat(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString FileDescription(CFxString lpFilename) {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxApplications_FileDescription(swigCPtr, CFxString.getCPtr(lpFilename)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxAppInfo CreateAppInfo(CFxString lpApplication) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_CreateAppInfo(swigCPtr, CFxString.getCPtr(lpApplication));
    // The returned wrapper does not own the native object, so disposing it never deletes it.
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
