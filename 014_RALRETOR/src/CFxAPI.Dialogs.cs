/*
 * Exposes a native dialog toolkit to managed code through one CFxAPI instance, in two families:
 * dlg_ methods and dcl_ methods, each returning the native int code. The dlg_ methods name their
 * dialog by a raw IntPtr hdlg, while the dcl_ methods take typed handle wrappers that are
 * unwrapped with getCPtr inside the call expression. Data moves between calls through ints and
 * handles: dcl_load_dialog hands out an nDialogFileID that dcl_new_dialog,
 * dcl_new_positioned_dialog and dcl_unload_dialog take back, and dcl_start_dialog reports an
 * nMessage of the same type dcl_done_dialog accepts. Methods such as dlg_ListAdd, dlg_ImageVector
 * and dcl_add_list name no dialog or control, so the list or image they act on can only be one
 * held on the native side between calls. No managed state is kept in this file beyond the swigCPtr
 * each call passes.
 */
namespace RALRETOR {
  using System;
  
public partial class CFxAPI : IDisposable {

  /// <summary>
  /// Every method here forwards its arguments to the matching RALVENORGlobalsPINVOKE entry point, with
  /// swigCPtr as the native instance. Right after that call it throws any exception the native side
  /// queued during the call. The check must stay directly after the call: if another native call
  /// ran first, the queued error would surface on that later wrapper call instead. When it throws,
  /// ret is dropped, so a caller only ever sees a return code from a call that raised nothing. Each
  /// A and W method takes the same arguments as its partner and differs only in which native entry
  /// point it reaches.
  /// </summary>
  public virtual int dlg_TileGetW(IntPtr hdlg, string key, string value, int maxlen) {
    // value and maxlen reach the native side exactly as given; nothing here relates maxlen to the
    // length of value or rejects a zero or negative maxlen.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileGetW(swigCPtr, hdlg, key, value, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clientdata is passed through as a bare IntPtr; the wrapper neither pins nor keeps a reference
  /// to whatever it addresses, so keeping that memory valid is up to the caller.
  /// </summary>
  public virtual int dlg_TileClientDataA(IntPtr hdlg, string key, IntPtr clientdata) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileClientDataA(swigCPtr, hdlg, key, clientdata);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_TileClientDataW(IntPtr hdlg, string key, IntPtr clientdata) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileClientDataW(swigCPtr, hdlg, key, clientdata);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mode is a short, so an int needs an explicit cast, and in the default unchecked context an
  /// out-of-range value wraps before the call, e.g. (short)40000 arrives as -25536.
  /// </summary>
  public virtual int dlg_TileModeA(IntPtr hdlg, string key, short mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileModeA(swigCPtr, hdlg, key, mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_TileModeW(IntPtr hdlg, string key, short mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileModeW(swigCPtr, hdlg, key, mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cx and cy are written by the native call through the marshalled out parameters; if the pending
  /// check throws, C# does not treat the caller's variables as definitely assigned afterwards.
  /// </summary>
  public virtual int dlg_TileDimensionsA(IntPtr hdlg, string key, out short cx, out short cy) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileDimensionsA(swigCPtr, hdlg, key, out cx, out cy);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_TileDimensionsW(IntPtr hdlg, string key, out short cx, out short cy) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileDimensionsW(swigCPtr, hdlg, key, out cx, out cy);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_TileSetFontA(IntPtr hdlg, string key, short font) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetFontA(swigCPtr, hdlg, key, font);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_TileSetFontW(IntPtr hdlg, string key, short font) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetFontW(swigCPtr, hdlg, key, font);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike dcl_start_list, operation and index here are 16-bit, so a list position past 32767
  /// cannot be expressed through this method.
  /// </summary>
  public virtual int dlg_ListStartA(IntPtr hdlg, string key, short operation, short index) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListStartA(swigCPtr, hdlg, key, operation, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ListStartW(IntPtr hdlg, string key, short operation, short index) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListStartW(swigCPtr, hdlg, key, operation, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call carries one string, so adding n items costs n crossings of the native boundary and n
  /// pending-exception checks.
  /// </summary>
  public virtual int dlg_ListAddA(string item) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListAddA(swigCPtr, item);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ListAddW(string item) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListAddW(swigCPtr, item);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position comes back through nPos, separately from the returned int, so a caller needs both
  /// to read a result; szBuffer and maxlen are passed as given.
  /// </summary>
  public virtual int dlg_ListGetA(out int nPos, string szBuffer, int maxlen) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListGetA(swigCPtr, out nPos, szBuffer, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ListGetW(out int nPos, string szBuffer, int maxlen) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListGetW(swigCPtr, out nPos, szBuffer, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only swigCPtr and has no A/W pair, because there is no string to marshal.
  /// </summary>
  public virtual int dlg_ListEnd() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListEnd(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All tab stops travel as one string whose format the native side defines; the wrapper neither
  /// splits nor validates it.
  /// </summary>
  public virtual int dlg_ListSetTabStopsA(IntPtr hdlg, string key, string tabstops) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetTabStopsA(swigCPtr, hdlg, key, tabstops);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ListSetTabStopsW(IntPtr hdlg, string key, string tabstops) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetTabStopsW(swigCPtr, hdlg, key, tabstops);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column widths are likewise passed as a single string rather than as numbers.
  /// </summary>
  public virtual int dlg_ListSetColumnWidthA(IntPtr hdlg, string key, string columnwidth) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetColumnWidthA(swigCPtr, hdlg, key, columnwidth);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ListSetColumnWidthW(IntPtr hdlg, string key, string columnwidth) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetColumnWidthW(swigCPtr, hdlg, key, columnwidth);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native call fills all five out ints, so position, range and both step sizes are read
  /// together rather than by separate calls.
  /// </summary>
  public virtual int dlg_SliderGetA(IntPtr hdlg, string key, out int nCurPos, out int nMinPos, out int nMaxPos, out int nSmallInc, out int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderGetA(swigCPtr, hdlg, key, out nCurPos, out nMinPos, out nMaxPos, out nSmallInc, out nBigInc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_SliderGetW(IntPtr hdlg, string key, out int nCurPos, out int nMinPos, out int nMaxPos, out int nSmallInc, out int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderGetW(swigCPtr, hdlg, key, out nCurPos, out nMinPos, out nMaxPos, out nSmallInc, out nBigInc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same five values SliderGet returns, in the same order, so values read from one can
  /// be passed straight to the other; nothing here checks that nMinPos, nCurPos and nMaxPos are in
  /// order.
  /// </summary>
  public virtual int dlg_SliderSetA(IntPtr hdlg, string key, int nCurPos, int nMinPos, int nMaxPos, int nSmallInc, int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderSetA(swigCPtr, hdlg, key, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_SliderSetW(IntPtr hdlg, string key, int nCurPos, int nMinPos, int nMaxPos, int nSmallInc, int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderSetW(swigCPtr, hdlg, key, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only image method that names a dialog and key; the drawing calls that take coordinates
  /// identify no target of their own.
  /// </summary>
  public virtual int dlg_ImageStartA(IntPtr hdlg, string key) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageStartA(swigCPtr, hdlg, key);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageStartW(IntPtr hdlg, string key) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageStartW(swigCPtr, hdlg, key);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like dlg_ListEnd, passes only swigCPtr and has no A/W pair.
  /// </summary>
  public virtual int dlg_ImageEnd() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageEnd(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The corners are neither ordered nor clipped here, so x2 smaller than x1 reaches the native
  /// side unchanged; every coordinate and the color are 16-bit.
  /// </summary>
  public virtual int dlg_ImageVector(short x1, short y1, short x2, short y2, short color) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageVector(swigCPtr, x1, y1, x2, y2, color);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same five-short signature as dlg_ImageVector, so swapping the two calls still
  /// compiles; only the native entry point differs.
  /// </summary>
  public virtual int dlg_ImageFill(short x1, short y1, short x2, short y2, short color) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageFill(swigCPtr, x1, y1, x2, y2, color);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is passed as text; nothing here opens it or checks that the file exists.
  /// </summary>
  public virtual int dlg_ImageBmpA(short x1, short y1, short x2, short y2, string szBmpPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageBmpA(swigCPtr, x1, y1, x2, y2, szBmpPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageBmpW(short x1, short y1, short x2, short y2, string szBmpPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageBmpW(swigCPtr, x1, y1, x2, y2, szBmpPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shares the box-plus-path shape of the bitmap, WMF and slide calls, so the method chosen is the
  /// only thing that decides how the native side reads the path.
  /// </summary>
  public virtual int dlg_ImagePreviewBmpA(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImagePreviewBmpA(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImagePreviewBmpW(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImagePreviewBmpW(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageWmfA(short x1, short y1, short x2, short y2, string szWmfPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageWmfA(swigCPtr, x1, y1, x2, y2, szWmfPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageWmfW(short x1, short y1, short x2, short y2, string szWmfPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageWmfW(swigCPtr, x1, y1, x2, y2, szWmfPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageSlideA(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageSlideA(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageSlideW(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageSlideW(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// szImageName comes before szLibPath; both are strings, so passing them in the wrong order
  /// compiles without complaint.
  /// </summary>
  public virtual int dlg_ImageLibraryA(short x1, short y1, short x2, short y2, string szImageName, string szLibPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageLibraryA(swigCPtr, x1, y1, x2, y2, szImageName, szLibPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dlg_ImageLibraryW(short x1, short y1, short x2, short y2, string szImageName, string szLibPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageLibraryW(swigCPtr, x1, y1, x2, y2, szImageName, szLibPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hDialog is a pointer-to-pointer wrapper, so the native side receives the address of a handle
  /// slot rather than a handle. pfnDef_Callback is a bare IntPtr: if it comes from
  /// Marshal.GetFunctionPointerForDelegate, the delegate must stay reachable while native code may
  /// call it, as this wrapper holds no reference.
  /// </summary>
  public virtual int dcl_new_dialogA(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_dialogA(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_new_dialogW(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_dialogW(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nDialogFileID is written by the native call and is the id that the new-dialog calls and
  /// dcl_unload_dialog take.
  /// </summary>
  public virtual int dcl_load_dialogA(string szFileToLoad, out int nDialogFileID) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_load_dialogA(swigCPtr, szFileToLoad, out nDialogFileID);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_load_dialogW(string szFileToLoad, out int nDialogFileID) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_load_dialogW(swigCPtr, szFileToLoad, out nDialogFileID);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing here records which ids were loaded, so a stale or repeated id reaches the native side
  /// unchanged.
  /// </summary>
  public virtual int dcl_unload_dialog(int nDialogFileID) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_unload_dialog(swigCPtr, nDialogFileID);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the single-pointer handle wrapper, unlike the new-dialog calls, and reports nMessage
  /// through an out int.
  /// </summary>
  public virtual int dcl_start_dialog(SWIGTYPE_p__dcl_hdlg hDialog, out int nMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_dialog(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), out nMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nMessage is the same int type dcl_start_dialog reports, and it is passed through without any
  /// range check.
  /// </summary>
  public virtual int dcl_done_dialog(SWIGTYPE_p__dcl_hdlg hDialog, int nMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_done_dialog(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), nMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nXPos and nYPos sit between the callback and the handle slot; all are ints or IntPtr-like
  /// values, so argument order is checked only by position.
  /// </summary>
  public virtual int dcl_new_positioned_dialogA(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, int nXPos, int nYPos, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_positioned_dialogA(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, nXPos, nYPos, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_new_positioned_dialogW(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, int nXPos, int nYPos, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_positioned_dialogW(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, nXPos, nYPos, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the position through two out ints of the same type dcl_new_positioned_dialog takes, so
  /// the values can be passed straight back into it.
  /// </summary>
  public virtual int dcl_done_positioned_dialog(SWIGTYPE_p__dcl_hdlg hDialog, int nMessage, out int nXPos, out int nYPos) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_done_positioned_dialog(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), nMessage, out nXPos, out nYPos);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no dialog handle, so from the managed side it addresses no single dialog.
  /// </summary>
  public virtual int dcl_term_dialog() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_term_dialog(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike dlg_ListStart, nChangeAddNew and nWhichItem are full ints, and this list is tied to a
  /// typed dialog handle and a control key.
  /// </summary>
  public virtual int dcl_start_listA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nChangeAddNew, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_listA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nChangeAddNew, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_start_listW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nChangeAddNew, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_listW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nChangeAddNew, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Names no dialog or key, like dlg_ListAdd; each call sends one string.
  /// </summary>
  public virtual int dcl_add_listA(string szAddToList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_add_listA(swigCPtr, szAddToList);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_add_listW(string szAddToList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_add_listW(swigCPtr, szAddToList);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nWhichItem comes after the buffer and its length; as both are ints, mixing up nStringLength
  /// and nWhichItem still compiles.
  /// </summary>
  public virtual int dcl_get_list_stringA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szListString, int nStringLength, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_list_stringA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szListString, nStringLength, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_get_list_stringW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szListString, int nStringLength, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_list_stringW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szListString, nStringLength, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only swigCPtr and has no A/W pair, as it marshals no string.
  /// </summary>
  public virtual int dcl_end_list() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_end_list(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finds the control by dialog handle plus key, whereas dcl_get_attr_string below takes a tile
  /// handle and no key.
  /// </summary>
  public virtual int dcl_get_attrA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attrA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_get_attrW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attrW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tile wrapper is unwrapped with getCPtr just like the dialog wrappers; no dialog handle is
  /// passed at all.
  /// </summary>
  public virtual int dcl_get_attr_stringA(SWIGTYPE_p__dcl_htile hControl, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attr_stringA(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hControl), szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_get_attr_stringW(SWIGTYPE_p__dcl_htile hControl, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attr_stringW(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hControl), szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// szControlInfo and lInfoMaxLength are forwarded unchanged, with the length as the last
  /// argument, as in the attribute getters.
  /// </summary>
  public virtual int dcl_get_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_get_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike dcl_get_tile, no length is passed: the native side receives only the string itself.
  /// </summary>
  public virtual int dcl_set_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_set_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_set_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_set_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pfnControlFunc is a bare IntPtr like pfnDef_Callback, so a delegate behind it must stay
  /// reachable for as long as native code may call it.
  /// </summary>
  public virtual int dcl_action_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pfnControlFunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_action_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pfnControlFunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int dcl_action_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pfnControlFunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_action_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pfnControlFunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
