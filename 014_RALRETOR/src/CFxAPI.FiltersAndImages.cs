/*
 * Part of CFxAPI that forwards filter checks, image access and conversions between fdt_resbufA and
 * fdt_resbufW chains to native code through RALVENORGlobalsPINVOKE. Each method passes swigCPtr
 * and the handles from its arguments' getCPtr. It then checks SWIGPendingException, so a native
 * error surfaces as a managed throw after the call returns. Returned wrappers are built with
 * ownership false, so disposing them never deletes the native object.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : IDisposable {
  
  public virtual bool CheckFilter(ref ulong[] ename, fdt_resbufW entmask) {
    // ename is copied into an unmanaged block so the native call can read and write it through a
    // raw pointer.
    IntPtr unmanagedArrayPtr = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try
    {
    bool ret = RALVENORGlobalsPINVOKE.CFxAPI_CheckFilter(swigCPtr, unmanagedArrayPtr, fdt_resbufW.getCPtr(entmask));
    // This throw happens inside the try, so the finally block still copies the data back and frees
    // the block.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    finally
    {
    // The copy-back has to come before FreeCoTaskMem because it reads the block. It also runs on a
    // throw, so ename is replaced even when the call fails.
    ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(unmanagedArrayPtr);
    Marshal.FreeCoTaskMem(unmanagedArrayPtr);
    }
}
  
  public virtual SWIGTYPE_p_CFxImages GetFXImages() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetFXImages(swigCPtr);
    // A zero pointer gives null rather than an empty wrapper.
    SWIGTYPE_p_CFxImages ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxImages(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW ConvertToW(fdt_resbufA rbuffer, int iDepth) {
    // Calls a separate native entry point from the one-argument overload and passes iDepth through
    // unchanged.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToW__SWIG_0(swigCPtr, fdt_resbufA.getCPtr(rbuffer), iDepth);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW ConvertToW(fdt_resbufA rbuffer) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToW__SWIG_1(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufA ConvertToA(fdt_resbufW rbuffer, int iDepth) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToA__SWIG_0(swigCPtr, fdt_resbufW.getCPtr(rbuffer), iDepth);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufA ConvertToA(fdt_resbufW rbuffer) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToA__SWIG_1(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the result is left in the rbufferW the caller passes in. A null argument
  /// reaches native code as a zero handle.
  /// </summary>
  public virtual void ConvertToW(fdt_resbufA rbufferA, fdt_resbufW rbufferW) {
    RALVENORGlobalsPINVOKE.CFxAPI_ConvertToW__SWIG_2(swigCPtr, fdt_resbufA.getCPtr(rbufferA), fdt_resbufW.getCPtr(rbufferW));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the overload above in the other direction, leaving the result in rbufferA.
  /// </summary>
  public virtual void ConvertToA(fdt_resbufW rbufferW, fdt_resbufA rbufferA) {
    RALVENORGlobalsPINVOKE.CFxAPI_ConvertToA__SWIG_2(swigCPtr, fdt_resbufW.getCPtr(rbufferW), fdt_resbufA.getCPtr(rbufferA));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
