/*
 * Exposes a native CFxAPI object to managed callers through virtual wrappers, each forwarding to a
 * matching entry in RALVENORGlobalsPINVOKE along with the instance's swigCPtr. The calls cover
 * file info and preview bitmaps, colour lookup and changes, views and viewports, fonts and
 * cursors, curve conversion, user input, WMF output, and installing or removing selection, mouse
 * and database-modification hooks. Every wrapper shares one step: after the native call returns,
 * it checks SWIGPendingException, rethrows any exception the native side recorded, and only then
 * hands back the result. Entity names travel as ulong arrays, which are copied into unmanaged
 * buffers, passed by pointer, and copied back into the caller's variable inside a finally block.
 * The only state the wrappers share is swigCPtr.
 */
namespace RALRETOR {
using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : global::System.IDisposable {

  /// <summary>
  /// Passes FileName and the native pointer held by FileInfo straight through, and returns the
  /// native int status unchanged. The managed FileInfo object is not read or rewritten here; only
  /// its native pointer goes across.
  /// </summary>
  public virtual int fdt_setflxinfoA(string FileName, FDT_FLX_INFOA FileInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setflxinfoA(swigCPtr, FileName, FDT_FLX_INFOA.getCPtr(FileInfo));
    // A native exception is not thrown across the interop boundary; the native side records it and
    // this check surfaces it here. The result in ret is discarded in that case, so callers never
    // see a status from a failed call.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors fdt_setflxinfoA but uses the W native entry and the FDT_FLX_INFOW wrapper type, so the
  /// info object must match the entry used.
  /// </summary>
  public virtual int fdt_setflxinfoW(string FileName, FDT_FLX_INFOW FileInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setflxinfoW(swigCPtr, FileName, FDT_FLX_INFOW.getCPtr(FileInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PrevBitmap and BmpPalette are opaque SWIG pointer wrappers; only their native addresses are
  /// passed, so whatever the native code writes lands in the native memory they refer to, not in
  /// managed fields.
  /// </summary>
  public virtual int fdt_getpreviewbitmapA(string FileName, SWIGTYPE_p_FxBitmap PrevBitmap, SWIGTYPE_p_FxPalette BmpPalette) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreviewbitmapA(swigCPtr, FileName, SWIGTYPE_p_FxBitmap.getCPtr(PrevBitmap), SWIGTYPE_p_FxPalette.getCPtr(BmpPalette));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pairing of opaque bitmap and palette pointers as the A form, routed to the W native
  /// entry.
  /// </summary>
  public virtual int fdt_getpreviewbitmapW(string FileName, SWIGTYPE_p_FxBitmap PrevBitmap, SWIGTYPE_p_FxPalette BmpPalette) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreviewbitmapW(swigCPtr, FileName, SWIGTYPE_p_FxBitmap.getCPtr(PrevBitmap), SWIGTYPE_p_FxPalette.getCPtr(BmpPalette));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// parent_window is passed as a raw window handle. int_result is filled by the native call
  /// through the out parameter, apart from the int the method returns, so callers read both.
  /// </summary>
  public virtual int fdt_getcolorindex(IntPtr parent_window, int default_value, int mode_flag, out int int_result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcolorindex(swigCPtr, parent_window, default_value, mode_flag, out int_result);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the native colour reference behind colorref; the managed wrapper itself holds only
  /// the pointer.
  /// </summary>
  public virtual int fdt_getbackgroundcolorref(SWIGTYPE_p_FxColorRef colorref) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getbackgroundcolorref(swigCPtr, SWIGTYPE_p_FxColorRef.getCPtr(colorref));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// colorindex goes across as given with no range check on the managed side, so any validation of
  /// the index happens natively and shows up through the return value or a pending exception.
  /// </summary>
  public virtual int fdt_getcolorref(int colorindex, SWIGTYPE_p_FxColorRef colorref) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcolorref(swigCPtr, colorindex, SWIGTYPE_p_FxColorRef.getCPtr(colorref));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both new and old colour references are native pointers. The old one is a second native
  /// location passed alongside the new value rather than a managed return.
  /// </summary>
  public virtual int fdt_setcolorref(int colorindex, SWIGTYPE_p_FxColorRef new_colorref, SWIGTYPE_p_FxColorRef old_colorref) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcolorref(swigCPtr, colorindex, SWIGTYPE_p_FxColorRef.getCPtr(new_colorref), SWIGTYPE_p_FxColorRef.getCPtr(old_colorref));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iDescElement and the resulting iColorIndex are both 16-bit shorts; the index arrives only
  /// through the out parameter, and the int return is a separate native result.
  /// </summary>
  public virtual int fdt_getdesktopcolor(short iDescElement, out short iColorIndex) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getdesktopcolor(swigCPtr, iDescElement, out iColorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of fdt_getdesktopcolor taking the same short pair, so a value read there can be
  /// passed back here unchanged.
  /// </summary>
  public virtual int fdt_setdesktopcolor(short iDescElement, short iColorIndex) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setdesktopcolor(swigCPtr, iDescElement, iColorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most wrappers here, the native result is a uint value rather than an int status,
  /// returned as is after the pending-exception check.
  /// </summary>
  public virtual uint fdt_getrgb(int colorIndex) {
    uint ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getrgb(swigCPtr, colorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter wraps a pointer to a pointer, so the native call can store the address of a
  /// result buffer list in the location the wrapper refers to.
  /// </summary>
  public virtual int fdt_getactivedocumentA(SWIGTYPE_p_p_fdt_resbufA data) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getactivedocumentA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(data));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getactivedocumentW(SWIGTYPE_p_p_fdt_resbufW data) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getactivedocumentW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(data));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three double arrays go to the P/Invoke entry as they are, with no copy-back step in this
  /// method. Height is a single scalar passed by value.
  /// </summary>
  public virtual int fdt_set3dview(int nDbNo, int nWndNo, double[] ZDir, double[] XDir, double[] Center_Point, double Height) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_set3dview(swigCPtr, nDbNo, nWndNo, ZDir, XDir, Center_Point, Height);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of View_deflist is passed; Vport_id selects the target viewport on the
  /// native side.
  /// </summary>
  public virtual int fdt_setviewA(fdt_resbufA View_deflist, int Vport_id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setviewA(swigCPtr, fdt_resbufA.getCPtr(View_deflist), Vport_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setviewW(fdt_resbufW View_deflist, int Vport_id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setviewW(swigCPtr, fdt_resbufW.getCPtr(View_deflist), Vport_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both identifiers come back as out shorts, matching the short parameters that fdt_setactvport
  /// and fdt_zoomext take.
  /// </summary>
  public virtual int fdt_getactvport(out short nDbNo, out short nVpNo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getactvport(swigCPtr, out nDbNo, out nVpNo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setactvport(short nDbNo, short nVpNo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setactvport(swigCPtr, nDbNo, nVpNo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same short pair that fdt_getactvport returns, so the active viewport can be read
  /// there and passed here.
  /// </summary>
  public virtual int fdt_zoomext(short nDbNo, short nVpNo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_zoomext(swigCPtr, nDbNo, nVpNo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both window handles are filled natively through out parameters; the managed side does not
  /// validate them.
  /// </summary>
  public virtual int fdt_gethandle(out IntPtr frame_hwnd, out IntPtr client_hwnd) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_gethandle(swigCPtr, out frame_hwnd, out client_hwnd);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both file names go to the native A entry as strings; the return value is the native status.
  /// </summary>
  public virtual int fdt_compfontA(string source_file, string target_file) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_compfontA(swigCPtr, source_file, target_file);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-file shape as fdt_compfontA, routed to the W entry.
  /// </summary>
  public virtual int fdt_compfontW(string source_file, string target_file) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_compfontW(swigCPtr, source_file, target_file);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cursor_style is a managed wrapper whose native pointer is passed; nDbNo is a short like the
  /// other database numbers here.
  /// </summary>
  public virtual int fdt_setcursor(short nDbNo, cursordef cursor_style) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcursor(swigCPtr, nDbNo, cursordef.getCPtr(cursor_style));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a cursordef wrapper and passes its native pointer, so fdt_getcursor works on native
  /// memory the caller already holds.
  /// </summary>
  public virtual int fdt_getcursor(short nDbNo, cursordef cursor_style) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcursor(swigCPtr, nDbNo, cursordef.getCPtr(cursor_style));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The steps argument goes across unchanged with no managed bounds check. The entity name array
  /// is round-tripped through unmanaged memory so native changes reach the caller.
  /// </summary>
  public virtual int fdt_poly2bspline(ref ulong[] ename, int steps) {
    // The managed array is copied into a freshly allocated unmanaged buffer before the try block,
    // so the finally block always has a valid pointer to read back and release.
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_poly2bspline(swigCPtr, ptr_ename, steps);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Reading back happens before the buffer is freed, because reading freed memory would be
      // undefined. Because this sits in finally, the caller's reference is replaced even when the
      // native call raised a pending exception.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      // Releases the buffer with the COM task allocator, which is why the marshalling helper's
      // buffer must come from that allocator.
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// Same marshal, call and copy-back sequence as fdt_poly2bspline, without a step count.
  /// </summary>
  public virtual int fdt_bspline2poly(ref ulong[] ename) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_bspline2poly(swigCPtr, ptr_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// Adds a tension double to the steps parameter; both pass unchecked to the native entry while
  /// the name array is round-tripped.
  /// </summary>
  public virtual int fdt_poly2catrom_2d(ref ulong[] ename, int steps, double tension) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_poly2catrom_2d(swigCPtr, ptr_ename, steps, tension);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// Reverse conversion entry; the entity name is copied out and back exactly as in the other curve
  /// wrappers.
  /// </summary>
  public virtual int fdt_catrom2poly_2d(ref ulong[] ename) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_catrom2poly_2d(swigCPtr, ptr_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// Returns a result buffer list instead of a status, so a null return is the only managed sign
  /// that the native call produced nothing.
  /// </summary>
  public virtual fdt_resbufA fdt_inputA(string Prompt, int FilterFlag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_inputA(swigCPtr, Prompt, FilterFlag);
    // A zero pointer becomes null rather than an empty wrapper. The false flag means, by SWIG
    // convention, that the wrapper does not own the native list and will not free it on disposal.
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    // The wrapper is created before this check, so if an exception is pending, the new wrapper is
    // dropped and only the exception reaches the caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_inputA with the same null-on-zero and non-owning wrapper rules.
  /// </summary>
  public virtual fdt_resbufW fdt_inputW(string Prompt, int FilterFlag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_inputW(swigCPtr, Prompt, FilterFlag);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the name array is round-tripped here. The min and max arrays are passed directly to the
  /// P/Invoke entry, so whether they come back filled depends on how that entry marshals them.
  /// </summary>
  public virtual int fdt_boundingbox(ref ulong[] name, double[] min, double[] max) {
    IntPtr ptr_name = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(name);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_boundingbox(swigCPtr, ptr_name, min, max);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      name = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_name);
      Marshal.FreeCoTaskMem(ptr_name);
    }
  }

  /// <summary>
  /// Two name arrays are handled, each with its own unmanaged buffer; both are read back and freed
  /// in the finally block, the input array before the result array.
  /// </summary>
  public virtual int fdt_pcontour(ref ulong[] ssname, int mode, double[] inner_pnt, ref ulong[] resname) {
    IntPtr ptr_ssname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ssname);
    // The second buffer is allocated before the try block starts, next to the first.
    IntPtr ptr_resname = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(resname);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_pcontour(swigCPtr, ptr_ssname, mode, inner_pnt, ptr_resname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Each array is read back immediately before its own buffer is freed, keeping the
      // read-before-free order for both.
      ssname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ssname);
      Marshal.FreeCoTaskMem(ptr_ssname);
      resname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_resname);
      Marshal.FreeCoTaskMem(ptr_resname);
    }
  }

  /// <summary>
  /// Mode is a managed char, and the point arrays and colour integers are passed through without
  /// checks.
  /// </summary>
  public virtual int fdt_wmfoutA(string szFileName, int nDbNo, int nWndNo, char Mode, double[] PntMin, double[] PntMax, int nGroundColor, int nEntityColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wmfoutA(swigCPtr, szFileName, nDbNo, nWndNo, Mode, PntMin, PntMax, nGroundColor, nEntityColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same parameters as fdt_wmfoutA, sent to the W native entry.
  /// </summary>
  public virtual int fdt_wmfoutW(string szFileName, int nDbNo, int nWndNo, char Mode, double[] PntMin, double[] PntMax, int nGroundColor, int nEntityColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wmfoutW(swigCPtr, szFileName, nDbNo, nWndNo, Mode, PntMin, PntMax, nGroundColor, nEntityColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hook argument is an opaque SWIG function-pointer wrapper, not a managed delegate, so only
  /// a native function address can be installed through it. The application name string goes with
  /// it.
  /// </summary>
  public virtual int fdt_setselecthookA(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnSelHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setselecthookA(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnSelHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setselecthookW(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnSelHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setselecthookW(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnSelHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The second parameter's type wraps a pointer to a function pointer, giving the native side a
  /// location where it can store a function pointer in addition to installing the new hook.
  /// </summary>
  public virtual int fdt_setselecthookex(SWIGTYPE_p_f_a_2__uintptr_t__int fnSelHook, SWIGTYPE_p_p_f_a_2__uintptr_t__int fnOldProc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setselecthookex(swigCPtr, SWIGTYPE_p_f_a_2__uintptr_t__int.getCPtr(fnSelHook), SWIGTYPE_p_p_f_a_2__uintptr_t__int.getCPtr(fnOldProc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same function-pointer wrapper type as fdt_setselecthookA and W, so the pointer used
  /// to install a hook can be passed here.
  /// </summary>
  public virtual int fdt_delselecthook(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnSelHook) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delselecthook(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnSelHook));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no hook argument, unlike fdt_delselecthook, which needs the specific function pointer.
  /// </summary>
  public virtual int fdt_delselecthookex() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delselecthookex(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the native selection-hook list as a whole and takes only the instance pointer.
  /// </summary>
  public virtual int fdt_purgeselecthooklist() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_purgeselecthooklist(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mouse hook's native signature takes an int and two three-element const double arrays.
  /// MouseButton is a short passed along with the hook pointer.
  /// </summary>
  public virtual int fdt_setmousehook(SWIGTYPE_p_f_int_a_3__q_const__double_a_3__q_const__double__int fnMouseHook, short MouseButton) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setmousehook(swigCPtr, SWIGTYPE_p_f_int_a_3__q_const__double_a_3__q_const__double__int.getCPtr(fnMouseHook), MouseButton);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no hook argument, so the caller does not need to keep the function pointer to remove the
  /// mouse hook.
  /// </summary>
  public virtual int fdt_delmousehook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delmousehook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same function-pointer wrapper type as the selection hooks, paired with an application
  /// name string.
  /// </summary>
  public virtual int fdt_setdbmodhookA(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnDbModHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setdbmodhookA(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnDbModHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setdbmodhookW(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnDbModHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setdbmodhookW(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnDbModHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same pointer type used when installing a database-modification hook.
  /// </summary>
  public virtual int fdt_deldbmodhook(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnDbModHook) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_deldbmodhook(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnDbModHook));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the instance pointer and clears the native database-modification hook list.
  /// </summary>
  public virtual int fdt_purgedbmodhooklist() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_purgedbmodhooklist(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the current and the next name arrays are round-tripped, so native writes to either buffer
  /// are copied back into the caller's variables.
  /// </summary>
  public virtual int fdt_entnext_dbhook(ref ulong[] ename, ref ulong[] next_ename) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr ptr_next_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(next_ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entnext_dbhook(swigCPtr, ptr_ename, ptr_next_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Each array is read back just before its buffer is freed, keeping the same read-before-free
      // order as fdt_pcontour.
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
      next_ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_next_ename);
      Marshal.FreeCoTaskMem(ptr_next_ename);
    }
  }

  /// <summary>
  /// Combines the name-array round trip with the resbuf return: the wrapper is non-owning and null
  /// on a zero pointer, and the name array is still copied back in finally.
  /// </summary>
  public virtual fdt_resbufA fdt_entget_dbhookA(ref ulong[] ename, bool openErased) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookA__SWIG_0(swigCPtr, ptr_ename, openErased);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// Overload without openErased that calls a separate native entry (SWIG_1), so the flag's value
  /// in this form is decided natively rather than here.
  /// </summary>
  public virtual fdt_resbufA fdt_entget_dbhookA(ref ulong[] ename) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // The pointer comes from the overload-specific entry; everything after it matches the
      // two-argument form.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookA__SWIG_1(swigCPtr, ptr_ename);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// W counterpart of the openErased overload with the same ownership and copy-back rules.
  /// </summary>
  public virtual fdt_resbufW fdt_entget_dbhookW(ref ulong[] ename, bool openErased) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookW__SWIG_0(swigCPtr, ptr_ename, openErased);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// W overload without openErased, routed to its own native entry.
  /// </summary>
  public virtual fdt_resbufW fdt_entget_dbhookW(ref ulong[] ename) {
    IntPtr ptr_ename = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookW__SWIG_1(swigCPtr, ptr_ename);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(ptr_ename);
      Marshal.FreeCoTaskMem(ptr_ename);
    }
  }

  /// <summary>
  /// Passes only the native pointer of rbuffer, so the caller keeps the buffer, and any native
  /// changes to it stay in native memory.
  /// </summary>
  public virtual int fdt_entmod_dbhookA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmod_dbhookA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_entmod_dbhookW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmod_dbhookW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the instance pointer and returns a bare int with no other output parameters.
  /// </summary>
  public virtual int fdt_entmod_type() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmod_type(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int returned by this and the two queries below comes straight from the native side; no
  /// managed conversion to bool is made.
  /// </summary>
  public virtual int fdt_isselecthook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isselecthook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_isdbmodhook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isdbmodhook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_ismousehook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ismousehook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three strings go to the native A entry unchanged; empty or null values are not checked on
  /// the managed side.
  /// </summary>
  public virtual int fdt_setfunhelpA(string szName, string szHelpFile, string szHelpTopic) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setfunhelpA(swigCPtr, szName, szHelpFile, szHelpTopic);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same three-string call as fdt_setfunhelpA, routed to the W native entry.
  /// </summary>
  public virtual int fdt_setfunhelpW(string szName, string szHelpFile, string szHelpTopic) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setfunhelpW(swigCPtr, szName, szHelpFile, szHelpTopic);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
