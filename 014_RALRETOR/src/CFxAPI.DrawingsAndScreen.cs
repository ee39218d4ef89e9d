/*
 * Exposes a set of native operations as virtual methods of CFxAPI, each forwarding its arguments
 * together with the instance's swigCPtr to a matching entry point in RALVENORGlobalsPINVOKE. Every
 * method checks the pending-exception flag right after its native call, so a native-side error
 * reaches the caller as a thrown managed exception. Each non-void method returns the native int
 * unchanged and leaves its meaning to the caller. Most operations come as A/W pairs with the same
 * argument shapes, differing in entry point and in the A or W wrapper types they accept. Wrapper
 * objects travel through their getCPtr, and ulong arrays passed by ref go through an unmanaged
 * buffer that is marshaled, passed, read back and freed in a finally block.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {
public partial class CFxAPI : IDisposable {
  /// <summary>
  /// real_rslt comes back through an out parameter from the native entry point, while the int code
  /// is returned unchanged, so callers must test that code themselves before relying on real_rslt.
  /// </summary>
  public virtual int fdt_getrealA(string prompt, out double real_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getrealA(swigCPtr, prompt, out real_rslt);
    // This check runs after the native call and before the return, so when a native error is
    // pending, ret is discarded and the retrieved exception is thrown instead; the same check
    // follows every native call in this file.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as fdt_getrealA but bound to the W entry point; the managed signatures are
  /// identical, so the method chosen decides which native variant runs.
  /// </summary>
  public virtual int fdt_getrealW(string prompt, out double real_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getrealW(swigCPtr, prompt, out real_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// keyword and iSize are passed through with no managed checks; because iSize is a uint, a
  /// negative size cannot be expressed from C#.
  /// </summary>
  public virtual int fdt_getinputA(string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getinputA(swigCPtr, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_getinputA, forwarding the same two arguments in the same order.
  /// </summary>
  public virtual int fdt_getinputW(string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getinputW(swigCPtr, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flag, prompt, string_rslt and iSize reach the native call in declaration order, and no range
  /// or null check is made on any of them here.
  /// </summary>
  public virtual int fdt_getstringA(int flag, string prompt, string string_rslt, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getstringA(swigCPtr, flag, prompt, string_rslt, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_getstringA with identical forwarding.
  /// </summary>
  public virtual int fdt_getstringW(int flag, string prompt, string string_rslt, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getstringW(swigCPtr, flag, prompt, string_rslt, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only void method in the file, so there is no return code and the pending-exception
  /// check is the sole way a failure reaches the caller.
  /// </summary>
  public virtual void fdt_setosnapinactive() {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_setosnapinactive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes nothing but swigCPtr; the native int is returned as is.
  /// </summary>
  public virtual int fdt_usrbrk() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_usrbrk(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pString is forwarded with no null or empty check in managed code.
  /// </summary>
  public virtual int fdt_menucmdA(string pString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_menucmdA(swigCPtr, pString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_menucmdA.
  /// </summary>
  public virtual int fdt_menucmdW(string pString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_menucmdW(swigCPtr, pString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both file name strings are forwarded in argument order, and the int code is returned
  /// unchanged.
  /// </summary>
  public virtual int fdt_findfileA(string lpszFilename, string lpszResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_findfileA(swigCPtr, lpszFilename, lpszResultFilename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_findfileA.
  /// </summary>
  public virtual int fdt_findfileW(string lpszFilename, string lpszResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_findfileW(swigCPtr, lpszFilename, lpszResultFilename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The title, default and extension strings and the flags value are forwarded unvalidated, and
  /// the fdt_resbufA named pResultFilename reaches native code through fdt_resbufA.getCPtr rather
  /// than as a managed value.
  /// </summary>
  public virtual int fdt_getfiledA(string lpszTitle, string lpszDefault, string lpszExtension, int flags, fdt_resbufA pResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getfiledA(swigCPtr, lpszTitle, lpszDefault, lpszExtension, flags, fdt_resbufA.getCPtr(pResultFilename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_getfiledA, taking an fdt_resbufW and converting it with
  /// fdt_resbufW.getCPtr.
  /// </summary>
  public virtual int fdt_getfiledW(string lpszTitle, string lpszDefault, string lpszExtension, int flags, fdt_resbufW pResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getfiledW(swigCPtr, lpszTitle, lpszDefault, lpszExtension, flags, fdt_resbufW.getCPtr(pResultFilename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ename is taken by ref because the finally block reassigns it from the native buffer after the
  /// call, so the caller's variable ends up holding whatever UnMarshalUInt64FixedArray returns.
  /// </summary>
  public virtual int fdt_handentA(string handle, ref ulong[] ename) {
    // The array is converted before the try, so if this conversion throws, no buffer exists yet
    // and the finally block, which would free it, is never entered.
    var swig_b_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      var ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_handentA(swigCPtr, handle, swig_b_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
finally {
      // Runs on both a normal return and a thrown pending exception, so ename is refreshed either
      // way; it reads the buffer before the next line frees it, and swapping the two lines would
      // read released memory.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_b_ename);
      // The buffer is released with FreeCoTaskMem, which pairs with the marshaling helper's
      // allocation; each call frees exactly the one buffer it created.
      Marshal.FreeCoTaskMem(swig_b_ename);
    }
  }

  /// <summary>
  /// Same marshal, call, read-back and free sequence as fdt_handentA, aimed at the W entry point.
  /// </summary>
  public virtual int fdt_handentW(string handle, ref ulong[] ename) {
    var swig_b_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      var ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_handentW(swigCPtr, handle, swig_b_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
finally {
      // As in fdt_handentA, the read-back precedes the free and happens even when an exception is
      // in flight.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_b_ename);
      Marshal.FreeCoTaskMem(swig_b_ename);
    }
  }

  /// <summary>
  /// point and rslt_point go to native code as plain double arrays with no length check here, the
  /// two coordinate-system buffers go through fdt_resbufA.getCPtr, and disp_mode is forwarded as
  /// is.
  /// </summary>
  public virtual int fdt_transA(double[] point, fdt_resbufA origin_cs, fdt_resbufA target_cs, int disp_mode, double[] rslt_point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_transA(swigCPtr, point, fdt_resbufA.getCPtr(origin_cs), fdt_resbufA.getCPtr(target_cs), disp_mode, rslt_point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_transA, taking fdt_resbufW buffers for both coordinate systems.
  /// </summary>
  public virtual int fdt_transW(double[] point, fdt_resbufW origin_cs, fdt_resbufW target_cs, int disp_mode, double[] rslt_point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_transW(swigCPtr, point, fdt_resbufW.getCPtr(origin_cs), fdt_resbufW.getCPtr(target_cs), disp_mode, rslt_point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ref ulong[] round trip as fdt_handentA: ename is marshaled, passed along with
  /// mode, then reassigned from the buffer, which is freed in the finally block.
  /// </summary>
  public virtual int fdt_redraw(ref ulong[] ename, int mode) {
    var swig_b_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      var ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_redraw(swigCPtr, swig_b_ename, mode);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
finally {
      // Read-back before the free, on every exit path, exactly as in the other ref ulong[]
      // wrappers.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_b_ename);
      Marshal.FreeCoTaskMem(swig_b_ename);
    }
  }

  /// <summary>
  /// Takes only swigCPtr, and the native int is returned without interpretation.
  /// </summary>
  public virtual int fdt_regen() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_regen(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with bTrack calls the _SWIG_0 entry point, while the three-argument overload
  /// below calls _SWIG_1, so leaving out bTrack selects a different native function rather than
  /// supplying a managed default.
  /// </summary>
  public virtual int fdt_grreadA(int flag, out int type, fdt_resbufA result, bool bTrack) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadA__SWIG_0(swigCPtr, flag, out type, fdt_resbufA.getCPtr(result), bTrack);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is returned through an out parameter, and result is passed by its getCPtr; no bTrack
  /// value is sent at all.
  /// </summary>
  public virtual int fdt_grreadA(int flag, out int type, fdt_resbufA result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadA__SWIG_1(swigCPtr, flag, out type, fdt_resbufA.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The W overloads follow the same split: this one with bTrack goes to _SWIG_0.
  /// </summary>
  public virtual int fdt_grreadW(int flag, out int type, fdt_resbufW result, bool bTrack) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadW__SWIG_0(swigCPtr, flag, out type, fdt_resbufW.getCPtr(result), bTrack);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without bTrack this W overload goes to _SWIG_1.
  /// </summary>
  public virtual int fdt_grreadW(int flag, out int type, fdt_resbufW result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadW__SWIG_1(swigCPtr, flag, out type, fdt_resbufW.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards only swigCPtr and returns the native code unchanged.
  /// </summary>
  public virtual int fdt_capture_grread() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_capture_grread(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same zero-argument forwarding as fdt_capture_grread, against its own entry point.
  /// </summary>
  public virtual int fdt_release_grread() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_release_grread(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both point arrays plus the color and flag ints are forwarded as given; no managed check ties
  /// either array to a length.
  /// </summary>
  public virtual int fdt_grdraw(double[] point1, double[] point2, int color, int flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grdraw(swigCPtr, point1, point2, color, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// matrix travels as the opaque SWIGTYPE_p_a_4__double wrapper, converted by its getCPtr, not as
  /// a managed array like the double[] points elsewhere in this file.
  /// </summary>
  public virtual int fdt_grvecsA(fdt_resbufA vlist, SWIGTYPE_p_a_4__double matrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grvecsA(swigCPtr, fdt_resbufA.getCPtr(vlist), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_grvecsA; only the vlist wrapper type changes, and the matrix wrapper is
  /// shared.
  /// </summary>
  public virtual int fdt_grvecsW(fdt_resbufW vlist, SWIGTYPE_p_a_4__double matrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grvecsW(swigCPtr, fdt_resbufW.getCPtr(vlist), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three grtextA overloads maps to its own entry point (_SWIG_0, _SWIG_1, _SWIG_2),
  /// so dropping out parameters picks a different native function instead of discarding values in
  /// managed code.
  /// </summary>
  public virtual int fdt_grtextA(string string_, out int pBox, out int pHighlight) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextA__SWIG_0(swigCPtr, string_, out pBox, out pHighlight);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns pBox only, through the _SWIG_1 entry point.
  /// </summary>
  public virtual int fdt_grtextA(string string_, out int pBox) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextA__SWIG_1(swigCPtr, string_, out pBox);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes just the string and calls _SWIG_2.
  /// </summary>
  public virtual int fdt_grtextA(string string_) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextA__SWIG_2(swigCPtr, string_);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The W overloads mirror the A set with the same three-way entry point split; this one returns
  /// both pBox and pHighlight.
  /// </summary>
  public virtual int fdt_grtextW(string string_, out int pBox, out int pHighlight) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextW__SWIG_0(swigCPtr, string_, out pBox, out pHighlight);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W overload with pBox only.
  /// </summary>
  public virtual int fdt_grtextW(string string_, out int pBox) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextW__SWIG_1(swigCPtr, string_, out pBox);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W overload taking only the string.
  /// </summary>
  public virtual int fdt_grtextW(string string_) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextW__SWIG_2(swigCPtr, string_);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards only swigCPtr and returns the code unchanged.
  /// </summary>
  public virtual int fdt_grclear() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grclear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point and point_rslt are passed as double arrays and osnap_key as a string, all without
  /// managed validation.
  /// </summary>
  public virtual int fdt_osnapA(double[] point, string osnap_key, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_osnapA(swigCPtr, point, osnap_key, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_osnapA with the same three arguments.
  /// </summary>
  public virtual int fdt_osnapW(double[] point, string osnap_key, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_osnapW(swigCPtr, point, osnap_key, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike fdt_osnapA/W, this takes the mode as an int flag rather than a string key and has a
  /// single entry point with no A/W split.
  /// </summary>
  public virtual int fdt_osnap_mode(double[] point, int osmode_flag, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_osnap_mode(swigCPtr, point, osmode_flag, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// osmode_flag comes back as a short, narrower than the int osmode_flag taken by fdt_osnap_mode,
  /// so a value read here widens implicitly into that parameter without any overflow; for example,
  /// a returned 32 passes straight through as the int 32.
  /// </summary>
  public virtual int fdt_getsnapmodeA(string osnap_key, out short osmode_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsnapmodeA(swigCPtr, osnap_key, out osmode_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_getsnapmodeA, also yielding a short.
  /// </summary>
  public virtual int fdt_getsnapmodeW(string osnap_key, out short osmode_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsnapmodeW(swigCPtr, osnap_key, out osmode_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes three double arrays, with no A/W split and no length checks in managed code.
  /// </summary>
  public virtual int fdt_appinters(double[] pt1, double[] pt2, double[] result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_appinters(swigCPtr, pt1, pt2, result);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// descr_buffer goes through fdt_resbufA.getCPtr, and the two corner arrays are passed as they
  /// are.
  /// </summary>
  public virtual int fdt_textboxA(fdt_resbufA descr_buffer, double[] corner1, double[] corner2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textboxA(swigCPtr, fdt_resbufA.getCPtr(descr_buffer), corner1, corner2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_textboxA.
  /// </summary>
  public virtual int fdt_textboxW(fdt_resbufW descr_buffer, double[] corner1, double[] corner2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textboxW(swigCPtr, fdt_resbufW.getCPtr(descr_buffer), corner1, corner2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes one double array alongside swigCPtr; there is no A/W variant.
  /// </summary>
  public virtual int fdt_getcurr_mousepos(double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcurr_mousepos(swigCPtr, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sname makes the same ref ulong[] round trip as ename in fdt_handentA, and scanfunc is an
  /// opaque function-pointer wrapper passed by its getCPtr, so a managed delegate cannot be
  /// supplied here directly.
  /// </summary>
  public virtual int fdt_draggenA(ref ulong[] sname, string prompt, int cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int scanfunc, double[] point) {
    // Conversion happens before the try, so a failure here leaves nothing to free.
    var swig_b_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try {
      var ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_draggenA(swigCPtr, swig_b_sname, prompt, cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int.getCPtr(scanfunc), point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
finally {
      // Refreshes sname before freeing its buffer, on both the normal and the exception path.
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_b_sname);
      Marshal.FreeCoTaskMem(swig_b_sname);
    }
  }

  /// <summary>
  /// W counterpart of fdt_draggenA with the same marshaling sequence.
  /// </summary>
  public virtual int fdt_draggenW(ref ulong[] sname, string prompt, int cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int scanfunc, double[] point) {
    var swig_b_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try {
      var ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_draggenW(swigCPtr, swig_b_sname, prompt, cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int.getCPtr(scanfunc), point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
finally {
      // Same read-back-then-free order as fdt_draggenA.
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_b_sname);
      Marshal.FreeCoTaskMem(swig_b_sname);
    }
  }

  /// <summary>
  /// mode is forwarded as an int, and params_ goes through fdt_resbufA.getCPtr.
  /// </summary>
  public virtual int fdt_init_dragmodeA(int mode, fdt_resbufA params_) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_init_dragmodeA(swigCPtr, mode, fdt_resbufA.getCPtr(params_));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_init_dragmodeA.
  /// </summary>
  public virtual int fdt_init_dragmodeW(int mode, fdt_resbufW params_) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_init_dragmodeW(swigCPtr, mode, fdt_resbufW.getCPtr(params_));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zero-argument call that returns the native code unchanged.
  /// </summary>
  public virtual int fdt_exit_dragmode() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_exit_dragmode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// viewport_list is a pointer-to-pointer wrapper, one level deeper than the fdt_resbufA
  /// parameters elsewhere, and is passed by its getCPtr.
  /// </summary>
  public virtual int fdt_vportsA(SWIGTYPE_p_p_fdt_resbufA viewport_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_vportsA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(viewport_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_vportsA, using the fdt_resbufW pointer-to-pointer wrapper.
  /// </summary>
  public virtual int fdt_vportsW(SWIGTYPE_p_p_fdt_resbufW viewport_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_vportsW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(viewport_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tab_info is converted with fdt_tablet_recA.getCPtr; no other argument is sent.
  /// </summary>
  public virtual int fdt_tabletinfoA(fdt_tablet_recA tab_info) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tabletinfoA(swigCPtr, fdt_tablet_recA.getCPtr(tab_info));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart taking fdt_tablet_recW.
  /// </summary>
  public virtual int fdt_tabletinfoW(fdt_tablet_recW tab_info) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tabletinfoW(swigCPtr, fdt_tablet_recW.getCPtr(tab_info));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the file name and the template file name in that order.
  /// </summary>
  public virtual int fdt_flxnewA(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnewA(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_flxnewA.
  /// </summary>
  public virtual int fdt_flxnewW(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnewW(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same argument shape as fdt_flxnewA but is bound to a separate entry point.
  /// </summary>
  public virtual int fdt_flxrnewA(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxrnewA(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_flxrnewA.
  /// </summary>
  public virtual int fdt_flxrnewW(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxrnewW(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ro_flag is an int forwarded as is; no managed code maps a bool onto it.
  /// </summary>
  public virtual int fdt_flxopenA(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxopenA(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_flxopenA.
  /// </summary>
  public virtual int fdt_flxopenW(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxopenW(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same shape as fdt_flxopenA but its own entry point.
  /// </summary>
  public virtual int fdt_flxropenA(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxropenA(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_flxropenA.
  /// </summary>
  public virtual int fdt_flxropenW(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxropenW(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zero-argument call; the code is returned unchanged.
  /// </summary>
  public virtual int fdt_flxsave() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxsave(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// filename is forwarded with no managed checks.
  /// </summary>
  public virtual int fdt_flxsaveasA(string filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxsaveasA(swigCPtr, filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_flxsaveasA.
  /// </summary>
  public virtual int fdt_flxsaveasW(string filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxsaveasW(swigCPtr, filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// save_mode is forwarded as a raw int with no range check here.
  /// </summary>
  public virtual int fdt_flxclose(int save_mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxclose(swigCPtr, save_mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards only swigCPtr.
  /// </summary>
  public virtual int fdt_flxclosevport() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxclosevport(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// names uses the same pointer-to-pointer wrapper type as viewport_list in fdt_vportsA.
  /// </summary>
  public virtual int fdt_flxnamesA(SWIGTYPE_p_p_fdt_resbufA names) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnamesA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_flxnamesA.
  /// </summary>
  public virtual int fdt_flxnamesW(SWIGTYPE_p_p_fdt_resbufW names) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnamesW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FileInfo and BMPHandle both go through their getCPtr methods, with BMPHandle typed as an
  /// opaque HGLOBAL wrapper, while BMPSize is a uint and so cannot be negative.
  /// </summary>
  public virtual int fdt_getflxinfoA(string FileName, FDT_FLX_INFOA FileInfo, uint BMPSize, SWIGTYPE_p_HGLOBAL BMPHandle) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getflxinfoA(swigCPtr, FileName, FDT_FLX_INFOA.getCPtr(FileInfo), BMPSize, SWIGTYPE_p_HGLOBAL.getCPtr(BMPHandle));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_getflxinfoA that differs only in taking FDT_FLX_INFOW; the HGLOBAL
  /// wrapper type is shared.
  /// </summary>
  public virtual int fdt_getflxinfoW(string FileName, FDT_FLX_INFOW FileInfo, uint BMPSize, SWIGTYPE_p_HGLOBAL BMPHandle) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getflxinfoW(swigCPtr, FileName, FDT_FLX_INFOW.getCPtr(FileInfo), BMPSize, SWIGTYPE_p_HGLOBAL.getCPtr(BMPHandle));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
