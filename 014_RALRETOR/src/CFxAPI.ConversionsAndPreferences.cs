/*
 * Exposes a native API object to managed code. Every method forwards to an RALVENORGlobalsPINVOKE
 * entry point, passing this instance's swigCPtr where the method is an instance member and the
 * native pointer behind each wrapper argument. After the native call returns, each method checks
 * SWIGPendingException and rethrows any exception the native side recorded. The static name and
 * selection-set helpers copy a ulong array into unmanaged memory, let the native call read or fill
 * it, then copy it back and free it in a finally block. The result-buffer overloads rebuild the
 * caller's OdResBuf from whatever list pointer the native side writes back.
 */
namespace RALRETOR {
    using System;
    using System.Runtime.InteropServices;

public partial class CFxAPI : global::System.IDisposable {

  /// <summary>
  /// Sends this object's native pointer and the dialog handle's pointer, with the key and state
  /// unchanged, and returns the native int as is; a failure is seen as a thrown exception, not
  /// through this int.
  /// </summary>
  public virtual int dcl_mode_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nTileState) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_mode_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nTileState);
    // An exception recorded during the native call is rethrown here, before ret is returned;
    // without this check the error would be dropped and the caller would get ret as if the call
    // had succeeded.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dcl_mode_tileA except for the native entry point it calls.
  /// </summary>
  public virtual int dcl_mode_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nTileState) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_mode_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nTileState);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both out values are written directly by the native call; if a pending exception is then
  /// rethrown, the caller never sees them.
  /// </summary>
  public virtual int dcl_dimensions_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, out int nWidthLess1, out int nHeightLess1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_dimensions_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, out nWidthLess1, out nHeightLess1);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dcl_dimensions_tileA except for the native entry point it calls.
  /// </summary>
  public virtual int dcl_dimensions_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, out int nWidthLess1, out int nHeightLess1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_dimensions_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, out nWidthLess1, out nHeightLess1);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the drawing calls below, this takes a dialog handle and control key, so it is the only
  /// image call in this group that names a target control.
  /// </summary>
  public virtual int dcl_start_imageA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_imageA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dcl_start_imageA except for the native entry point it calls.
  /// </summary>
  public virtual int dcl_start_imageW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_imageW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries no dialog or control key, so the area it fills must be settled by native state held
  /// behind swigCPtr, such as the one dcl_start_imageA or dcl_start_imageW names; the rectangle and
  /// color values pass through without any managed check.
  /// </summary>
  public virtual int dcl_fill_image(int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, int nColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_fill_image(swigCPtr, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, nColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like dcl_fill_image, it names no control; the rectangle values and the snapshot name go to the
  /// native call unchanged.
  /// </summary>
  public virtual int dcl_slide_imageA(int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, string szSnapshotName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_slide_imageA(swigCPtr, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, szSnapshotName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dcl_slide_imageA except for the native entry point it calls.
  /// </summary>
  public virtual int dcl_slide_imageW(int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, string szSnapshotName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_slide_imageW(swigCPtr, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, szSnapshotName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and end coordinates and the color pass straight through; no range check is done on the
  /// managed side.
  /// </summary>
  public virtual int dcl_vector_image(int nXVectStart, int nYVectStart, int nXVectEnd, int nYVectEnd, int nColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_vector_image(swigCPtr, nXVectStart, nYVectStart, nXVectEnd, nYVectEnd, nColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments besides this object's pointer, so it can only act on native state set up by
  /// the image calls above.
  /// </summary>
  public virtual int dcl_end_image() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_end_image(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer is passed through untouched; this wrapper neither allocates, pins nor frees what
  /// it points to.
  /// </summary>
  public virtual int dcl_client_data_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pApplicationData) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_client_data_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pApplicationData);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dcl_client_data_tileA except for the native entry point it calls.
  /// </summary>
  public virtual int dcl_client_data_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pApplicationData) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_client_data_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pApplicationData);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a tile handle instead of a dialog handle; the key string and the length value go to the
  /// native call as given, and only the int result comes back.
  /// </summary>
  public virtual int dcl_get_tile_keyA(SWIGTYPE_p__dcl_htile hTile, string szControlKey, int lControlKeyLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tile_keyA(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hTile), szControlKey, lControlKeyLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dcl_get_tile_keyA except for the native entry point it calls.
  /// </summary>
  public virtual int dcl_get_tile_keyW(SWIGTYPE_p__dcl_htile hTile, string szControlKey, int lControlKeyLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tile_keyW(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hTile), szControlKey, lControlKeyLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a failure reaches the caller only as an exception rethrown from the
  /// pending state.
  /// </summary>
  public virtual void fdt_push_resource_handle(SWIGTYPE_p_HINSTANCE hInst) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_push_resource_handle(swigCPtr, SWIGTYPE_p_HINSTANCE.getCPtr(hInst));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no handle of its own; it relies entirely on native state behind swigCPtr.
  /// </summary>
  public virtual void fdt_pop_resource_handle() {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_pop_resource_handle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The window and instance handles are unwrapped to their native pointers; the int result is
  /// returned unchanged.
  /// </summary>
  public virtual int fdt_install_modeless_hook(SWIGTYPE_p_HWND hWnd, SWIGTYPE_p_HINSTANCE hInst) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_install_modeless_hook(swigCPtr, SWIGTYPE_p_HWND.getCPtr(hWnd), SWIGTYPE_p_HINSTANCE.getCPtr(hInst));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs only the window handle, not the instance handle that the install call takes.
  /// </summary>
  public virtual int fdt_uninstall_modeless_hook(SWIGTYPE_p_HWND hWnd) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_uninstall_modeless_hook(swigCPtr, SWIGTYPE_p_HWND.getCPtr(hWnd));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path string goes to the native call unchanged; this wrapper does no trimming or
  /// validation.
  /// </summary>
  public virtual int fdt_add_support_pathA(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_add_support_pathA(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_add_support_pathA except for the native entry point it calls.
  /// </summary>
  public virtual int fdt_add_support_pathW(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_add_support_pathW(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the add call; this wrapper keeps no list of paths, so any bookkeeping is on the
  /// native side.
  /// </summary>
  public virtual int fdt_remove_support_pathA(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remove_support_pathA(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_remove_support_pathA except for the native entry point it calls.
  /// </summary>
  public virtual int fdt_remove_support_pathW(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remove_support_pathW(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// modules_list wraps a pointer to a pointer, which lets the native call write a list head into
  /// the caller's storage; mode is passed through unchanged.
  /// </summary>
  public virtual int fdt_loaded_appsA(int mode, SWIGTYPE_p_p_fdt_resbufA modules_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loaded_appsA(swigCPtr, mode, SWIGTYPE_p_p_fdt_resbufA.getCPtr(modules_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_loaded_appsA except for the native entry point it calls and the W pointer type.
  /// </summary>
  public virtual int fdt_loaded_appsW(int mode, SWIGTYPE_p_p_fdt_resbufW modules_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loaded_appsW(swigCPtr, mode, SWIGTYPE_p_p_fdt_resbufW.getCPtr(modules_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a pointer-to-pointer slot, which the native call can fill with a list.
  /// </summary>
  public virtual int fdt_getprinterlistA(SWIGTYPE_p_p_fdt_resbufA printerList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterlistA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(printerList));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_getprinterlistA except for the native entry point it calls and the W pointer type.
  /// </summary>
  public virtual int fdt_getprinterlistW(SWIGTYPE_p_p_fdt_resbufW printerList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterlistW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(printerList));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The printer name picks what is queried, and the sizes are returned through the
  /// pointer-to-pointer slot.
  /// </summary>
  public virtual int fdt_getprinterpapersizesA(string printer, SWIGTYPE_p_p_fdt_resbufA paperSizes) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterpapersizesA(swigCPtr, printer, SWIGTYPE_p_p_fdt_resbufA.getCPtr(paperSizes));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_getprinterpapersizesA except for the native entry point it calls and the W pointer
  /// type.
  /// </summary>
  public virtual int fdt_getprinterpapersizesW(string printer, SWIGTYPE_p_p_fdt_resbufW paperSizes) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterpapersizesW(swigCPtr, printer, SWIGTYPE_p_p_fdt_resbufW.getCPtr(paperSizes));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bitmap handle wrapper is passed as a native pointer, so any image the call produces is
  /// written through it, not returned.
  /// </summary>
  public virtual int fdt_getresourceimageA(string filename, SWIGTYPE_p_HBITMAP image) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getresourceimageA(swigCPtr, filename, SWIGTYPE_p_HBITMAP.getCPtr(image));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_getresourceimageA except for the native entry point it calls.
  /// </summary>
  public virtual int fdt_getresourceimageW(string filename, SWIGTYPE_p_HBITMAP image) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getresourceimageW(swigCPtr, filename, SWIGTYPE_p_HBITMAP.getCPtr(image));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value comes back through a pointer-to-pointer slot, unlike fdt_setpreferenceA, which takes
  /// a single result buffer.
  /// </summary>
  public virtual int fdt_getpreferenceA(string group, string name_pref, SWIGTYPE_p_p_fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreferenceA(swigCPtr, group, name_pref, SWIGTYPE_p_p_fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_getpreferenceA except for the native entry point it calls and the W pointer type.
  /// </summary>
  public virtual int fdt_getpreferenceW(string group, string name_pref, SWIGTYPE_p_p_fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreferenceW(swigCPtr, group, name_pref, SWIGTYPE_p_p_fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of one result buffer; the managed wrapper stays owned by the caller.
  /// </summary>
  public virtual int fdt_setpreferenceA(string group, string name_pref, fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setpreferenceA(swigCPtr, group, name_pref, fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_setpreferenceA except for the native entry point it calls and the W buffer type.
  /// </summary>
  public virtual int fdt_setpreferenceW(string group, string name_pref, fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setpreferenceW(swigCPtr, group, name_pref, fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no swigCPtr is sent. The name array is copied into unmanaged memory, the native
  /// call works on that copy, and the finally block replaces the caller's array reference with the
  /// copied-back contents and releases the memory, even when a pending exception is rethrown.
  /// </summary>
  public static int GetADSName(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id, ref ulong[] name) {
    IntPtr pName = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(name);

try {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetADSName(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id), pName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // The contents must be read back before FreeCoTaskMem runs, because reading the block after it
    // is freed would be invalid.
    name = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(pName);
    Marshal.FreeCoTaskMem(pName);
    }
  }

  /// <summary>
  /// Same marshaling as GetADSName, but here the array is the input key and the id wrapper receives
  /// the result through its native pointer; name is still reassigned from the copied-back memory.
  /// </summary>
  public static int GetObjectId(ref ulong[] name, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
    IntPtr pName = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(name);

try {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetObjectId(pName, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // The copy back runs in finally, so name is replaced by a fresh array even if the call throws.
    name = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(pName);
    Marshal.FreeCoTaskMem(pName);
    }
  }

  /// <summary>
  /// Same copy-in, call, copy-back and free sequence as GetADSName; the selection set is passed by
  /// its native pointer.
  /// </summary>
  public static int GetSSName(CFxSelectionSet pSS, ref ulong[] sname) {
    IntPtr pSName = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(sname);

try {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetSSName(CFxSelectionSet.getCPtr(pSS), pSName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    sname = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(pSName);
    Marshal.FreeCoTaskMem(pSName);
    }
  }

  /// <summary>
  /// A zero pointer from the native side becomes null. Otherwise the new wrapper is built with
  /// ownership false, so disposing it does not release the native selection set. The name array is
  /// copied back and freed in finally.
  /// </summary>
  public static CFxSelectionSet GetSSPtr(ref ulong[] name) {
    IntPtr pName = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(name);

try {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetSSPtr(pName);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    name = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(pName);
    Marshal.FreeCoTaskMem(pName);
    }
  }

  /// <summary>
  /// Overload resolution on the second argument's type picks between the point and vector native
  /// variants; the double array is passed directly, with no length check here.
  /// </summary>
  public static int GetPoint3D(double[] point, ODA.Kernel.TD_RootIntegrated.OdGePoint3d gePoint) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetPoint3D__SWIG_0(point, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(gePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector variant of GetPoint3D; it differs only in the native entry point and the pointer it
  /// unwraps.
  /// </summary>
  public static int GetPoint3D(double[] point, ODA.Kernel.TD_RootIntegrated.OdGeVector3d gePoint) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetPoint3D__SWIG_1(point, ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(gePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse direction of GetPoint3D: the geometry object's native pointer goes first and the
  /// double array second, so any values copied into the array come from the native call.
  /// </summary>
  public static int GetPointFDT(ODA.Kernel.TD_RootIntegrated.OdGePoint3d gePoint, double[] point) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetPointFDT__SWIG_0(ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(gePoint), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector variant of GetPointFDT.
  /// </summary>
  public static int GetPointFDT(ODA.Kernel.TD_RootIntegrated.OdGeVector3d gePoint, double[] point) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetPointFDT__SWIG_1(ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(gePoint), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-dimensional variant; the caller's array is passed as is, so its expected size is not
  /// checked here.
  /// </summary>
  public static int GetPointFDT(ODA.Kernel.TD_RootIntegrated.OdGePoint2d gePoint, double[] point) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetPointFDT__SWIG_2(ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(gePoint), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is an opaque pointer wrapper, so the managed side neither copies nor checks the
  /// four-column array it refers to.
  /// </summary>
  public static int GetMatrix3D(SWIGTYPE_p_a_4__double matrix, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d geMatrix) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetMatrix3D(SWIGTYPE_p_a_4__double.getCPtr(matrix), ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(geMatrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse direction of GetMatrix3D, with the geometry matrix first and the opaque array pointer
  /// second.
  /// </summary>
  public static int GetMatrixFDT(ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d geMatrix, SWIGTYPE_p_a_4__double matrix) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetMatrixFDT(ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(geMatrix), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both bool flags go straight to the native call; the converted list is written through the
  /// pointer-to-pointer slot pRBResult.
  /// </summary>
  public virtual int GetResBufFDTW(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf pRB, SWIGTYPE_p_p_fdt_resbufW pRBResult, bool bAddXData, bool bAddMinus3) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetResBufFDTW(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(pRB), SWIGTYPE_p_p_fdt_resbufW.getCPtr(pRBResult), bAddXData, bAddMinus3);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call may replace the list pointer through ref. In finally, three cases follow. A
  /// zero pointer sets pRBResult to null. An unchanged pointer leaves the caller's object as it
  /// was. A new pointer gets a fresh wrapper; with an open memory transaction, an owning wrapper is
  /// handed to the transaction and pRBResult gets a non-owning one, and without a transaction
  /// pRBResult owns the list itself.
  /// </summary>
  public virtual int GetResBufDDW(fdt_resbufW rbuffer, ref ODA.Drawings.TD_DbCoreIntegrated.OdResBuf pRBResult, int iDepth) {
    IntPtr pListStart = ((null == pRBResult)? IntPtr.Zero: ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(pRBResult).Handle);
    // The copy lets the finally block tell whether the native call swapped in a different list.
    IntPtr pListStartCopy = pListStart;

try {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetResBufDDW__SWIG_0(swigCPtr, fdt_resbufW.getCPtr(rbuffer), ref pListStart, iDepth);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // Runs even when the pending exception is rethrown, so pRBResult is still updated on failure.
    if (pListStart == IntPtr.Zero)
      pRBResult  = null;
    if (pListStart != IntPtr.Zero && pListStart != pListStartCopy)
    {
      // With a transaction, ownership goes to the transaction object, so the native list is
      // released through the transaction rather than through pRBResult.
      ODA.Kernel.TD_RootIntegrated.MemoryTransaction newTransaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (newTransaction != null)
        newTransaction.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdResBuf>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), pListStart, true));
      pRBResult = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdResBuf>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), pListStart, newTransaction == null);
    }

    }
  }

  /// <summary>
  /// Same as the overload above without the depth argument; the finally logic that rebuilds
  /// pRBResult is identical.
  /// </summary>
  public virtual int GetResBufDDW(fdt_resbufW rbuffer, ref ODA.Drawings.TD_DbCoreIntegrated.OdResBuf pRBResult) {
    IntPtr pListStart = ((null == pRBResult)? IntPtr.Zero: ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(pRBResult).Handle);
    IntPtr pListStartCopy = pListStart;

try {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetResBufDDW__SWIG_1(swigCPtr, fdt_resbufW.getCPtr(rbuffer), ref pListStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // Example: if pRBResult was null, pListStart starts at zero; if the native call writes a
    // non-zero pointer it differs from the saved copy, so a new wrapper is made below; if it
    // leaves zero, pRBResult stays null.
    if (pListStart == IntPtr.Zero)
      pRBResult  = null;
    if (pListStart != IntPtr.Zero && pListStart != pListStartCopy)
    {
      // If no transaction is open, the last argument below is true and pRBResult itself owns the
      // native list.
      ODA.Kernel.TD_RootIntegrated.MemoryTransaction newTransaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (newTransaction != null)
        newTransaction.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdResBuf>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), pListStart, true));
      pRBResult = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdResBuf>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), pListStart, newTransaction == null);
    }

    }
  }

  /// <summary>
  /// Static, so it needs no swigCPtr; the type code and the output slot are passed unchanged.
  /// </summary>
  public static int GetResBuf(fdt_resbufW pResBuf, int iType, SWIGTYPE_p_p_fdt_resbufW pRB) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_GetResBuf(fdt_resbufW.getCPtr(pResBuf), iType, SWIGTYPE_p_p_fdt_resbufW.getCPtr(pRB));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value union is passed by its native pointer, and the int result is returned unchanged.
  /// </summary>
  public virtual int AddResBuf(fdt_resbufW pResBuf, int iType, fdt_u_valW value) {
    int ret = (int)RALVENORGlobalsPINVOKE.CFxAPI_AddResBuf(swigCPtr, fdt_resbufW.getCPtr(pResBuf), iType, fdt_u_valW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise the wrapper is built with ownership false, so
  /// disposing it leaves the native document alone.
  /// </summary>
  public virtual CFxDocument GetFxDocument() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetFxDocument(swigCPtr);
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrap as GetFxDocument, with null for a zero pointer.
  /// </summary>
  public virtual CFxDatabase GetFxDatabase() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetFxDatabase__SWIG_0(swigCPtr);
    CFxDatabase ret = (cPtr == IntPtr.Zero) ? null : new CFxDatabase(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrap; a zero native pointer gives null.
  /// </summary>
  public virtual CFxUserIO GetUserIO() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetUserIO__SWIG_0(swigCPtr);
    CFxUserIO ret = (cPtr == IntPtr.Zero) ? null : new CFxUserIO(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null when the native side reports no view; otherwise a non-owning wrapper around the native
  /// view.
  /// </summary>
  public virtual CFxView GetActiveFxView() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetActiveFxView(swigCPtr);
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

}
