/*
 * Wraps a native trace object behind a HandleRef. The constructors create it through the P/Invoke
 * layer from a file name and line number. Dispose or the finalizer deletes it only when this
 * wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxTrace : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxTrace(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxTrace obj) {
    // A null wrapper yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxTrace() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer need not run.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle below turns any later Dispose, including the finalizer's, into a no-op.
      if (swigCPtr.Handle != IntPtr.Zero ) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxTrace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CFxTrace(SWIGTYPE_p___wchar_t pszFileName, int iLineNumber) : this(RALVENORGlobalsPINVOKE.new_CFxTrace__SWIG_0(SWIGTYPE_p___wchar_t.getCPtr(pszFileName), iLineNumber), true) {
    // A native failure is recorded as a pending exception and rethrown here in managed code.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFxTrace(string pszFileName, int iLineNumber) : this(RALVENORGlobalsPINVOKE.new_CFxTrace__SWIG_1(pszFileName, iLineNumber), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
