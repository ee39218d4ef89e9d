/*
 * Each virtual method on this part of the partial CFxAPI class forwards one call to a
 * RALVENORGlobalsPINVOKE entry point, passing swigCPtr as the native object handle. After each
 * native call it checks SWIGPendingException and rethrows whatever the native side recorded, so a
 * pending error takes precedence over any returned value. Methods with a ref ulong[] parameter
 * copy the array into unmanaged memory with MarshalUInt64FixedArray and pass that pointer. In a
 * finally block they copy the memory back into the caller's variable and free it, so write-back
 * and release happen on both success and failure. Resbuf-returning methods map a zero native
 * pointer to null and otherwise wrap it. The rest return the native int or double unchanged, and
 * fdt_polar returns nothing.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : IDisposable {
  /// <summary>
  /// ename is taken by reference because native code receives a pointer to an unmanaged copy, and
  /// whatever it leaves there is copied back into ename when the call ends. applic_name crosses as
  /// its SWIG handle, and the result is a resbuf proxy or null.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetxW(ref ulong [] ename, fdt_resbufW applic_name) {
    // The copy is made before the try, so if marshalling throws there is no buffer to free and
    // ename is left as the caller passed it.
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // getCPtr turns the proxy into the handle handed to native code. In SWIG-generated proxies a
      // null proxy yields a zero handle rather than an exception, so passing null for applic_name
      // is not rejected here.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxW__SWIG_1(swigCPtr, intPtr2, fdt_resbufW.getCPtr(applic_name));
      // A zero pointer is returned as null. Otherwise a proxy is built with false as its second
      // argument, which in SWIG proxies marks the wrapper as not owning the native memory, so
      // disposing it is not expected to free the list.
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      // The check runs after the proxy is built and before it is returned. If the native side
      // recorded an exception, the caller gets that exception and the proxy is simply dropped.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs on both the return and the throw path. The unmanaged copy is read into ename
      // before it is freed, and that order must stay, since freeing first would mean reading
      // released memory. Callers should read ename after the call rather than an earlier alias,
      // because the parameter is reassigned to whatever the helper returns.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      // Because this release sits in the finally, the buffer is freed once whether the native call
      // returns normally or a pending exception is thrown.
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// The resbuf list crosses by handle and the native status comes back unchanged. No name array is
  /// involved, so there is no marshalling and no finally block. The A and W variants differ only in
  /// proxy type and native entry point.
  /// </summary>
  public virtual int fdt_entmodA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmodA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_entmodW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmodW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This has the same shape as fdt_entmodA. A pending native exception is rethrown before the
  /// status can reach the caller.
  /// </summary>
  public virtual int fdt_entmakeA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakeA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_entmakeW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakeW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This combines both patterns: the resbuf goes in by handle while ename goes through an
  /// unmanaged buffer. Anything the native call writes into that buffer reaches the caller through
  /// the copy-back in the finally.
  /// </summary>
  public virtual int fdt_entmakexA(fdt_resbufA rbuffer, ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakexA(swigCPtr, fdt_resbufA.getCPtr(rbuffer), intPtr2);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      // ret is returned from inside the try, but the finally still runs before control leaves the
      // method, so ename is already reassigned when the caller sees the status.
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  public virtual int fdt_entmakexW(fdt_resbufW rbuffer, ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakexW(swigCPtr, fdt_resbufW.getCPtr(rbuffer), intPtr2);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// The name array is the only argument besides the handle. It is still copied back and reassigned
  /// after the call, even if the native side only reads it.
  /// </summary>
  public virtual int fdt_entupd(ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entupd(swigCPtr, intPtr2);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// This follows the fdt_entupd pattern, and the int status is passed through without being
  /// interpreted here.
  /// </summary>
  public virtual int fdt_entcheck(ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entcheck(swigCPtr, intPtr2);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// prompt is converted by the interop marshaller according to the P/Invoke declaration, and point
  /// is passed as a double array. For a blittable array like double[], .NET normally pins the
  /// caller's array rather than copying it. That is how native writes can appear in it without a
  /// copy-back step in this method.
  /// </summary>
  public virtual int fdt_entselA(string prompt, ref ulong [] ename, double[] point) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entselA(swigCPtr,prompt, intPtr2, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// This is identical to fdt_entselA apart from the native entry point, which decides how prompt
  /// is converted.
  /// </summary>
  public virtual int fdt_entselW(string prompt, ref ulong [] ename, double[] point) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entselW(swigCPtr,prompt, intPtr2, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// matrix and refents are SWIG pointer proxies. Only their handles cross to native code, so any
  /// results placed behind them are read through those proxies afterwards, not returned by this
  /// method.
  /// </summary>
  public virtual int fdt_nentselA(string prompt, ref ulong [] ename, double[] point_rslt, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufA refents) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // ename travels as the raw unmanaged pointer, point_rslt as a managed array, and the two
      // proxies as handles from getCPtr.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselA(swigCPtr, prompt, intPtr2, point_rslt, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufA.getCPtr(refents));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  public virtual int fdt_nentselW(string prompt, ref ulong [] ename, double[] point_rslt, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufW refents) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselW(swigCPtr, prompt, intPtr2, point_rslt, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufW.getCPtr(refents));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// The extra int flag is forwarded unchanged between point_rslt and matrix. The P/Invoke binding
  /// is positional, so argument order must match the native declaration exactly.
  /// </summary>
  public virtual int fdt_nentselpA(string prompt, ref ulong [] ename, double[] point_rslt, int flag, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufA refents) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselpA(swigCPtr, prompt, intPtr2, point_rslt, flag, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufA.getCPtr(refents));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  public virtual int fdt_nentselpW(string prompt, ref ulong [] ename, double[] point_rslt, int flag, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufW refents) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselpW(swigCPtr, prompt, intPtr2, point_rslt, flag, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufW.getCPtr(refents));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// transSpaceFlag is forwarded unchanged, and gsmarker is bound directly to the native call's out
  /// argument. If a pending exception is raised after the call, the caller gets the exception and
  /// never observes gsmarker.
  /// </summary>
  public virtual int fdt_nentselpexA(string prompt, ref ulong [] ename, double[] point_rslt, int flag, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufA refents, uint transSpaceFlag, out int gsmarker) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // This is the longest argument list in the file. A reorder here that still type-checks (the
      // two int-like flags are adjacent only by type family) would silently pass values to the
      // wrong native parameters.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselpexA(swigCPtr, prompt, intPtr2, point_rslt, flag, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufA.getCPtr(refents), transSpaceFlag, out gsmarker);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  public virtual int fdt_nentselpexW(string prompt, ref ulong [] ename, double[] point_rslt, int flag, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufW refents, uint transSpaceFlag, out int gsmarker) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselpexW(swigCPtr, prompt, intPtr2, point_rslt, flag, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufW.getCPtr(refents), transSpaceFlag, out gsmarker);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// Two name arrays are marshalled, each to its own unmanaged buffer, and both are passed to one
  /// native call.
  /// </summary>
  public virtual int fdt_hatch(ref ulong [] sname, ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);
    IntPtr intPtr4 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_hatch(swigCPtr, intPtr2, intPtr4);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Each buffer is read back before its own free: sname is handled first, then ename. Both
      // reassignments happen on the success and the throw path.
      sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr4);
      Marshal.FreeCoTaskMem(intPtr4);
    }
  }

  /// <summary>
  /// tbl_type and flag are passed by value. The result follows the null-or-proxy rule of
  /// fdt_entgetxW, so callers need to test for null before using it.
  /// </summary>
  public virtual fdt_resbufA fdt_tblnextA(string tbl_type, int flag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblnextA(swigCPtr, tbl_type, flag);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_tblnextW(string tbl_type, int flag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblnextW(swigCPtr, tbl_type, flag);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// item_name and setnext are forwarded unchanged. As in the other resbuf-returning wrappers, an
  /// exception raised by the pending check discards the proxy already built.
  /// </summary>
  public virtual fdt_resbufA fdt_tblsearchA(string tbl_type, string item_name, int setnext) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsearchA(swigCPtr, tbl_type, item_name, setnext);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_tblsearchW(string tbl_type, string item_name, int setnext) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsearchW(swigCPtr, tbl_type, item_name, setnext);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two strings are marshalled per call by the interop layer, while ename goes through an
  /// unmanaged buffer copied back in the finally.
  /// </summary>
  public virtual int fdt_tblobjnameA(string tbl_type, string item_name, ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblobjnameA(swigCPtr,tbl_type, item_name, intPtr2);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  public virtual int fdt_tblobjnameW(string tbl_type, string item_name, ref ulong [] ename) {
    IntPtr intPtr2 = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblobjnameW(swigCPtr,tbl_type, item_name, intPtr2);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(intPtr2);
      Marshal.FreeCoTaskMem(intPtr2);
    }
  }

  /// <summary>
  /// A whole record crosses as one resbuf handle. This wrapper writes nothing back into managed
  /// memory and returns only the native status.
  /// </summary>
  public virtual int fdt_tblmodA(fdt_resbufA tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmodA(swigCPtr, fdt_resbufA.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tblmodW(fdt_resbufW tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmodW(swigCPtr, fdt_resbufW.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tblmakeA(fdt_resbufA tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmakeA(swigCPtr, fdt_resbufA.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This has the same shape as fdt_tblmodW, calling the creation entry point instead of the modify
  /// one.
  /// </summary>
  public virtual int fdt_tblmakeW(fdt_resbufW tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmakeW(swigCPtr, fdt_resbufW.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings pass straight through to native code; the pending-exception check is the only
  /// thing this wrapper adds.
  /// </summary>
  public virtual int fdt_tblsetA(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsetA(swigCPtr,tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tblsetW(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsetW(swigCPtr,tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// old_name and new_name are positional strings. Swapping them at a call site still compiles, but
  /// it hands the names to native code in the opposite order.
  /// </summary>
  public virtual int fdt_tblrenA(string tbl_type, string old_name, string new_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblrenA(swigCPtr,tbl_type, old_name, new_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tblrenW(string tbl_type, string old_name, string new_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblrenW(swigCPtr,tbl_type, old_name, new_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tbldelA(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tbldelA(swigCPtr,tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tbldelW(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tbldelW(swigCPtr,tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flag is forwarded unchanged; its meaning is decided on the native side, not in this wrapper.
  /// </summary>
  public virtual int fdt_tblpurgeA(string tbl_type, int flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblpurgeA(swigCPtr,tbl_type, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tblpurgeW(string tbl_type, int flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblpurgeW(swigCPtr,tbl_type, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the same pass-through pattern as fdt_tblsetA, returning the native int unchanged.
  /// </summary>
  public virtual int fdt_tblcheckrefA(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblcheckrefA(swigCPtr,tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tblcheckrefW(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblcheckrefW(swigCPtr,tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four point arrays and a result array are passed as double[] with no managed copy-back. Any
  /// result lands in point_rslt through the marshaller's handling of the array, and the int return
  /// is the native status.
  /// </summary>
  public virtual int fdt_inters(double[] from_pt1, double[] to_pt1, double[] from_pt2, double[] to_pt2, int flag, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_inters(swigCPtr, from_pt1, to_pt1,from_pt2, to_pt2, flag, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native double is returned directly. There is no separate status value, so native errors
  /// reach the caller through the pending-exception check.
  /// </summary>
  public virtual double fdt_angle(double[] point1, double[] point2) {
    double ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_angle(swigCPtr, point1,point2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This works like fdt_angle: two double arrays go in and the native double comes back unchanged.
  /// </summary>
  public virtual double fdt_distance(double[] point1, double[] point2) {
    double ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distance(swigCPtr, point1,point2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a void wrapper, so the output is whatever the native call leaves in point_rslt. The
  /// only managed step after the call is the pending-exception check.
  /// </summary>
  public virtual void fdt_polar(double[] point, double angle, double distance, double[] point_rslt) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_polar(swigCPtr, point,angle, distance, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value and keywords are forwarded unchanged. The wrapper keeps no state of its own, so any
  /// effect on later input calls is held on the native side behind swigCPtr.
  /// </summary>
  public virtual int fdt_initgetA(int value, string keywords) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_initgetA(swigCPtr, value,keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_initgetW(int value, string keywords) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_initgetW(swigCPtr, value,keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// angle_rslt is bound straight to the native call's out argument, so the interop layer writes
  /// it. The int return is a separate native status.
  /// </summary>
  public virtual int fdt_getangleA(double[] point, string prompt, out double angle_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getangleA(swigCPtr, point, prompt, out angle_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getangleW(double[] point, string prompt, out double angle_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getangleW(swigCPtr, point, prompt, out angle_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the out-parameter input calls, the result comes back in the caller-supplied point_rslt
  /// array, so the caller allocates that array before the call.
  /// </summary>
  public virtual int fdt_getcornerA(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcornerA(swigCPtr, point,prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getcornerW(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcornerW(swigCPtr, point,prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the same out-parameter pattern as fdt_getangleA, with the result in distance.
  /// </summary>
  public virtual int fdt_getdistA(double[] point, string prompt, out double distance) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getdistA(swigCPtr, point,prompt, out distance);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getdistW(double[] point, string prompt, out double distance) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getdistW(swigCPtr, point,prompt, out distance);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The out value orientation is set by the native call; a pending exception replaces the returned
  /// status.
  /// </summary>
  public virtual int fdt_getorientA(double[] point, string prompt, out double orientation) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getorientA(swigCPtr, point,prompt, out orientation);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getorientW(double[] point, string prompt, out double orientation) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getorientW(swigCPtr, point,prompt, out orientation);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like fdt_getcornerA, the output goes into the caller's point_rslt array rather than an out
  /// parameter.
  /// </summary>
  public virtual int fdt_getpointA(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpointA(swigCPtr, point,prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getpointW(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpointW(swigCPtr, point,prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only input call here without a point argument. int_rslt comes back as an out
  /// value, and the int return is the native status.
  /// </summary>
  public virtual int fdt_getintA(string prompt, out int int_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getintA(swigCPtr, prompt, out int_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getintW(string prompt, out int int_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getintW(swigCPtr, prompt, out int_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three arguments are forwarded unchanged and the native int is returned. iSize is a uint,
  /// so a negative size cannot be expressed at the call site.
  /// </summary>
  public virtual int fdt_getkwordA(string prompt, string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getkwordA(swigCPtr,prompt, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This mirrors fdt_getkwordA, differing only in the native entry point it calls.
  /// </summary>
  public virtual int fdt_getkwordW(string prompt, string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getkwordW(swigCPtr,prompt, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
