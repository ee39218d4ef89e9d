/*
 * Forwards dictionary, curve, translation, extended-data size and dialog requests through
 * RALVENORGlobalsPINVOKE, always passing the instance's swigCPtr as the first native argument.
 * Methods that take a `ref ulong[]` handle copy it into unmanaged memory and hand that pointer to
 * the native call. In a finally block they read the buffer back into the caller's variable and
 * release it with Marshal.FreeCoTaskMem. After every native call, an exception recorded as pending
 * is rethrown as a managed exception before the result is returned. Integer results are native
 * status codes passed back unchanged; resbuf results become null when the native pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public partial class CFxAPI : IDisposable {
  /// <summary>
  /// Marshals two handles, dict and object_, into separate unmanaged buffers and passes lpName
  /// between them. Both buffers are copied back and freed in the finally block, so changes the
  /// native side makes to either handle reach the caller even when the call throws.
  /// </summary>
  public virtual int fdt_dictionary_deleteA(ref ulong[] dict, string lpName, ref ulong[] object_) { 
    // The unmanaged copy stays valid until the finally block frees it, which is after the native
    // call has finished with it.
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    IntPtr cloned_object_ = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(object_);
    try {
      // swigCPtr ties the call to this wrapper's native object; the two buffers are passed by
      // pointer, not by value.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_deleteA(swigCPtr, cloned_dict, lpName, cloned_object_);
      // The pending check follows the native call, so a recorded native error is thrown instead of
      // returning ret, and the finally block still runs.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The read-back must come before FreeCoTaskMem on the same pointer; reading after the free
      // would touch released memory. The caller's variable is replaced by whatever array
      // UnMarshalUInt64FixedArray returns.
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
      // object_ is restored and freed after dict, in the same order the two buffers were
      // allocated.
      object_ = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_object_);
      Marshal.FreeCoTaskMem(cloned_object_);
    }
  }
  /// <summary>
  /// Same two-buffer copy-in, copy-out pattern as fdt_dictionary_deleteA, but it calls the native W
  /// entry point.
  /// </summary>
  public virtual int fdt_dictionary_deleteW(ref ulong[] dict, string lpName, ref ulong[] object_) { 
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    IntPtr cloned_object_ = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(object_);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_deleteW(swigCPtr, cloned_dict, lpName, cloned_object_);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
      object_ = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_object_);
      Marshal.FreeCoTaskMem(cloned_object_);
    }
  }
  /// <summary>
  /// Forwards flag unchanged and wraps the returned native pointer as an fdt_resbufA. dict still
  /// goes through the copy-back step, so the caller's handle reflects any change the native call
  /// made.
  /// </summary>
  public virtual fdt_resbufA fdt_dictionary_nextA(ref ulong[] dict, int flag) {
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_nextA(swigCPtr, cloned_dict, flag);
      // A zero pointer from native code becomes null, so callers must test the result before use;
      // any other value is wrapped with the flag false.
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      // The wrapper object is built before the pending check. If an exception is pending, it is
      // thrown and the wrapper is never returned.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs after the return value has been computed and also when the pending exception is
      // thrown, so dict is restored and the buffer freed on both paths.
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// Same as fdt_dictionary_nextA, but it returns an fdt_resbufW from the native W entry point.
  /// </summary>
  public virtual fdt_resbufW fdt_dictionary_nextW(ref ulong[] dict, int flag) {
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_nextW(swigCPtr, cloned_dict, flag);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// Looks up lpName in the dictionary handle. iSetNext is passed through untouched, and a zero
  /// native pointer yields null, as in the next methods.
  /// </summary>
  public virtual fdt_resbufA fdt_dictionary_searchA(ref ulong[] dict, string lpName, int iSetNext) {
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_searchA(swigCPtr, cloned_dict, lpName, iSetNext);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// Same as fdt_dictionary_searchA, using the W entry point and the fdt_resbufW wrapper.
  /// </summary>
  public virtual fdt_resbufW fdt_dictionary_searchW(ref ulong[] dict, string lpName, int iSetNext) {
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_searchW(swigCPtr, cloned_dict, lpName, iSetNext);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// Passes the old and new names to native code together with the marshalled dict. Only dict is
  /// copied back; both name strings are input only.
  /// </summary>
  public virtual int fdt_dictionary_renameA(ref ulong[] dict, string lpNameOld, string lpNameNew) { 
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_renameA(swigCPtr, cloned_dict, lpNameOld, lpNameNew);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// Same as fdt_dictionary_renameA, but it calls the native W entry point.
  /// </summary>
  public virtual int fdt_dictionary_renameW(ref ulong[] dict, string lpNameOld, string lpNameNew) { 
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_renameW(swigCPtr, cloned_dict, lpNameOld, lpNameNew);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// Takes no input besides the handle array. The native call can fill the buffer, and the finally
  /// block returns that content to the caller through the ref parameter.
  /// </summary>
  public virtual int fdt_namedobjdict(ref ulong[] dict) { 
    IntPtr cloned_dict = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(dict);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_namedobjdict(swigCPtr, cloned_dict);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      dict = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_dict);
      Marshal.FreeCoTaskMem(cloned_dict);
    }
  }
  /// <summary>
  /// The curve handle uses the same copy-in and copy-back buffer as the dictionary methods. value
  /// is an out parameter written by the native call, so it is assigned before the finally block
  /// runs.
  /// </summary>
  public virtual int fdt_curve_getarea(ref ulong[] curve, out double value) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getarea(swigCPtr, cloned_curve, out value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// point and retvalue are passed straight to the P/Invoke call, without the explicit buffer copy
  /// and read-back used for curve. iExtend is forwarded unchanged.
  /// </summary>
  public virtual int fdt_curve_getclosestpointto(ref ulong[] curve, double[] point, int iExtend, double[] retvalue) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      // The order of arguments matches the managed signature; only curve is replaced by its
      // unmanaged copy.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getclosestpointto(swigCPtr, cloned_curve, point, iExtend, retvalue);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Adds a normal array to the fdt_curve_getclosestpointto call shape. normal, like point and
  /// retvalue, is passed as the managed array itself.
  /// </summary>
  public virtual int fdt_curve_getclosestpointtoprojection(ref ulong[] curve, double[] point, double[] normal, int iExtend, double[] retvalue) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getclosestpointtoprojection(swigCPtr, cloned_curve, point, normal, iExtend, retvalue);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Sends one double param and receives one double through value. Only curve goes through
  /// marshalling; both scalars cross the boundary directly.
  /// </summary>
  public virtual int fdt_curve_getdistatparam(ref ulong[] curve, double param, out double value) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getdistatparam(swigCPtr, cloned_curve, param, out value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// point is the input array and value the out scalar. The method is the reverse shape of
  /// fdt_curve_getpointatdist, which takes a distance and fills an array.
  /// </summary>
  public virtual int fdt_curve_getdistatpoint(ref ulong[] curve, double[] point, out double value) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getdistatpoint(swigCPtr, cloned_curve, point, out value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Only the curve handle goes in; the native call sets param. The status code is returned
  /// separately from param, so callers should check it before trusting param.
  /// </summary>
  public virtual int fdt_curve_getendparam(ref ulong[] curve, out double param) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getendparam(swigCPtr, cloned_curve, out param);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Fills point through the array reference passed directly to native code; curve still goes
  /// through the buffer round trip.
  /// </summary>
  public virtual int fdt_curve_getendpoint(ref ulong[] curve, double[] point) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getendpoint(swigCPtr, cloned_curve, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Same shape as fdt_curve_getendparam, calling the start-parameter entry point instead.
  /// </summary>
  public virtual int fdt_curve_getstartparam(ref ulong[] curve, out double param) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getstartparam(swigCPtr, cloned_curve, out param);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Same shape as fdt_curve_getendpoint, calling the start-point entry point instead.
  /// </summary>
  public virtual int fdt_curve_getstartpoint(ref ulong[] curve, double[] point) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getstartpoint(swigCPtr, cloned_curve, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// dist goes in as a double and param comes back through the out parameter. The curve buffer is
  /// restored and freed whether or not a pending exception is thrown.
  /// </summary>
  public virtual int fdt_curve_getparamatdist(ref ulong[] curve, double dist, out double param) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getparamatdist(swigCPtr, cloned_curve, dist, out param);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// The double dist goes in, and point is passed as the caller's own array for the native side to
  /// use.
  /// </summary>
  public virtual int fdt_curve_getpointatdist(ref ulong[] curve, double dist, double[] point) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getpointatdist(swigCPtr, cloned_curve, dist, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Same shape as fdt_curve_getpointatdist, but it takes a parameter value in place of a distance.
  /// </summary>
  public virtual int fdt_curve_getpointatparam(ref ulong[] curve, double param, double[] point) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getpointatparam(swigCPtr, cloned_curve, param, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Takes a point array and returns a double through param; the status code comes back as the
  /// return value.
  /// </summary>
  public virtual int fdt_curve_getparamatpoint(ref ulong[] curve, double[] point, out double param) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getparamatpoint(swigCPtr, cloned_curve, point, out param);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// param selects the position on the curve; the third argument, named point, is the array passed
  /// through for the native result.
  /// </summary>
  public virtual int fdt_curve_getfirstderiv(ref ulong[] curve, double param, double[] point) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getfirstderiv(swigCPtr, cloned_curve, param, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Same argument shape as fdt_curve_getfirstderiv, calling the second-derivative entry point.
  /// </summary>
  public virtual int fdt_curve_getsecondderiv(ref ulong[] curve, double param, double[] point) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getsecondderiv(swigCPtr, cloned_curve, param, point);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// The answer comes back through the int iBool rather than as a bool. The wrapper does no
  /// conversion, so callers decide how to read the integer.
  /// </summary>
  public virtual int fdt_curve_isclosed(ref ulong[] curve, out int iBool) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_isclosed(swigCPtr, cloned_curve, out iBool);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Same int-flag pattern as fdt_curve_isclosed, calling the periodic-test entry point.
  /// </summary>
  public virtual int fdt_curve_isperiodic(ref ulong[] curve, out int iBool) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_isperiodic(swigCPtr, cloned_curve, out iBool);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// Same int-flag pattern as fdt_curve_isclosed, calling the planarity entry point.
  /// </summary>
  public virtual int fdt_curve_isplanar(ref ulong[] curve, out int iBool) { 
    IntPtr cloned_curve = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(curve);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_isplanar(swigCPtr, cloned_curve, out iBool);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      curve = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(cloned_curve);
      Marshal.FreeCoTaskMem(cloned_curve);
    }
  }
  /// <summary>
  /// No array handle is involved, so there is no try/finally. All four arguments go straight to
  /// native code, with size as an unsigned int.
  /// </summary>
  public virtual int fdt_translateA(string context, string string_, string result, uint size) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_translateA(swigCPtr, context, string_, result, size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same as fdt_translateA, but it calls the native W entry point.
  /// </summary>
  public virtual int fdt_translateW(string context, string string_, string result, uint size) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_translateW(swigCPtr, context, string_, result, size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Unwraps rbuffer to its native pointer with fdt_resbufW.getCPtr, so callers pass the managed
  /// wrapper and never the raw pointer. size is an out parameter set by the native call.
  /// </summary>
  public virtual int fdt_xdsizeW(fdt_resbufW rbuffer, out int size) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xdsizeW(swigCPtr, fdt_resbufW.getCPtr(rbuffer), out size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same as fdt_xdsizeW, but it takes the A resbuf wrapper and calls the A entry point.
  /// </summary>
  public virtual int fdt_xdsizeA(fdt_resbufA rbuffer, out int size) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xdsizeA(swigCPtr, fdt_resbufA.getCPtr(rbuffer), out size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// dlg_file is passed as a string, and an int id comes back through dlg_id. That id has the same
  /// type as the dlg_id taken by dlg_DialogNewA and dlg_DialogUnload.
  /// </summary>
  public virtual int dlg_DialogLoadA(string dlg_file, out int dlg_id) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogLoadA(swigCPtr, dlg_file, out dlg_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same as dlg_DialogLoadA, but it calls the native W entry point.
  /// </summary>
  public virtual int dlg_DialogLoadW(string dlg_file, out int dlg_id) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogLoadW(swigCPtr, dlg_file, out dlg_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Takes only an int id, so there is nothing to marshal or free; the native status code is
  /// returned as is.
  /// </summary>
  public virtual int dlg_DialogUnload(int dlg_id) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogUnload(swigCPtr, dlg_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Converts the callback and the pointer-to-pointer hdlg wrappers with their getCPtr methods, so
  /// both reach native code as raw pointers. hdlg is typed as a pointer to pointer here, while
  /// later dialog calls take a plain IntPtr.
  /// </summary>
  public virtual int dlg_DialogNewA(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void def_callback, SWIGTYPE_p_p_void hdlg) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewA(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void.getCPtr(def_callback), SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same as dlg_DialogNewA, but it takes the W callback packet type and calls the W entry point.
  /// </summary>
  public virtual int dlg_DialogNewW(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void def_callback, SWIGTYPE_p_p_void hdlg) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewW(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void.getCPtr(def_callback), SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Adds the integer coordinates x and y between the callback and hdlg; everything else matches
  /// dlg_DialogNewA.
  /// </summary>
  public virtual int dlg_DialogNewPositionedA(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void def_callback, int x, int y, SWIGTYPE_p_p_void hdlg) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewPositionedA(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void.getCPtr(def_callback), x, y, SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// W counterpart of dlg_DialogNewPositionedA, using the W callback type.
  /// </summary>
  public virtual int dlg_DialogNewPositionedW(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void def_callback, int x, int y, SWIGTYPE_p_p_void hdlg) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewPositionedW(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void.getCPtr(def_callback), x, y, SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// hdlg is the raw IntPtr, not a wrapper. status is filled by the native call through the out
  /// parameter, and init_dialog_callback is unwrapped with getCPtr.
  /// </summary>
  public virtual int dlg_DialogStart(IntPtr hdlg, out int status, SWIGTYPE_p_f_p_void_p_void__void init_dialog_callback) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogStart(swigCPtr, hdlg, out status, SWIGTYPE_p_f_p_void_p_void__void.getCPtr(init_dialog_callback));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes the dialog pointer and a status integer to native code and returns its result
  /// unchanged.
  /// </summary>
  public virtual int dlg_DialogDone(IntPtr hdlg, int status) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogDone(swigCPtr, hdlg, status);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Like dlg_DialogDone, but it also receives x_result and y_result as out integers from the
  /// native call.
  /// </summary>
  public virtual int dlg_DialogDonePositioned(IntPtr hdlg, int status, out int x_result, out int y_result) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogDonePositioned(swigCPtr, hdlg, status, out x_result, out y_result);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Takes no arguments besides the instance pointer, so it acts on native state reached through
  /// swigCPtr alone.
  /// </summary>
  public virtual int dlg_DialogTerm() { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogTerm(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Binds the callback wrapper tilefunc to the tile named by key on dialog hdlg; the callback is
  /// passed as the pointer returned by getCPtr.
  /// </summary>
  public virtual int dlg_TileActionA(IntPtr hdlg, string key, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void tilefunc) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileActionA(swigCPtr, hdlg, key, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void.getCPtr(tilefunc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same as dlg_TileActionA, but it takes the W callback packet type and calls the W entry point.
  /// </summary>
  public virtual int dlg_TileActionW(IntPtr hdlg, string key, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void tilefunc) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileActionW(swigCPtr, hdlg, key, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void.getCPtr(tilefunc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// key and value are both forwarded as strings, and the integer result is returned as the status.
  /// </summary>
  public virtual int dlg_TileSetA(IntPtr hdlg, string key, string value) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetA(swigCPtr, hdlg, key, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same as dlg_TileSetA, but it calls the native W entry point.
  /// </summary>
  public virtual int dlg_TileSetW(IntPtr hdlg, string key, string value) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetW(swigCPtr, hdlg, key, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// maxlen is forwarded with value to the native call; the method only returns the native status
  /// code.
  /// </summary>
  public virtual int dlg_TileGetA(IntPtr hdlg, string key, string value, int maxlen) { 
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileGetA(swigCPtr, hdlg, key, value, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
