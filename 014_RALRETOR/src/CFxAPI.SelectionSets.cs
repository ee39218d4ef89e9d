/*
 * Exposes a native API object to managed callers through thin forwarding methods for
 * text-to-number conversion, wildcard matching, prompts, screen switching, progress display,
 * selection sets, entity walking and entity data retrieval. Every method passes swigCPtr, the
 * handle of the native object, together with its own arguments to a matching static entry point on
 * RALVENORGlobalsPINVOKE. It then checks the shared pending-exception slot, so an error raised on
 * the native side reaches the caller as a thrown managed exception and not as a return code.
 * Selection sets and entity names travel as ulong arrays. Each array is copied into an unmanaged
 * buffer before the call, then read back and freed in a finally block, so native changes reach the
 * caller's array. Methods that return a result list wrap a non-zero native pointer in fdt_resbufA
 * or fdt_resbufW and return null for a zero pointer.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : IDisposable {

  /// <summary>
  /// Returns the native status code and reports the parsed number through value. The format code is
  /// passed through unchanged, so its meaning is set entirely on the native side.
  /// </summary>
  public virtual int fdt_distofW(string @string, int format, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distofW(swigCPtr, @string, format, out value);
    // The pending check runs after the native call and before the return, so a native error
    // replaces the status code with a thrown exception. This pattern repeats in every method
    // below.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same shape as fdt_atofW but calls the A entry point. The number comes back through
  /// value and the status comes back as the return value.
  /// </summary>
  public virtual int fdt_atofA(string @string, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_atofA(swigCPtr, @string, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_atofW(string @string, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_atofW(swigCPtr, @string, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strSource and strPattern keep their order in the native argument list. Swapping them would
  /// match the text against the wrong operand.
  /// </summary>
  public virtual int fdt_wcmatchA(string strSource, string strPattern) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wcmatchA(swigCPtr, strSource, strPattern);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_wcmatchW(string strSource, string strPattern) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wcmatchW(swigCPtr, strSource, strPattern);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// lpszPrompt is handed over as a managed string. The declaration of the native entry point
  /// decides how it is converted.
  /// </summary>
  public virtual int fdt_promptA(string lpszPrompt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_promptA(swigCPtr, lpszPrompt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_promptW(string lpszPrompt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_promptW(swigCPtr, lpszPrompt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument beyond the native handle and returns the native result unchanged, as do
  /// fdt_textscr, fdt_textpage and fdt_cleartextscr.
  /// </summary>
  public virtual int fdt_graphscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_graphscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_textscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_textpage() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textpage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_cleartextscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cleartextscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with fdt_set_progress_state and fdt_hide_progress_bar, this is one of the progress
  /// calls. Each makes one native call. The class keeps no progress state of its own, so pairing an
  /// activate call with a hide call is left to callers.
  /// </summary>
  public virtual int fdt_activate_progress_barA(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_activate_progress_barA(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_activate_progress_barW(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_activate_progress_barW(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_hide_progress_bar() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_hide_progress_bar(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iProgress is passed without any range check, so whatever bounds apply are enforced on the
  /// native side.
  /// </summary>
  public virtual int fdt_set_progress_state(int iProgress) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_set_progress_state(swigCPtr, iProgress);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shows the array pattern used by the rest of the file. ename is copied into a buffer before the
  /// try, so a failed copy leaves nothing to free and the finally block never runs.
  /// </summary>
  public virtual int fdt_selcheck(ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      // The native call receives the buffer pointer, not the managed array, so it can write into
      // the buffer without touching the caller's array directly.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_selcheck(swigCPtr, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      // ename is reassigned from the buffer even when the native call or the pending check throws.
      // The caller's reference is therefore replaced on every path that entered the try.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      // Freeing has to come after the read-back, because reversing the two steps would read
      // released memory. The buffer is released with FreeCoTaskMem, so the helper's allocation
      // must come from that same allocator.
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// mode, point1, pt2 and filter pass through as given, and filter is reduced to its native
  /// pointer by getCPtr. point1 is already a raw pointer, so the caller has to keep whatever it
  /// addresses valid for the duration of the call. Only sname is copied back afterwards.
  /// </summary>
  public virtual int fdt_ssgetA(string mode, IntPtr point1, double[] pt2, fdt_resbufA filter, ref ulong[] sname) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetA(swigCPtr, mode, point1, pt2, fdt_resbufA.getCPtr(filter), swig_sname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// Differs from fdt_ssgetA only in taking an fdt_resbufW filter and calling the W entry point.
  /// Marshalling and cleanup are the same.
  /// </summary>
  public virtual int fdt_ssgetW(string mode, IntPtr point1, double[] pt2, fdt_resbufW filter, ref ulong[] sname) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetW(swigCPtr, mode, point1, pt2, fdt_resbufW.getCPtr(filter), swig_sname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// sname is still copied back after the native call. The caller ends up holding whatever the
  /// native side left in the buffer, not the array it passed in.
  /// </summary>
  public virtual int fdt_ssfree(ref ulong[] sname) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssfree(swigCPtr, swig_sname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// length is written by the native call through the out parameter. sname gets the same copy-in
  /// and copy-back handling as elsewhere.
  /// </summary>
  public virtual int fdt_sslength(ref ulong[] sname, out int length) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_sslength(swigCPtr, swig_sname, out length);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// Three separate buffers are created before the try, one per array. The finally block reads back
  /// and frees each one in the order ename, selset, sresult. This overload passes check_owner to
  /// its own entry point.
  /// </summary>
  public virtual int fdt_ssadd(ref ulong[] ename, ref ulong[] selset, ref ulong[] sresult, bool check_owner) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr swig_selset = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(selset);
    IntPtr swig_sresult = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sresult);
    try 
    {
      // All three buffers go to the native call, and any of them may be written there, which is
      // why each one is copied back.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssadd__SWIG_0(swigCPtr, swig_ename, swig_selset, swig_sresult, check_owner);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
      selset = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_selset);
      Marshal.FreeCoTaskMem(swig_selset);
      sresult = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sresult);
      Marshal.FreeCoTaskMem(swig_sresult);
    }
  }

  /// <summary>
  /// Marshals the arrays exactly like the four-argument overload but calls a different entry point
  /// and passes no check_owner. What the native side uses instead is not decided here.
  /// </summary>
  public virtual int fdt_ssadd(ref ulong[] ename, ref ulong[] selset, ref ulong[] sresult) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr swig_selset = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(selset);
    IntPtr swig_sresult = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sresult);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssadd__SWIG_1(swigCPtr, swig_ename, swig_selset, swig_sresult);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
      selset = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_selset);
      Marshal.FreeCoTaskMem(swig_selset);
      sresult = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sresult);
      Marshal.FreeCoTaskMem(swig_sresult);
    }
  }

  /// <summary>
  /// n is passed straight through as the position. ename is also marshalled, so the native side has
  /// a buffer to write into, and whatever it writes is copied back into ename.
  /// </summary>
  public virtual int fdt_ssname(ref ulong[] sname, int n, ref ulong[] ename) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssname(swigCPtr, swig_sname, n, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// rbpp is reduced to its native pointer by getCPtr and passed along with the ss buffer, i and
  /// flags. Only ss is copied back by this wrapper.
  /// </summary>
  public virtual int fdt_ssnamexA(SWIGTYPE_p_p_fdt_resbufA rbpp, ref ulong[] ss, int i, uint flags) {
    IntPtr swig_ss = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ss);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexA__SWIG_0(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbpp), swig_ss, i, flags);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ss = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ss);
      Marshal.FreeCoTaskMem(swig_ss);
    }
  }

  /// <summary>
  /// Same as the overload above but without flags. It calls a separate entry point, so any default
  /// is chosen on the native side.
  /// </summary>
  public virtual int fdt_ssnamexA(SWIGTYPE_p_p_fdt_resbufA rbpp, ref ulong[] ss, int i) {
    IntPtr swig_ss = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ss);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexA__SWIG_1(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbpp), swig_ss, i);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ss = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ss);
      Marshal.FreeCoTaskMem(swig_ss);
    }
  }

  /// <summary>
  /// Mirrors the four-argument fdt_ssnamexA but takes the W pointer wrapper and calls the W entry
  /// point.
  /// </summary>
  public virtual int fdt_ssnamexW(SWIGTYPE_p_p_fdt_resbufW rbpp, ref ulong[] ss, int i, uint flags) {
    IntPtr swig_ss = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ss);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexW__SWIG_0(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbpp), swig_ss, i, flags);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ss = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ss);
      Marshal.FreeCoTaskMem(swig_ss);
    }
  }

  /// <summary>
  /// Mirrors the three-argument fdt_ssnamexA for the W pointer wrapper. No flags value is passed.
  /// </summary>
  public virtual int fdt_ssnamexW(SWIGTYPE_p_p_fdt_resbufW rbpp, ref ulong[] ss, int i) {
    IntPtr swig_ss = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ss);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexW__SWIG_1(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbpp), swig_ss, i);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ss = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ss);
      Marshal.FreeCoTaskMem(swig_ss);
    }
  }

  /// <summary>
  /// nDbNo comes back from the native call through the out parameter, in the same way as length in
  /// fdt_sslength.
  /// </summary>
  public virtual int fdt_ssdbnr(ref ulong[] sname, out int nDbNo) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdbnr(swigCPtr, swig_sname, out nDbNo);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// Both sname and ename are copied in and back. The status code from the native call is the only
  /// result added here.
  /// </summary>
  public virtual int fdt_ssmemb(ref ulong[] sname, ref ulong[] ename) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssmemb(swigCPtr, swig_sname, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// The argument order is ename and then sname, the reverse of fdt_ssmemb. The native call
  /// receives them in this same order, so mixing them up would pass the set where the entity is
  /// expected.
  /// </summary>
  public virtual int fdt_ssdel(ref ulong[] ename, ref ulong[] sname) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdel(swigCPtr, swig_ename, swig_sname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// Takes a single entity array and uses the same copy-in, copy-back and free sequence as
  /// fdt_selcheck.
  /// </summary>
  public virtual int fdt_ssdel_all(ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdel_all(swigCPtr, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// matrix is passed as its native pointer through getCPtr and is not copied back. Only sname is
  /// restored after the call.
  /// </summary>
  public virtual int fdt_xformss(ref ulong[] sname, SWIGTYPE_p_a_4__double matrix) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xformss(swigCPtr, swig_sname, SWIGTYPE_p_a_4__double.getCPtr(matrix));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// Passes an integer in and returns an integer out. No buffer handling is needed because there is
  /// no array argument.
  /// </summary>
  public virtual int fdt_norm_dxfcode(int dxf_code) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_norm_dxfcode(swigCPtr, dxf_code);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same single-array pattern as fdt_ssfree, with the status code returned unchanged.
  /// </summary>
  public virtual int fdti_ssinc(ref ulong[] sname) {
    IntPtr swig_sname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdti_ssinc(swigCPtr, swig_sname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_sname);
      Marshal.FreeCoTaskMem(swig_sname);
    }
  }

  /// <summary>
  /// next_ename is marshalled as well, which gives the native side a buffer to write the result
  /// into. Both arrays are copied back in the finally block.
  /// </summary>
  public virtual int fdt_entnext(ref ulong[] ename, ref ulong[] next_ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr swig_next_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(next_ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entnext(swigCPtr, swig_ename, swig_next_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
      next_ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_next_ename);
      Marshal.FreeCoTaskMem(swig_next_ename);
    }
  }

  /// <summary>
  /// position is cast to its int value for the native call, so the numeric values of fdt_pos must
  /// match what the native side expects.
  /// </summary>
  public virtual int fdt_entpos(fdt_pos position, ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entpos(swigCPtr, (int)position, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// Uses the single-array pattern. The native side can fill ename, and the result is copied back
  /// whether or not the call throws.
  /// </summary>
  public virtual int fdt_entlast(ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entlast(swigCPtr, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// ename is copied back even after the call, so the caller's array reflects any change the native
  /// side made to the buffer.
  /// </summary>
  public virtual int fdt_entdel(ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entdel(swigCPtr, swig_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// Unlike the array wrappers above, this returns a result-list wrapper and not a status code. A
  /// zero native pointer becomes null, so null is the only failure signal apart from a thrown
  /// pending exception.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetA(ref ulong[] ename, bool openErased) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetA__SWIG_0(swigCPtr, swig_ename, openErased);
      // The wrapper is built before the pending check. If an exception is pending, the newly
      // created wrapper is dropped without being returned.
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// Same as the overload above but without openErased. It calls its own entry point, so the native
  /// side picks the behaviour in that case.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetA(ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetA__SWIG_1(swigCPtr, swig_ename);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// Same as fdt_entgetA with openErased, but it wraps the returned pointer in fdt_resbufW and
  /// calls the W entry point.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetW(ref ulong[] ename, bool openErased) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetW__SWIG_0(swigCPtr, swig_ename, openErased);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// The W form without openErased. Null again stands for a zero native pointer.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetW(ref ulong[] ename) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetW__SWIG_1(swigCPtr, swig_ename);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// applic_name is reduced to its native pointer by getCPtr and is not copied back. ename keeps
  /// the usual buffer handling, and the result is wrapped or returned as null exactly as in
  /// fdt_entgetA.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetxA(ref ulong[] ename, fdt_resbufA applic_name, bool openErased) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxA__SWIG_0(swigCPtr, swig_ename, fdt_resbufA.getCPtr(applic_name), openErased);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// Same as the overload above but without openErased. It calls a separate entry point.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetxA(ref ulong[] ename, fdt_resbufA applic_name) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxA__SWIG_1(swigCPtr, swig_ename, fdt_resbufA.getCPtr(applic_name));
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }

  /// <summary>
  /// The W counterpart of the three-argument fdt_entgetxA. It takes an fdt_resbufW applic_name and
  /// returns an fdt_resbufW or null.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetxW(ref ulong[] ename, fdt_resbufW applic_name, bool openErased) {
    IntPtr swig_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try 
    {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxW__SWIG_0(swigCPtr, swig_ename, fdt_resbufW.getCPtr(applic_name), openErased);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally 
    {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(swig_ename);
      Marshal.FreeCoTaskMem(swig_ename);
    }
  }
}
}
