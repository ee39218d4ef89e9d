// Stand-in for the native application core's entry points (see Core.cs), generated from the call
// sites in 014_RALRETOR by ../shared/tools/swig/infer_pinvoke.py: plain defaults, except that
// objects are allocated and deleted for real, upcasts keep the pointer, directors are connected
// and each class has one descriptor.
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {
partial class RALVENORGlobalsPINVOKE {
  public static void ArgonAssertFuncA__SWIG_0(string a0, int a1, string a2, string a3, bool a4) { }
  public static void ArgonAssertFuncA__SWIG_1(string a0, int a1, string a2, string a3) { }
  public static void ArgonAssertFuncW__SWIG_0(HandleRef a0, int a1, HandleRef a2, HandleRef a3, bool a4) { }
  public static void ArgonAssertFuncW__SWIG_1(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void ArgonAssertFuncW__SWIG_2(string a0, int a1, string a2, string a3, bool a4) { }
  public static void ArgonAssertFuncW__SWIG_3(string a0, int a1, string a2, string a3) { }
  public static void ArgonLogToAssertLog__SWIG_0(string a0, string a1, int a2) { }
  public static bool ArgonVerifyFuncA(bool a0, string a1, int a2, string a3, string a4) { return default; }
  public static bool ArgonVerifyFuncW__SWIG_0(bool a0, HandleRef a1, int a2, HandleRef a3, HandleRef a4) { return default; }
  public static bool ArgonVerifyFuncW__SWIG_1(bool a0, string a1, int a2, string a3, string a4) { return default; }
  public static int CFxAPI_AddResBuf(HandleRef a0, HandleRef a1, int a2, HandleRef a3) { return default; }
  public static bool CFxAPI_CheckFilter(HandleRef a0, IntPtr a1, HandleRef a2) { return default; }
  public static IntPtr CFxAPI_ConvertToA__SWIG_0(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static IntPtr CFxAPI_ConvertToA__SWIG_1(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxAPI_ConvertToA__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static IntPtr CFxAPI_ConvertToW__SWIG_0(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static IntPtr CFxAPI_ConvertToW__SWIG_1(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxAPI_ConvertToW__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static int CFxAPI_GetADSName(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_GetFXImages(HandleRef a0) { return default; }
  public static IntPtr CFxAPI_GetFxDatabase__SWIG_0(HandleRef a0) { return default; }
  public static IntPtr CFxAPI_GetFxDocument(HandleRef a0) { return default; }
  public static int CFxAPI_GetMatrix3D(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_GetMatrixFDT(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_GetObjectId(IntPtr a0, HandleRef a1) { return default; }
  public static int CFxAPI_GetPoint3D__SWIG_0(double[] a0, HandleRef a1) { return default; }
  public static int CFxAPI_GetPoint3D__SWIG_1(double[] a0, HandleRef a1) { return default; }
  public static int CFxAPI_GetPointFDT__SWIG_0(HandleRef a0, double[] a1) { return default; }
  public static int CFxAPI_GetPointFDT__SWIG_1(HandleRef a0, double[] a1) { return default; }
  public static int CFxAPI_GetPointFDT__SWIG_2(HandleRef a0, double[] a1) { return default; }
  public static int CFxAPI_GetResBuf(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static int CFxAPI_GetResBufDDW__SWIG_0(HandleRef a0, HandleRef a1, ref IntPtr a2, int a3) { return default; }
  public static int CFxAPI_GetResBufDDW__SWIG_1(HandleRef a0, HandleRef a1, ref IntPtr a2) { return default; }
  public static int CFxAPI_GetResBufFDTW(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, bool a4) { return default; }
  public static int CFxAPI_GetSSName(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_GetSSPtr(IntPtr a0) { return default; }
  public static int CFxAPI_dcl_action_tileA(HandleRef a0, HandleRef a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_dcl_action_tileW(HandleRef a0, HandleRef a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_dcl_add_listA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_dcl_add_listW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_dcl_client_data_tileA(HandleRef a0, HandleRef a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_dcl_client_data_tileW(HandleRef a0, HandleRef a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_dcl_dimensions_tileA(HandleRef a0, HandleRef a1, string a2, out int a3, out int a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_dcl_dimensions_tileW(HandleRef a0, HandleRef a1, string a2, out int a3, out int a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_dcl_done_dialog(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static int CFxAPI_dcl_done_positioned_dialog(HandleRef a0, HandleRef a1, int a2, out int a3, out int a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_dcl_end_image(HandleRef a0) { return default; }
  public static int CFxAPI_dcl_end_list(HandleRef a0) { return default; }
  public static int CFxAPI_dcl_fill_image(HandleRef a0, int a1, int a2, int a3, int a4, int a5) { return default; }
  public static int CFxAPI_dcl_get_attrA(HandleRef a0, HandleRef a1, string a2, string a3, string a4, int a5) { return default; }
  public static int CFxAPI_dcl_get_attrW(HandleRef a0, HandleRef a1, string a2, string a3, string a4, int a5) { return default; }
  public static int CFxAPI_dcl_get_attr_stringA(HandleRef a0, HandleRef a1, string a2, string a3, int a4) { return default; }
  public static int CFxAPI_dcl_get_attr_stringW(HandleRef a0, HandleRef a1, string a2, string a3, int a4) { return default; }
  public static int CFxAPI_dcl_get_list_stringA(HandleRef a0, HandleRef a1, string a2, string a3, int a4, int a5) { return default; }
  public static int CFxAPI_dcl_get_list_stringW(HandleRef a0, HandleRef a1, string a2, string a3, int a4, int a5) { return default; }
  public static int CFxAPI_dcl_get_tileA(HandleRef a0, HandleRef a1, string a2, string a3, int a4) { return default; }
  public static int CFxAPI_dcl_get_tileW(HandleRef a0, HandleRef a1, string a2, string a3, int a4) { return default; }
  public static int CFxAPI_dcl_get_tile_keyA(HandleRef a0, HandleRef a1, string a2, int a3) { return default; }
  public static int CFxAPI_dcl_get_tile_keyW(HandleRef a0, HandleRef a1, string a2, int a3) { return default; }
  public static int CFxAPI_dcl_load_dialogA(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_dcl_load_dialogW(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_dcl_mode_tileA(HandleRef a0, HandleRef a1, string a2, int a3) { return default; }
  public static int CFxAPI_dcl_mode_tileW(HandleRef a0, HandleRef a1, string a2, int a3) { return default; }
  public static int CFxAPI_dcl_new_dialogA(HandleRef a0, string a1, int a2, IntPtr a3, HandleRef a4) { return default; }
  public static int CFxAPI_dcl_new_dialogW(HandleRef a0, string a1, int a2, IntPtr a3, HandleRef a4) { return default; }
  public static int CFxAPI_dcl_new_positioned_dialogA(HandleRef a0, string a1, int a2, IntPtr a3, int a4, int a5, HandleRef a6) { return default; }
  public static int CFxAPI_dcl_new_positioned_dialogW(HandleRef a0, string a1, int a2, IntPtr a3, int a4, int a5, HandleRef a6) { return default; }
  public static int CFxAPI_dcl_set_tileA(HandleRef a0, HandleRef a1, string a2, string a3) { return default; }
  public static int CFxAPI_dcl_set_tileW(HandleRef a0, HandleRef a1, string a2, string a3) { return default; }
  public static int CFxAPI_dcl_slide_imageA(HandleRef a0, int a1, int a2, int a3, int a4, string a5) { return default; }
  public static int CFxAPI_dcl_slide_imageW(HandleRef a0, int a1, int a2, int a3, int a4, string a5) { return default; }
  public static int CFxAPI_dcl_start_dialog(HandleRef a0, HandleRef a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_dcl_start_imageA(HandleRef a0, HandleRef a1, string a2) { return default; }
  public static int CFxAPI_dcl_start_imageW(HandleRef a0, HandleRef a1, string a2) { return default; }
  public static int CFxAPI_dcl_start_listA(HandleRef a0, HandleRef a1, string a2, int a3, int a4) { return default; }
  public static int CFxAPI_dcl_start_listW(HandleRef a0, HandleRef a1, string a2, int a3, int a4) { return default; }
  public static int CFxAPI_dcl_term_dialog(HandleRef a0) { return default; }
  public static int CFxAPI_dcl_unload_dialog(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_dcl_vector_image(HandleRef a0, int a1, int a2, int a3, int a4, int a5) { return default; }
  public static int CFxAPI_dlg_DialogDone(HandleRef a0, IntPtr a1, int a2) { return default; }
  public static int CFxAPI_dlg_DialogDonePositioned(HandleRef a0, IntPtr a1, int a2, out int a3, out int a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_dlg_DialogLoadA(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_dlg_DialogLoadW(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_dlg_DialogNewA(HandleRef a0, string a1, int a2, HandleRef a3, HandleRef a4) { return default; }
  public static int CFxAPI_dlg_DialogNewPositionedA(HandleRef a0, string a1, int a2, HandleRef a3, int a4, int a5, HandleRef a6) { return default; }
  public static int CFxAPI_dlg_DialogNewPositionedW(HandleRef a0, string a1, int a2, HandleRef a3, int a4, int a5, HandleRef a6) { return default; }
  public static int CFxAPI_dlg_DialogNewW(HandleRef a0, string a1, int a2, HandleRef a3, HandleRef a4) { return default; }
  public static int CFxAPI_dlg_DialogStart(HandleRef a0, IntPtr a1, out int a2, HandleRef a3) { a2 = default; return default; }
  public static int CFxAPI_dlg_DialogTerm(HandleRef a0) { return default; }
  public static int CFxAPI_dlg_DialogUnload(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_dlg_ImageBmpA(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImageBmpW(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImageEnd(HandleRef a0) { return default; }
  public static int CFxAPI_dlg_ImageFill(HandleRef a0, short a1, short a2, short a3, short a4, short a5) { return default; }
  public static int CFxAPI_dlg_ImageLibraryA(HandleRef a0, short a1, short a2, short a3, short a4, string a5, string a6) { return default; }
  public static int CFxAPI_dlg_ImageLibraryW(HandleRef a0, short a1, short a2, short a3, short a4, string a5, string a6) { return default; }
  public static int CFxAPI_dlg_ImagePreviewBmpA(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImagePreviewBmpW(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImageSlideA(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImageSlideW(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImageStartA(HandleRef a0, IntPtr a1, string a2) { return default; }
  public static int CFxAPI_dlg_ImageStartW(HandleRef a0, IntPtr a1, string a2) { return default; }
  public static int CFxAPI_dlg_ImageVector(HandleRef a0, short a1, short a2, short a3, short a4, short a5) { return default; }
  public static int CFxAPI_dlg_ImageWmfA(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ImageWmfW(HandleRef a0, short a1, short a2, short a3, short a4, string a5) { return default; }
  public static int CFxAPI_dlg_ListAddA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_dlg_ListAddW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_dlg_ListEnd(HandleRef a0) { return default; }
  public static int CFxAPI_dlg_ListGetA(HandleRef a0, out int a1, string a2, int a3) { a1 = default; return default; }
  public static int CFxAPI_dlg_ListGetW(HandleRef a0, out int a1, string a2, int a3) { a1 = default; return default; }
  public static int CFxAPI_dlg_ListSetColumnWidthA(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static int CFxAPI_dlg_ListSetColumnWidthW(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static int CFxAPI_dlg_ListSetTabStopsA(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static int CFxAPI_dlg_ListSetTabStopsW(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static int CFxAPI_dlg_ListStartA(HandleRef a0, IntPtr a1, string a2, short a3, short a4) { return default; }
  public static int CFxAPI_dlg_ListStartW(HandleRef a0, IntPtr a1, string a2, short a3, short a4) { return default; }
  public static int CFxAPI_dlg_SliderGetA(HandleRef a0, IntPtr a1, string a2, out int a3, out int a4, out int a5, out int a6, out int a7) { a3 = default; a4 = default; a5 = default; a6 = default; a7 = default; return default; }
  public static int CFxAPI_dlg_SliderGetW(HandleRef a0, IntPtr a1, string a2, out int a3, out int a4, out int a5, out int a6, out int a7) { a3 = default; a4 = default; a5 = default; a6 = default; a7 = default; return default; }
  public static int CFxAPI_dlg_SliderSetA(HandleRef a0, IntPtr a1, string a2, int a3, int a4, int a5, int a6, int a7) { return default; }
  public static int CFxAPI_dlg_SliderSetW(HandleRef a0, IntPtr a1, string a2, int a3, int a4, int a5, int a6, int a7) { return default; }
  public static int CFxAPI_dlg_TileActionA(HandleRef a0, IntPtr a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_dlg_TileActionW(HandleRef a0, IntPtr a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_dlg_TileClientDataA(HandleRef a0, IntPtr a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_dlg_TileClientDataW(HandleRef a0, IntPtr a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_dlg_TileDimensionsA(HandleRef a0, IntPtr a1, string a2, out short a3, out short a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_dlg_TileDimensionsW(HandleRef a0, IntPtr a1, string a2, out short a3, out short a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_dlg_TileGetA(HandleRef a0, IntPtr a1, string a2, string a3, int a4) { return default; }
  public static int CFxAPI_dlg_TileGetW(HandleRef a0, IntPtr a1, string a2, string a3, int a4) { return default; }
  public static int CFxAPI_dlg_TileModeA(HandleRef a0, IntPtr a1, string a2, short a3) { return default; }
  public static int CFxAPI_dlg_TileModeW(HandleRef a0, IntPtr a1, string a2, short a3) { return default; }
  public static int CFxAPI_dlg_TileSetA(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static int CFxAPI_dlg_TileSetFontA(HandleRef a0, IntPtr a1, string a2, short a3) { return default; }
  public static int CFxAPI_dlg_TileSetFontW(HandleRef a0, IntPtr a1, string a2, short a3) { return default; }
  public static int CFxAPI_dlg_TileSetW(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static IntPtr CFxAPI_fdt_AddUserImage(HandleRef a0, HandleRef a1, HandleRef a2, int a3, HandleRef a4, IntPtr a5) { return default; }
  public static void CFxAPI_fdt_DelPrintHook(HandleRef a0) { }
  public static void CFxAPI_fdt_DelRedrawHook(HandleRef a0, short a1) { }
  public static int CFxAPI_fdt_DeleteUserImage(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_GetLastViewportEntId(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_GetPrintExtInfo(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_GetVportExtInfo(HandleRef a0, short a1, short a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_SetPrintHook(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_SetRedrawHook(HandleRef a0, HandleRef a1, short a2) { return default; }
  public static int CFxAPI_fdt_Vcs2PrinterPnt(HandleRef a0, double a1, double a2, out int a3, out int a4) { a3 = default; a4 = default; return default; }
  public static int CFxAPI_fdt_actcmdA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_actcmdW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_activate_progress_barA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_activate_progress_barW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_add_support_pathA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_add_support_pathW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_addimage2libA(HandleRef a0, string a1, string a2, string a3, ushort a4) { return default; }
  public static int CFxAPI_fdt_addimage2libW(HandleRef a0, string a1, string a2, string a3, ushort a4) { return default; }
  public static int CFxAPI_fdt_alertA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_alertW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_all_toolbars_visibleA(HandleRef a0, bool a1) { return default; }
  public static int CFxAPI_fdt_all_toolbars_visibleW(HandleRef a0, bool a1) { return default; }
  public static double CFxAPI_fdt_angle(HandleRef a0, double[] a1, double[] a2) { return default; }
  public static int CFxAPI_fdt_angtofA(HandleRef a0, string a1, int a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_angtofW(HandleRef a0, string a1, int a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_angtosA(HandleRef a0, double a1, int a2, int a3, string a4, uint a5) { return default; }
  public static int CFxAPI_fdt_angtosW(HandleRef a0, double a1, int a2, int a3, string a4, uint a5) { return default; }
  public static int CFxAPI_fdt_appinters(HandleRef a0, double[] a1, double[] a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_atofA(HandleRef a0, string a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_atofW(HandleRef a0, string a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_boundingbox(HandleRef a0, IntPtr a1, double[] a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_bspline2poly(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_capture_grread(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_catrom2poly_2d(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_cleartextscr(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_cmdA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_cmdW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_compfontA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_compfontW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_copyresbufA(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_copyresbufW(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_curve_getarea(HandleRef a0, IntPtr a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_curve_getclosestpointto(HandleRef a0, IntPtr a1, double[] a2, int a3, double[] a4) { return default; }
  public static int CFxAPI_fdt_curve_getclosestpointtoprojection(HandleRef a0, IntPtr a1, double[] a2, double[] a3, int a4, double[] a5) { return default; }
  public static int CFxAPI_fdt_curve_getdistatparam(HandleRef a0, IntPtr a1, double a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_curve_getdistatpoint(HandleRef a0, IntPtr a1, double[] a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_curve_getendparam(HandleRef a0, IntPtr a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_curve_getendpoint(HandleRef a0, IntPtr a1, double[] a2) { return default; }
  public static int CFxAPI_fdt_curve_getfirstderiv(HandleRef a0, IntPtr a1, double a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_curve_getparamatdist(HandleRef a0, IntPtr a1, double a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_curve_getparamatpoint(HandleRef a0, IntPtr a1, double[] a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_curve_getpointatdist(HandleRef a0, IntPtr a1, double a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_curve_getpointatparam(HandleRef a0, IntPtr a1, double a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_curve_getsecondderiv(HandleRef a0, IntPtr a1, double a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_curve_getstartparam(HandleRef a0, IntPtr a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_curve_getstartpoint(HandleRef a0, IntPtr a1, double[] a2) { return default; }
  public static int CFxAPI_fdt_curve_isclosed(HandleRef a0, IntPtr a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_curve_isperiodic(HandleRef a0, IntPtr a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_curve_isplanar(HandleRef a0, IntPtr a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_cvunitA(HandleRef a0, double a1, string a2, string a3, out double a4) { a4 = default; return default; }
  public static int CFxAPI_fdt_cvunitW(HandleRef a0, double a1, string a2, string a3, out double a4) { a4 = default; return default; }
  public static int CFxAPI_fdt_delcmdA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_delcmdW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_deldbmodhook(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_delimagefromlibA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_delimagefromlibW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_delmousehook(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_delselecthook(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_delselecthookex(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_dictionary_addA(HandleRef a0, IntPtr a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_dictionary_addW(HandleRef a0, IntPtr a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_dictionary_deleteA(HandleRef a0, IntPtr a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_dictionary_deleteW(HandleRef a0, IntPtr a1, string a2, IntPtr a3) { return default; }
  public static IntPtr CFxAPI_fdt_dictionary_nextA(HandleRef a0, IntPtr a1, int a2) { return default; }
  public static IntPtr CFxAPI_fdt_dictionary_nextW(HandleRef a0, IntPtr a1, int a2) { return default; }
  public static int CFxAPI_fdt_dictionary_renameA(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_dictionary_renameW(HandleRef a0, IntPtr a1, string a2, string a3) { return default; }
  public static IntPtr CFxAPI_fdt_dictionary_searchA(HandleRef a0, IntPtr a1, string a2, int a3) { return default; }
  public static IntPtr CFxAPI_fdt_dictionary_searchW(HandleRef a0, IntPtr a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_directory_filesA(HandleRef a0, string a1, string a2, int a3, HandleRef a4) { return default; }
  public static int CFxAPI_fdt_directory_filesW(HandleRef a0, string a1, string a2, int a3, HandleRef a4) { return default; }
  public static double CFxAPI_fdt_distance(HandleRef a0, double[] a1, double[] a2) { return default; }
  public static int CFxAPI_fdt_distofA(HandleRef a0, string a1, int a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_distofW(HandleRef a0, string a1, int a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_draggenA(HandleRef a0, IntPtr a1, string a2, int a3, HandleRef a4, double[] a5) { return default; }
  public static int CFxAPI_fdt_draggenW(HandleRef a0, IntPtr a1, string a2, int a3, HandleRef a4, double[] a5) { return default; }
  public static int CFxAPI_fdt_drxloadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_drxloadW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_drxunloadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_drxunloadW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_entcheck(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_entdel(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_fdt_entgetA__SWIG_0(HandleRef a0, IntPtr a1, bool a2) { return default; }
  public static IntPtr CFxAPI_fdt_entgetA__SWIG_1(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_fdt_entgetW__SWIG_0(HandleRef a0, IntPtr a1, bool a2) { return default; }
  public static IntPtr CFxAPI_fdt_entgetW__SWIG_1(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_fdt_entget_dbhookA__SWIG_0(HandleRef a0, IntPtr a1, bool a2) { return default; }
  public static IntPtr CFxAPI_fdt_entget_dbhookA__SWIG_1(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_fdt_entget_dbhookW__SWIG_0(HandleRef a0, IntPtr a1, bool a2) { return default; }
  public static IntPtr CFxAPI_fdt_entget_dbhookW__SWIG_1(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAPI_fdt_entgetxA__SWIG_0(HandleRef a0, IntPtr a1, HandleRef a2, bool a3) { return default; }
  public static IntPtr CFxAPI_fdt_entgetxA__SWIG_1(HandleRef a0, IntPtr a1, HandleRef a2) { return default; }
  public static IntPtr CFxAPI_fdt_entgetxW__SWIG_0(HandleRef a0, IntPtr a1, HandleRef a2, bool a3) { return default; }
  public static IntPtr CFxAPI_fdt_entgetxW__SWIG_1(HandleRef a0, IntPtr a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_entlast(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_entmakeA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_entmakeW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_entmakexA(HandleRef a0, HandleRef a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_entmakexW(HandleRef a0, HandleRef a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_entmodA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_entmodW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_entmod_dbhookA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_entmod_dbhookW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_entmod_type(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_entnext(HandleRef a0, IntPtr a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_entnext_dbhook(HandleRef a0, IntPtr a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_entpos(HandleRef a0, int a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_entselA(HandleRef a0, string a1, IntPtr a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_entselW(HandleRef a0, string a1, IntPtr a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_entupd(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_exit_dragmode(HandleRef a0) { return default; }
  public static void CFxAPI_fdt_failA(HandleRef a0, string a1) { }
  public static void CFxAPI_fdt_failW(HandleRef a0, string a1) { }
  public static int CFxAPI_fdt_fgetenvA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_fgetenvW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_file_copyA(HandleRef a0, string a1, string a2, int a3, out int a4) { a4 = default; return default; }
  public static int CFxAPI_fdt_file_copyW(HandleRef a0, string a1, string a2, int a3, out int a4) { a4 = default; return default; }
  public static int CFxAPI_fdt_file_deleteA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_file_deleteW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_file_directory_pA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_file_directory_pW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_file_renameA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_file_renameW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_file_sizeA(HandleRef a0, string a1, int[] a2) { return default; }
  public static int CFxAPI_fdt_file_sizeW(HandleRef a0, string a1, int[] a2) { return default; }
  public static int CFxAPI_fdt_file_systimeA(HandleRef a0, string a1, out int a2, out int a3, out int a4, out int a5, out int a6, out int a7, out int a8, out int a9) { a2 = default; a3 = default; a4 = default; a5 = default; a6 = default; a7 = default; a8 = default; a9 = default; return default; }
  public static int CFxAPI_fdt_file_systimeW(HandleRef a0, string a1, out int a2, out int a3, out int a4, out int a5, out int a6, out int a7, out int a8, out int a9) { a2 = default; a3 = default; a4 = default; a5 = default; a6 = default; a7 = default; a8 = default; a9 = default; return default; }
  public static int CFxAPI_fdt_filename_baseA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_filename_baseW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_filename_directoryA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_filename_directoryW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_filename_extensionA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_filename_extensionW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_filename_mktempA(HandleRef a0, string a1, string a2, string a3, string a4, int a5) { return default; }
  public static int CFxAPI_fdt_filename_mktempW(HandleRef a0, string a1, string a2, string a3, string a4, int a5) { return default; }
  public static int CFxAPI_fdt_findfileA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_findfileW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_flxclose(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_flxclosevport(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_flxnamesA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_flxnamesW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_flxnewA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_flxnewW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_flxopenA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_flxopenW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_flxrnewA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_flxrnewW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_flxropenA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_flxropenW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_flxsave(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_flxsaveasA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_flxsaveasW(HandleRef a0, string a1) { return default; }
  public static void CFxAPI_fdt_free(HandleRef a0, IntPtr a1) { }
  public static int CFxAPI_fdt_genout(HandleRef a0, IntPtr a1, short a2, IntPtr a3, HandleRef a4) { return default; }
  public static int CFxAPI_fdt_genout_enamesA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_genout_enamesW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_getactivedocumentA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_getactivedocumentW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_getactvport(HandleRef a0, out short a1, out short a2) { a1 = default; a2 = default; return default; }
  public static int CFxAPI_fdt_getangleA(HandleRef a0, double[] a1, string a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_getangleW(HandleRef a0, double[] a1, string a2, out double a3) { a3 = default; return default; }
  public static IntPtr CFxAPI_fdt_getargsA(HandleRef a0) { return default; }
  public static IntPtr CFxAPI_fdt_getargsW(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_getbackgroundcolorref(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_getcfgA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_getcfgW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_getcnameA(HandleRef a0, string a1, char[] a2) { return default; }
  public static int CFxAPI_fdt_getcnameW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getcolorindex(HandleRef a0, IntPtr a1, int a2, int a3, out int a4) { a4 = default; return default; }
  public static int CFxAPI_fdt_getcolorref(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getconfintA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_getconfintW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_getconfstringA(HandleRef a0, string a1, string a2, string a3, string a4, uint a5) { return default; }
  public static int CFxAPI_fdt_getconfstringW(HandleRef a0, string a1, string a2, string a3, string a4, uint a5) { return default; }
  public static int CFxAPI_fdt_getcornerA(HandleRef a0, double[] a1, string a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_getcornerW(HandleRef a0, double[] a1, string a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_getcurr_mousepos(HandleRef a0, double[] a1) { return default; }
  public static int CFxAPI_fdt_getcursor(HandleRef a0, short a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getdesktopcolor(HandleRef a0, short a1, out short a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getdistA(HandleRef a0, double[] a1, string a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_getdistW(HandleRef a0, double[] a1, string a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_getenvA(HandleRef a0, string a1, string a2, string a3, int a4, string a5) { return default; }
  public static int CFxAPI_fdt_getfiledA(HandleRef a0, string a1, string a2, string a3, int a4, HandleRef a5) { return default; }
  public static int CFxAPI_fdt_getfiledW(HandleRef a0, string a1, string a2, string a3, int a4, HandleRef a5) { return default; }
  public static int CFxAPI_fdt_getflxinfoA(HandleRef a0, string a1, HandleRef a2, uint a3, HandleRef a4) { return default; }
  public static int CFxAPI_fdt_getflxinfoW(HandleRef a0, string a1, HandleRef a2, uint a3, HandleRef a4) { return default; }
  public static int CFxAPI_fdt_gethandle(HandleRef a0, out IntPtr a1, out IntPtr a2) { a1 = default; a2 = default; return default; }
  public static ushort CFxAPI_fdt_getimagetypeA(HandleRef a0, string a1, string a2) { return default; }
  public static ushort CFxAPI_fdt_getimagetypeW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_getininameA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_getininameW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_getinputA(HandleRef a0, string a1, uint a2) { return default; }
  public static int CFxAPI_fdt_getinputW(HandleRef a0, string a1, uint a2) { return default; }
  public static int CFxAPI_fdt_getintA(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getintW(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getkwordA(HandleRef a0, string a1, string a2, uint a3) { return default; }
  public static int CFxAPI_fdt_getkwordW(HandleRef a0, string a1, string a2, uint a3) { return default; }
  public static int CFxAPI_fdt_getorientA(HandleRef a0, double[] a1, string a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_getorientW(HandleRef a0, double[] a1, string a2, out double a3) { a3 = default; return default; }
  public static int CFxAPI_fdt_getpointA(HandleRef a0, double[] a1, string a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_getpointW(HandleRef a0, double[] a1, string a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_getpreferenceA(HandleRef a0, string a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_getpreferenceW(HandleRef a0, string a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_getpreviewbitmapA(HandleRef a0, string a1, HandleRef a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_getpreviewbitmapW(HandleRef a0, string a1, HandleRef a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_getprinterlistA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_getprinterlistW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_getprinterpapersizesA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getprinterpapersizesW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getprofileslistA(HandleRef a0, string a1, HandleRef a2, uint a3) { return default; }
  public static int CFxAPI_fdt_getprofileslistW(HandleRef a0, string a1, HandleRef a2, uint a3) { return default; }
  public static int CFxAPI_fdt_getrealA(HandleRef a0, string a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getrealW(HandleRef a0, string a1, out double a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getresourceimageA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getresourceimageW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static uint CFxAPI_fdt_getrgb(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_getsnapmodeA(HandleRef a0, string a1, out short a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getsnapmodeW(HandleRef a0, string a1, out short a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_getstringA(HandleRef a0, int a1, string a2, string a3, uint a4) { return default; }
  public static int CFxAPI_fdt_getstringW(HandleRef a0, int a1, string a2, string a3, uint a4) { return default; }
  public static int CFxAPI_fdt_getsymA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getsymW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_getvarA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_graphscr(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_grclear(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_grdraw(HandleRef a0, double[] a1, double[] a2, int a3, int a4) { return default; }
  public static int CFxAPI_fdt_grreadA__SWIG_0(HandleRef a0, int a1, out int a2, HandleRef a3, bool a4) { a2 = default; return default; }
  public static int CFxAPI_fdt_grreadA__SWIG_1(HandleRef a0, int a1, out int a2, HandleRef a3) { a2 = default; return default; }
  public static int CFxAPI_fdt_grreadW__SWIG_0(HandleRef a0, int a1, out int a2, HandleRef a3, bool a4) { a2 = default; return default; }
  public static int CFxAPI_fdt_grreadW__SWIG_1(HandleRef a0, int a1, out int a2, HandleRef a3) { a2 = default; return default; }
  public static int CFxAPI_fdt_grtextA__SWIG_0(HandleRef a0, string a1, out int a2, out int a3) { a2 = default; a3 = default; return default; }
  public static int CFxAPI_fdt_grtextA__SWIG_1(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_grtextA__SWIG_2(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_grtextW__SWIG_0(HandleRef a0, string a1, out int a2, out int a3) { a2 = default; a3 = default; return default; }
  public static int CFxAPI_fdt_grtextW__SWIG_1(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_grtextW__SWIG_2(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_grvecsA(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_grvecsW(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_handentA(HandleRef a0, string a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_handentW(HandleRef a0, string a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_hatch(HandleRef a0, IntPtr a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_hide_progress_bar(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_init_dragmodeA(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_init_dragmodeW(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_initdialog(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_initgetA(HandleRef a0, int a1, string a2) { return default; }
  public static int CFxAPI_fdt_initgetW(HandleRef a0, int a1, string a2) { return default; }
  public static IntPtr CFxAPI_fdt_inputA(HandleRef a0, string a1, int a2) { return default; }
  public static IntPtr CFxAPI_fdt_inputW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_install_modeless_hook(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_inters(HandleRef a0, double[] a1, double[] a2, double[] a3, double[] a4, int a5, double[] a6) { return default; }
  public static int CFxAPI_fdt_invokeA(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_invokeW(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_invoke_lispA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_invoke_lispW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_isalnum(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_isalpha(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_iscntrl(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_isdbmodhook(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_isdigit(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_isgraph(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_islower(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_ismousehook(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_isprint(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_ispunct(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_isselecthook(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_isspace(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_isupper(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_isxdigit(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_loadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_loadW(HandleRef a0, string a1) { return default; }
  public static IntPtr CFxAPI_fdt_loadedA(HandleRef a0) { return default; }
  public static IntPtr CFxAPI_fdt_loadedW(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_loaded_appsA(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_loaded_appsW(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static IntPtr CFxAPI_fdt_malloc(HandleRef a0, uint a1) { return default; }
  public static int CFxAPI_fdt_menucmdA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_menucmdW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_namedobjdict(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_nentselA(HandleRef a0, string a1, IntPtr a2, double[] a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxAPI_fdt_nentselW(HandleRef a0, string a1, IntPtr a2, double[] a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxAPI_fdt_nentselpA(HandleRef a0, string a1, IntPtr a2, double[] a3, int a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxAPI_fdt_nentselpW(HandleRef a0, string a1, IntPtr a2, double[] a3, int a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxAPI_fdt_nentselpexA(HandleRef a0, string a1, IntPtr a2, double[] a3, int a4, HandleRef a5, HandleRef a6, uint a7, out int a8) { a8 = default; return default; }
  public static int CFxAPI_fdt_nentselpexW(HandleRef a0, string a1, IntPtr a2, double[] a3, int a4, HandleRef a5, HandleRef a6, uint a7, out int a8) { a8 = default; return default; }
  public static IntPtr CFxAPI_fdt_newrbA(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_norm_dxfcode(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_osnapA(HandleRef a0, double[] a1, string a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_osnapW(HandleRef a0, double[] a1, string a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_osnap_mode(HandleRef a0, double[] a1, int a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_palgetnameslistA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_palgetnameslistW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_palhideA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palhideW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palloadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palloadW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palopendlg(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_palshowA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palshowW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palunloadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_palunloadW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_pcontour(HandleRef a0, IntPtr a1, int a2, double[] a3, IntPtr a4) { return default; }
  public static void CFxAPI_fdt_polar(HandleRef a0, double[] a1, double a2, double a3, double[] a4) { }
  public static int CFxAPI_fdt_poly2bspline(HandleRef a0, IntPtr a1, int a2) { return default; }
  public static int CFxAPI_fdt_poly2catrom_2d(HandleRef a0, IntPtr a1, int a2, double a3) { return default; }
  public static void CFxAPI_fdt_pop_resource_handle(HandleRef a0) { }
  public static int CFxAPI_fdt_promptA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_promptW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_purgedbmodhooklist(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_purgeselecthooklist(HandleRef a0) { return default; }
  public static void CFxAPI_fdt_push_resource_handle(HandleRef a0, HandleRef a1) { }
  public static int CFxAPI_fdt_putsymA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_putsymW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_redraw(HandleRef a0, IntPtr a1, int a2) { return default; }
  public static int CFxAPI_fdt_regappA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_regappW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_regen(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_registerA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_registerW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_register_funcA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_register_funcW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_register_paramA(HandleRef a0, string a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_register_paramW(HandleRef a0, string a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_registry_deleteA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_registry_deleteW(HandleRef a0, string a1, string a2) { return default; }
  public static IntPtr CFxAPI_fdt_registry_descendentsA(HandleRef a0, string a1, short a2) { return default; }
  public static IntPtr CFxAPI_fdt_registry_descendentsW(HandleRef a0, string a1, short a2) { return default; }
  public static IntPtr CFxAPI_fdt_registry_readA(HandleRef a0, string a1, string a2) { return default; }
  public static IntPtr CFxAPI_fdt_registry_readW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_registry_writeA(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_registry_writeW(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_release_grread(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_relrbA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_remdelall(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_remove(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_remove_support_pathA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_remove_support_pathW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_removeall(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_retint(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_retlistA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_retlistW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_retname(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_retnil(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_retpoint(HandleRef a0, double[] a1) { return default; }
  public static int CFxAPI_fdt_retreal(HandleRef a0, double a1) { return default; }
  public static int CFxAPI_fdt_retstrA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_retstrW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_rett(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_retvalA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_retvalW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_retvoid(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_rtosA(HandleRef a0, double a1, int a2, int a3, string a4, uint a5) { return default; }
  public static int CFxAPI_fdt_rtosW(HandleRef a0, double a1, int a2, int a3, string a4, uint a5) { return default; }
  public static int CFxAPI_fdt_selcheck(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_set3dview(HandleRef a0, int a1, int a2, double[] a3, double[] a4, double[] a5, double a6) { return default; }
  public static int CFxAPI_fdt_set_progress_state(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_setactvport(HandleRef a0, short a1, short a2) { return default; }
  public static int CFxAPI_fdt_setcfgA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_setcfgW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_setcolorref(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_setconfintA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_setconfintW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_setconfstringA(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_setconfstringW(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_setcursor(HandleRef a0, short a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_setdbmodhookA(HandleRef a0, HandleRef a1, string a2) { return default; }
  public static int CFxAPI_fdt_setdbmodhookW(HandleRef a0, HandleRef a1, string a2) { return default; }
  public static int CFxAPI_fdt_setdesktopcolor(HandleRef a0, short a1, short a2) { return default; }
  public static int CFxAPI_fdt_setenvA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_setflxinfoA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_setflxinfoW(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_setfunhelpA(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_setfunhelpW(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_setmousehook(HandleRef a0, HandleRef a1, short a2) { return default; }
  public static void CFxAPI_fdt_setosnapinactive(HandleRef a0) { }
  public static int CFxAPI_fdt_setpreferenceA(HandleRef a0, string a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_setpreferenceW(HandleRef a0, string a1, string a2, HandleRef a3) { return default; }
  public static int CFxAPI_fdt_setpreselect(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_setselecthookA(HandleRef a0, HandleRef a1, string a2) { return default; }
  public static int CFxAPI_fdt_setselecthookW(HandleRef a0, HandleRef a1, string a2) { return default; }
  public static int CFxAPI_fdt_setselecthookex(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_setvarA(HandleRef a0, string a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_setviewA(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static int CFxAPI_fdt_setviewW(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static int CFxAPI_fdt_snvalidA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_snvalidW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_ssadd__SWIG_0(HandleRef a0, IntPtr a1, IntPtr a2, IntPtr a3, bool a4) { return default; }
  public static int CFxAPI_fdt_ssadd__SWIG_1(HandleRef a0, IntPtr a1, IntPtr a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_ssdbnr(HandleRef a0, IntPtr a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_ssdel(HandleRef a0, IntPtr a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_ssdel_all(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_ssfree(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxAPI_fdt_ssgetA(HandleRef a0, string a1, IntPtr a2, double[] a3, HandleRef a4, IntPtr a5) { return default; }
  public static int CFxAPI_fdt_ssgetW(HandleRef a0, string a1, IntPtr a2, double[] a3, HandleRef a4, IntPtr a5) { return default; }
  public static int CFxAPI_fdt_ssgetfirstA(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_ssgetfirstW(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_sslength(HandleRef a0, IntPtr a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_ssmemb(HandleRef a0, IntPtr a1, IntPtr a2) { return default; }
  public static int CFxAPI_fdt_ssname(HandleRef a0, IntPtr a1, int a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_ssnamexA__SWIG_0(HandleRef a0, HandleRef a1, IntPtr a2, int a3, uint a4) { return default; }
  public static int CFxAPI_fdt_ssnamexA__SWIG_1(HandleRef a0, HandleRef a1, IntPtr a2, int a3) { return default; }
  public static int CFxAPI_fdt_ssnamexW__SWIG_0(HandleRef a0, HandleRef a1, IntPtr a2, int a3, uint a4) { return default; }
  public static int CFxAPI_fdt_ssnamexW__SWIG_1(HandleRef a0, HandleRef a1, IntPtr a2, int a3) { return default; }
  public static int CFxAPI_fdt_sssetfirst(HandleRef a0, IntPtr a1, IntPtr a2) { return default; }
  public static void CFxAPI_fdt_strfreeA(HandleRef a0, string a1) { }
  public static void CFxAPI_fdt_strfreeW(HandleRef a0, string a1) { }
  public static string CFxAPI_fdt_strmallocA(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_tabletinfoA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_tabletinfoW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_tblcheckrefA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_tblcheckrefW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_tbldelA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_tbldelW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_tblmakeA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_tblmakeW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_tblmodA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_tblmodW(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxAPI_fdt_tblnextA(HandleRef a0, string a1, int a2) { return default; }
  public static IntPtr CFxAPI_fdt_tblnextW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_tblobjnameA(HandleRef a0, string a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_tblobjnameW(HandleRef a0, string a1, string a2, IntPtr a3) { return default; }
  public static int CFxAPI_fdt_tblpurgeA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_tblpurgeW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_tblrenA(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static int CFxAPI_fdt_tblrenW(HandleRef a0, string a1, string a2, string a3) { return default; }
  public static IntPtr CFxAPI_fdt_tblsearchA(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static IntPtr CFxAPI_fdt_tblsearchW(HandleRef a0, string a1, string a2, int a3) { return default; }
  public static int CFxAPI_fdt_tblsetA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_tblsetW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_textboxA(HandleRef a0, HandleRef a1, double[] a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_textboxW(HandleRef a0, HandleRef a1, double[] a2, double[] a3) { return default; }
  public static int CFxAPI_fdt_textpage(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_textscr(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_tolower(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_toolbar_existsA(HandleRef a0, string a1, bool a2) { return default; }
  public static int CFxAPI_fdt_toolbar_existsW(HandleRef a0, string a1, bool a2) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixgetnameslistA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixgetnameslistW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixstategetA(HandleRef a0, out int a1) { a1 = default; return default; }
  public static int CFxAPI_fdt_toolbarmatrixstategetW(HandleRef a0, out int a1) { a1 = default; return default; }
  public static int CFxAPI_fdt_toolbarmatrixstatesetA(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixstatesetW(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_0(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_1(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbarremoveA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbarremoveW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbarstategetA(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbarstategetW(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbarstatesetA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_toolbarmatrixtoolbarstatesetW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_toolbarstateA(HandleRef a0, string a1, int a2, int a3, int a4, int a5, int a6) { return default; }
  public static int CFxAPI_fdt_toolbarstateW(HandleRef a0, string a1, int a2, int a3, int a4, int a5, int a6) { return default; }
  public static int CFxAPI_fdt_toolbarstategetA(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_toolbarstategetW(HandleRef a0, string a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_toolbarstatesetA(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_toolbarstatesetW(HandleRef a0, string a1, int a2) { return default; }
  public static int CFxAPI_fdt_toupper(HandleRef a0, int a1) { return default; }
  public static int CFxAPI_fdt_transA(HandleRef a0, double[] a1, HandleRef a2, HandleRef a3, int a4, double[] a5) { return default; }
  public static int CFxAPI_fdt_transW(HandleRef a0, double[] a1, HandleRef a2, HandleRef a3, int a4, double[] a5) { return default; }
  public static int CFxAPI_fdt_translateA(HandleRef a0, string a1, string a2, string a3, uint a4) { return default; }
  public static int CFxAPI_fdt_translateW(HandleRef a0, string a1, string a2, string a3, uint a4) { return default; }
  public static int CFxAPI_fdt_uninstall_modeless_hook(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_unregisterA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_unregisterW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_usrbrk(HandleRef a0) { return default; }
  public static int CFxAPI_fdt_vportsA(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_vportsW(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxAPI_fdt_wcmatchA(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_wcmatchW(HandleRef a0, string a1, string a2) { return default; }
  public static int CFxAPI_fdt_wmfoutA(HandleRef a0, string a1, int a2, int a3, char a4, double[] a5, double[] a6, int a7, int a8) { return default; }
  public static int CFxAPI_fdt_wmfoutW(HandleRef a0, string a1, int a2, int a3, char a4, double[] a5, double[] a6, int a7, int a8) { return default; }
  public static int CFxAPI_fdt_xdsizeA(HandleRef a0, HandleRef a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_xdsizeW(HandleRef a0, HandleRef a1, out int a2) { a2 = default; return default; }
  public static int CFxAPI_fdt_xformss(HandleRef a0, IntPtr a1, HandleRef a2) { return default; }
  public static int CFxAPI_fdt_xloadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_xloadW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_xunloadA(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_xunloadW(HandleRef a0, string a1) { return default; }
  public static int CFxAPI_fdt_zoomext(HandleRef a0, short a1, short a2) { return default; }
  public static int CFxAPI_fdti_notify(HandleRef a0, int a1, string a2) { return default; }
  public static int CFxAPI_fdti_notify_short(HandleRef a0, int a1, int a2) { return default; }
  public static int CFxAPI_fdti_ssinc(HandleRef a0, IntPtr a1) { return default; }
  public static IntPtr CFxAppInfo_GetAppDesc(HandleRef a0) { return default; }
  public static IntPtr CFxAppInfo_GetAppName(HandleRef a0) { return default; }
  public static IntPtr CFxAppInfo_GetFileName(HandleRef a0) { return default; }
  public static void CFxAppInfo_GetGlobalCommandNames(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_GetGroupNames(HandleRef a0, HandleRef a1) { }
  public static int CFxAppInfo_GetLoadReasons(HandleRef a0) { return default; }
  public static void CFxAppInfo_GetLocalCommandNames(HandleRef a0, HandleRef a1) { }
  public static int CFxAppInfo_GetStatus(HandleRef a0) { return default; }
  public static int CFxAppInfo_GetType(HandleRef a0) { return default; }
  public static bool CFxAppInfo_IsManaged(HandleRef a0) { return default; }
  public static bool CFxAppInfo_Load(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxAppInfo_SWIGUpcast(IntPtr a0) { return a0; }
  public static bool CFxAppInfo_Save(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static void CFxAppInfo_SetAppDesc(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_SetAppName(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_SetFileName(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_SetGlobalCommandNames(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_SetGroupNames(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_SetLoadReasons(HandleRef a0, int a1) { }
  public static void CFxAppInfo_SetLocalCommandNames(HandleRef a0, HandleRef a1) { }
  public static void CFxAppInfo_SetManaged(HandleRef a0, bool a1) { }
  public static void CFxAppInfo_SetType(HandleRef a0, int a1) { }
  public static IntPtr CFxAppInfo_cast(HandleRef a0) { return default; }
  public static IntPtr CFxAppInfo_createObject() { return default; }
  public static IntPtr CFxAppInfo_desc() { return Desc("CFxAppInfo"); }
  public static IntPtr CFxAppInfo_isA(HandleRef a0) { return default; }
  public static IntPtr CFxAppInfo_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxApplications_CreateAppInfo(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxApplications_DefaultFormat(HandleRef a0) { return default; }
  public static IntPtr CFxApplications_FileDescription(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxApplications_FindApplication(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxApplications_FormatsFilterString(HandleRef a0) { return default; }
  public static int CFxApplications_GetAppCount(HandleRef a0) { return default; }
  public static IntPtr CFxApplications_GetAppInfo(HandleRef a0, int a1) { return default; }
  public static void CFxApplications_GetApplicationsByDocument(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxApplications_GetExtendedApiModules(HandleRef a0, HandleRef a1) { }
  public static void CFxApplications_GetStartupSuite(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxApplications_LoadApplication(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static bool CFxApplications_UnloadApplication(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxBagFiler_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxBagFiler_cast(HandleRef a0) { return default; }
  public static IntPtr CFxBagFiler_createObject() { return default; }
  public static IntPtr CFxBagFiler_desc() { return Desc("CFxBagFiler"); }
  public static string CFxBagFiler_getRealClassName(IntPtr a0) { return default; }
  public static IntPtr CFxBagFiler_getResBuf(HandleRef a0) { return default; }
  public static IntPtr CFxBagFiler_isA(HandleRef a0) { return default; }
  public static IntPtr CFxBagFiler_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxCommandContext_GetActiveCommandName(HandleRef a0) { return default; }
  public static uint CFxCommandContext_GetCommandStackDepth(HandleRef a0) { return default; }
  public static int CFxCommandContext_GetInitdia(HandleRef a0) { return default; }
  public static IntPtr CFxCommandContext_GetTopGroupName(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsCommandActive(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsLISPActive(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsMultipleActive(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsQuiescent(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsScriptActive(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsSetVarActive(HandleRef a0) { return default; }
  public static bool CFxCommandContext_IsTransparentCommandActive(HandleRef a0) { return default; }
  public static IntPtr CFxCommandContext_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxCommandContext_SetExpressionToExecute(HandleRef a0, HandleRef a1) { }
  public static void CFxCommandContext_SetTopGroupName(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxCommandContext_cast(HandleRef a0) { return default; }
  public static IntPtr CFxCommandContext_createObject() { return default; }
  public static IntPtr CFxCommandContext_desc() { return Desc("CFxCommandContext"); }
  public static IntPtr CFxCommandContext_isA(HandleRef a0) { return default; }
  public static IntPtr CFxCommandContext_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxCommand_Execute(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxCommand_GetBuiltInGroupName() { return default; }
  public static uint CFxCommand_GetHelpId(HandleRef a0) { return default; }
  public static uint CFxCommand_GetHelpIdSwigExplicitCFxCommand(HandleRef a0) { return default; }
  public static IntPtr CFxCommand_GetLISPGroupName(HandleRef a0) { return default; }
  public static bool CFxCommand_HasFlag(HandleRef a0, int a1) { return default; }
  public static void CFxCommand_Help(HandleRef a0) { }
  public static void CFxCommand_HelpSwigExplicitCFxCommand(HandleRef a0) { }
  public static void CFxCommand_OpenHelp() { }
  public static IntPtr CFxCommand_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxCommand_director_connect(HandleRef a0, CFxCommand.SwigDelegateCFxCommand_0 a1, CFxCommand.SwigDelegateCFxCommand_1 a2, CFxCommand.SwigDelegateCFxCommand_2 a3, CFxCommand.SwigDelegateCFxCommand_3 a4, CFxCommand.SwigDelegateCFxCommand_4 a5, CFxCommand.SwigDelegateCFxCommand_5 a6, CFxCommand.SwigDelegateCFxCommand_6 a7, CFxCommand.SwigDelegateCFxCommand_7 a8, CFxCommand.SwigDelegateCFxCommand_8 a9, CFxCommand.SwigDelegateCFxCommand_9 a10, CFxCommand.SwigDelegateCFxCommand_10 a11, CFxCommand.SwigDelegateCFxCommand_11 a12) { Connect("CFxCommand", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12); }
  public static string CFxCommand_displayName(HandleRef a0) { return default; }
  public static string CFxCommand_displayNameSwigExplicitCFxCommand(HandleRef a0) { return default; }
  public static int CFxCommand_flags(HandleRef a0) { return default; }
  public static int CFxCommand_flagsSwigExplicitCFxCommand(HandleRef a0) { return default; }
  public static void CFxCommand_undefine(HandleRef a0, bool a1) { }
  public static void CFxCommand_undefineSwigExplicitCFxCommand(HandleRef a0, bool a1) { }
  public static IntPtr CFxCurvePE_SWIGUpcast(IntPtr a0) { return a0; }
  public static bool CFxCurvePE__getExtensionPoints__SWIG_0(HandleRef a0, HandleRef a1, IntPtr a2, bool a3) { return default; }
  public static bool CFxCurvePE__getExtensionPoints__SWIG_1(HandleRef a0, HandleRef a1, IntPtr a2) { return default; }
  public static bool CFxCurvePE__getFilletPoints__SWIG_0(HandleRef a0, HandleRef a1, IntPtr a2, bool a3) { return default; }
  public static bool CFxCurvePE__getFilletPoints__SWIG_1(HandleRef a0, HandleRef a1, IntPtr a2) { return default; }
  public static bool CFxCurvePE__getGeneralCurve(HandleRef a0, ref IntPtr a1, bool a2) { return default; }
  public static IntPtr CFxCurvePE_cast(HandleRef a0) { return default; }
  public static IntPtr CFxCurvePE_createObject() { return default; }
  public static IntPtr CFxCurvePE_desc() { return Desc("CFxCurvePE"); }
  public static int CFxCurvePE_getArea(HandleRef a0, HandleRef a1, out double a2) { a2 = default; return default; }
  public static int CFxCurvePE_getExtensionPoints__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3, bool a4, IntPtr a5) { return default; }
  public static int CFxCurvePE_getExtensionPoints__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3, bool a4) { return default; }
  public static int CFxCurvePE_getExtensionPoints__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3) { return default; }
  public static int CFxCurvePE_getFilletPoints__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3, bool a4, IntPtr a5) { return default; }
  public static int CFxCurvePE_getFilletPoints__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3, bool a4) { return default; }
  public static int CFxCurvePE_getFilletPoints__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3) { return default; }
  public static int CFxCurvePE_getGeneralCurve__SWIG_0(HandleRef a0, HandleRef a1, ref IntPtr a2, bool a3, IntPtr a4) { return default; }
  public static int CFxCurvePE_getGeneralCurve__SWIG_1(HandleRef a0, HandleRef a1, ref IntPtr a2, bool a3) { return default; }
  public static IntPtr CFxCurvePE_isA(HandleRef a0) { return default; }
  public static IntPtr CFxCurvePE_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxDatabaseReactor_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxDatabaseReactor_cast(HandleRef a0) { return default; }
  public static IntPtr CFxDatabaseReactor_createObject() { return default; }
  public static IntPtr CFxDatabaseReactor_desc() { return Desc("CFxDatabaseReactor"); }
  public static void CFxDatabaseReactor_director_connect(HandleRef a0, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_0 a1, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_1 a2, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_2 a3, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_3 a4, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_4 a5, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_5 a6, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_6 a7, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_7 a8, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_8 a9, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_9 a10, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_10 a11, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_11 a12, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_12 a13, CFxDatabaseReactor.SwigDelegateCFxDatabaseReactor_13 a14) { Connect("CFxDatabaseReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14); }
  public static string CFxDatabaseReactor_getRealClassName(IntPtr a0) { return default; }
  public static IntPtr CFxDatabaseReactor_isA(HandleRef a0) { return default; }
  public static IntPtr CFxDatabaseReactor_isASwigExplicitCFxDatabaseReactor(HandleRef a0) { return default; }
  public static IntPtr CFxDatabaseReactor_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxDatabaseReactor_queryXSwigExplicitCFxDatabaseReactor(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxDatabase_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxDeviceReactor_BackgroundChanged(HandleRef a0) { }
  public static void CFxDeviceReactor_BackgroundChangedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_RedrawFinished(HandleRef a0) { }
  public static void CFxDeviceReactor_RedrawFinishedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_RedrawStarted(HandleRef a0) { }
  public static void CFxDeviceReactor_RedrawStartedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_RegenFinished(HandleRef a0) { }
  public static void CFxDeviceReactor_RegenFinishedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_RegenStarted(HandleRef a0) { }
  public static void CFxDeviceReactor_RegenStartedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_SizeChanged(HandleRef a0, int a1, int a2) { }
  public static void CFxDeviceReactor_SizeChangedSwigExplicitCFxDeviceReactor(HandleRef a0, int a1, int a2) { }
  public static void CFxDeviceReactor_UpdateFinished(HandleRef a0) { }
  public static void CFxDeviceReactor_UpdateFinishedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_UpdateStarted(HandleRef a0) { }
  public static void CFxDeviceReactor_UpdateStartedSwigExplicitCFxDeviceReactor(HandleRef a0) { }
  public static void CFxDeviceReactor_ViewAdded(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewAddedSwigExplicitCFxDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewCreated(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewCreatedSwigExplicitCFxDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewDestroyed(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewDestroyedSwigExplicitCFxDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewModified(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewModifiedSwigExplicitCFxDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewRemoved(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_ViewRemovedSwigExplicitCFxDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDeviceReactor_director_connect(HandleRef a0, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_0 a1, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_1 a2, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_2 a3, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_3 a4, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_4 a5, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_5 a6, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_6 a7, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_7 a8, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_8 a9, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_9 a10, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_10 a11, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_11 a12, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_12 a13) { Connect("CFxDeviceReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13); }
  public static void CFxDisplayDevice_AddDrawHook(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxDisplayDevice_GetDisplayContext(HandleRef a0) { return default; }
  public static uint CFxDisplayDevice_GetEffectiveBackgroundColor(HandleRef a0) { return default; }
  public static IntPtr CFxDisplayDevice_GetFxDocument(HandleRef a0) { return default; }
  public static IntPtr CFxDisplayDevice_GetMaximizedView(HandleRef a0) { return default; }
  public static IntPtr CFxDisplayDevice_GetSlideImage(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxDisplayDevice_InvalidateAllViewports(HandleRef a0) { }
  public static bool CFxDisplayDevice_IsSceneUpdatingActive(HandleRef a0) { return default; }
  public static void CFxDisplayDevice_Redraw(HandleRef a0) { }
  public static void CFxDisplayDevice_Regen(HandleRef a0, HandleRef a1) { }
  public static void CFxDisplayDevice_RemoveDrawHook(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxDisplayDevice_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxDisplayDevice_SetMaximizedView(HandleRef a0, HandleRef a1) { }
  public static void CFxDisplayDevice_SetSceneUpdatingActive(HandleRef a0, bool a1) { }
  public static void CFxDisplayDevice_SetSlideImage(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxDisplayDevice_ShrinkMemory(HandleRef a0) { }
  public static IntPtr CFxDocumentIterator_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxDocumentIterator_cast(HandleRef a0) { return default; }
  public static IntPtr CFxDocumentIterator_createObject() { return default; }
  public static IntPtr CFxDocumentIterator_desc() { return Desc("CFxDocumentIterator"); }
  public static string CFxDocumentIterator_getRealClassName(IntPtr a0) { return default; }
  public static IntPtr CFxDocumentIterator_isA(HandleRef a0) { return default; }
  public static IntPtr CFxDocumentIterator_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxDocumentManagerReactor_DatabaseAttached(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DatabaseAttachedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DatabaseDetached(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DatabaseDetachedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentActivated(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentActivatedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentActivationModified(HandleRef a0, bool a1) { }
  public static void CFxDocumentManagerReactor_DocumentActivationModifiedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, bool a1) { }
  public static void CFxDocumentManagerReactor_DocumentBecameCurrent(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentBecameCurrentSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentCreateCanceled(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentCreateCanceledSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentCreateStarted(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentCreateStartedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentCreated(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentCreatedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentDestroyed(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxDocumentManagerReactor_DocumentDestroyedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxDocumentManagerReactor_DocumentPreOpen(HandleRef a0, HandleRef a1, HandleRef a2, int a3, int a4) { }
  public static void CFxDocumentManagerReactor_DocumentPreOpenSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1, HandleRef a2, int a3, int a4) { }
  public static void CFxDocumentManagerReactor_DocumentToBeActivated(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentToBeActivatedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentToBeDeactivated(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentToBeDeactivatedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentToBeDestroyed(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManagerReactor_DocumentToBeDestroyedSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxDocumentManagerReactor_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxDocumentManagerReactor_cast(HandleRef a0) { return default; }
  public static IntPtr CFxDocumentManagerReactor_createObject() { return default; }
  public static IntPtr CFxDocumentManagerReactor_desc() { return Desc("CFxDocumentManagerReactor"); }
  public static void CFxDocumentManagerReactor_director_connect(HandleRef a0, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_0 a1, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_1 a2, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_2 a3, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_3 a4, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_4 a5, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_5 a6, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_6 a7, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_7 a8, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_8 a9, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_9 a10, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_10 a11, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_11 a12, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_12 a13, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_13 a14, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_14 a15, CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_15 a16) { Connect("CFxDocumentManagerReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15, a16); }
  public static IntPtr CFxDocumentManagerReactor_isA(HandleRef a0) { return default; }
  public static IntPtr CFxDocumentManagerReactor_isASwigExplicitCFxDocumentManagerReactor(HandleRef a0) { return default; }
  public static IntPtr CFxDocumentManagerReactor_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxDocumentManagerReactor_queryXSwigExplicitCFxDocumentManagerReactor(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxDocumentManager_DeactivateActiveDocument(HandleRef a0) { }
  public static IntPtr CFxDocumentManager_GetDocumentByFxNumber(HandleRef a0, ushort a1) { return default; }
  public static void CFxDocumentManager_GetDwlFileData(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static IntPtr CFxDocumentManager_GetFxDocument(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxDocumentManager_PopResourceHandle(HandleRef a0) { }
  public static void CFxDocumentManager_PushCadResourceHandle(HandleRef a0) { }
  public static void CFxDocumentManager_PushResourceHandle(HandleRef a0, HandleRef a1) { }
  public static void CFxDocumentManager_SetActivateDocumentByNumber(HandleRef a0, int a1) { }
  public static void CFxDocumentManager_SetActiveDocument__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxDocument_AttachDatabase(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxDocument_GetCommandWindowHistory(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetDocumentWindowHandle(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetFxAPI(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetFxCommandContext(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetFxDatabase__SWIG_0(HandleRef a0) { return default; }
  public static ushort CFxDocument_GetFxNumber(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetFxScriptEngine(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetFxWorkingSelectionSet(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetHistory(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_GetOverallWindowHandle(HandleRef a0) { return default; }
  public static bool CFxDocument_IsBEditActive(HandleRef a0) { return default; }
  public static bool CFxDocument_IsInsideDragDropSequence(HandleRef a0) { return default; }
  public static bool CFxDocument_IsInsideDragSelectSequence(HandleRef a0) { return default; }
  public static bool CFxDocument_IsInsideEntsel(HandleRef a0) { return default; }
  public static bool CFxDocument_IsInsideNEntsel(HandleRef a0) { return default; }
  public static bool CFxDocument_IsInsideSelect(HandleRef a0) { return default; }
  public static bool CFxDocument_IsRefeditActive(HandleRef a0) { return default; }
  public static void CFxDocument_Redraw(HandleRef a0) { }
  public static IntPtr CFxDocument_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxDocument_ShrinkMemory(HandleRef a0) { }
  public static IntPtr CFxDocument_cast(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_createObject() { return default; }
  public static IntPtr CFxDocument_desc() { return Desc("CFxDocument"); }
  public static IntPtr CFxDocument_isA(HandleRef a0) { return default; }
  public static IntPtr CFxDocument_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxEdInputTracker_EnablePreview(HandleRef a0, bool a1) { }
  public static void CFxEdInputTracker_EnablePreviewSwigExplicitCFxEdInputTracker(HandleRef a0, bool a1) { }
  public static int CFxEdInputTracker_GetDrawDecoration(HandleRef a0) { return default; }
  public static int CFxEdInputTracker_GetDrawDecorationSwigExplicitCFxEdInputTracker(HandleRef a0) { return default; }
  public static IntPtr CFxEdInputTracker_GetFxDocument(HandleRef a0) { return default; }
  public static IntPtr CFxEdInputTracker_GetFxDocumentSwigExplicitCFxEdInputTracker(HandleRef a0) { return default; }
  public static IntPtr CFxEdInputTracker_GetName(HandleRef a0) { return default; }
  public static IntPtr CFxEdInputTracker_GetNameSwigExplicitCFxEdInputTracker(HandleRef a0) { return default; }
  public static IntPtr CFxEdInputTracker_GetWorkingPlane(HandleRef a0) { return default; }
  public static IntPtr CFxEdInputTracker_GetWorkingPlaneSwigExplicitCFxEdInputTracker(HandleRef a0) { return default; }
  public static bool CFxEdInputTracker_IsDrawInAllViewports(HandleRef a0) { return default; }
  public static bool CFxEdInputTracker_IsDrawInAllViewportsSwigExplicitCFxEdInputTracker(HandleRef a0) { return default; }
  public static bool CFxEdInputTracker_IsPreviewEnabled(HandleRef a0) { return default; }
  public static bool CFxEdInputTracker_IsPreviewEnabledSwigExplicitCFxEdInputTracker(HandleRef a0) { return default; }
  public static bool CFxEdInputTracker_IsSuitableForContext(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxEdInputTracker_IsSuitableForContextSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxEdInputTracker_addDrawables(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxEdInputTracker_addDrawablesSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxEdInputTracker_director_connect(HandleRef a0, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_0 a1, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_1 a2, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_2 a3, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_3 a4, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_4 a5, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_5 a6, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_6 a7, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_7 a8, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_8 a9, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_9 a10, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_10 a11, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_11 a12, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_12 a13, CFxEdInputTracker.SwigDelegateCFxEdInputTracker_13 a14) { Connect("CFxEdInputTracker", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14); }
  public static void CFxEdInputTracker_removeDrawables(HandleRef a0, HandleRef a1) { }
  public static void CFxEdInputTracker_removeDrawablesSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { }
  public static void CFxEdInputTracker_setValue(HandleRef a0, HandleRef a1) { }
  public static void CFxEdInputTracker_setValueSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { }
  public static void CFxEdInputTracker_setValueFinal(HandleRef a0, HandleRef a1) { }
  public static void CFxEdInputTracker_setValueFinalSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { }
  public static uint CFxEdInputTracker_subSetAttributes(HandleRef a0, HandleRef a1) { return default; }
  public static uint CFxEdInputTracker_subSetAttributesSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxEdInputTracker_subWorldDraw(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxEdInputTracker_subWorldDrawSwigExplicitCFxEdInputTracker(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxEntityData_ContainsSubent(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxEntityData_CreateIterator(HandleRef a0) { return default; }
  public static IntPtr CFxEntityData_GetClass(HandleRef a0) { return default; }
  public static uint CFxEntityData_GetDrawOrder(HandleRef a0) { return default; }
  public static int CFxEntityData_GetFlags(HandleRef a0) { return default; }
  public static IntPtr CFxEntityData_GetId(HandleRef a0) { return default; }
  public static int CFxEntityData_GetIndex(HandleRef a0) { return default; }
  public static IntPtr CFxEntityData_GetLayerId(HandleRef a0) { return default; }
  public static bool CFxEntityData_IsWholeEntitySelected(HandleRef a0) { return default; }
  public static bool CFxEntityData_SubentAdd(HandleRef a0, HandleRef a1) { return default; }
  public static uint CFxEntityData_SubentGetLength(HandleRef a0) { return default; }
  public static bool CFxEntityData_SubentRemove(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxEvalModeHandler_DoEvalMode(HandleRef a0) { return default; }
  public static bool CFxEvalModeHandler_UndoEvalMode(HandleRef a0) { return default; }
  public static IntPtr CFxFileData_Assign(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxFileData_Create__SWIG_0(HandleRef a0) { return default; }
  public static IntPtr CFxFileData_Create__SWIG_1() { return default; }
  public static IntPtr CFxFileData_Create__SWIG_2(HandleRef a0) { return default; }
  public static IntPtr CFxFileData_GetAutoName() { return default; }
  public static IntPtr CFxFileData_GetCloudStorageData(HandleRef a0) { return default; }
  public static int CFxFileData_GetDwgVersion(HandleRef a0) { return default; }
  public static IntPtr CFxFileData_GetFilename(HandleRef a0) { return default; }
  public static int CFxFileData_GetFlxVersion(HandleRef a0) { return default; }
  public static IntPtr CFxFileData_GetPrettyFilename(HandleRef a0) { return default; }
  public static IntPtr CFxFileData_GetTemplateFileName(HandleRef a0) { return default; }
  public static int CFxFileData_GetType(HandleRef a0) { return default; }
  public static bool CFxFileData_IsCloudStorageFile(HandleRef a0) { return default; }
  public static bool CFxFileData_IsLocked(HandleRef a0) { return default; }
  public static bool CFxFileData_IsLockedGlobal(HandleRef a0) { return default; }
  public static bool CFxFileData_IsNewFile(HandleRef a0) { return default; }
  public static bool CFxFileData_IsReadOnly(HandleRef a0) { return default; }
  public static void CFxFileData_Lock(HandleRef a0, bool a1) { }
  public static void CFxFileData_SetCloudStorageData(HandleRef a0, HandleRef a1) { }
  public static void CFxFileData_SetDwgVersion(HandleRef a0, int a1) { }
  public static void CFxFileData_SetFilename(HandleRef a0, HandleRef a1) { }
  public static void CFxFileData_SetFlxVersion(HandleRef a0, int a1) { }
  public static void CFxFileData_SetPrettyFilename(HandleRef a0, HandleRef a1) { }
  public static void CFxFileData_SetReadOnly(HandleRef a0, bool a1) { }
  public static void CFxFileData_SetType(HandleRef a0, int a1) { }
  public static IntPtr CFxGeomUtils_ConvertToStdPolyline(HandleRef a0) { return default; }
  public static bool CFxGeomUtils_GetClosestPointInFace(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static bool CFxGeomUtils_GetEdgesFromFace(HandleRef a0, HandleRef a1, HandleRef a2, IntPtr a3) { return default; }
  public static IntPtr CFxGeomUtils_GetImageBoundary(HandleRef a0, IntPtr a1) { return default; }
  public static bool CFxGeomUtils_GetNormalOfPlanarFace(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static IntPtr CFxGeomUtils_GetPixelToModelTransform(HandleRef a0, HandleRef a1, HandleRef a2, double a3) { return default; }
  public static IntPtr CFxGeomUtils_GetPolySegment(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxGeomUtils_GetSegmentAtPoint(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, out bool a4, out bool a5) { a4 = default; a5 = default; return default; }
  public static IntPtr CFxGeomUtils_GetTransform__SWIG_0(IntPtr a0) { return default; }
  public static IntPtr CFxGeomUtils_GetTransform__SWIG_1(HandleRef a0) { return default; }
  public static bool CFxGeomUtils_SelectEdgeOnFace(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, ref IntPtr a4, ref IntPtr a5) { return default; }
  public static void CFxGeomUtils_SelectSubentsByPoint(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { }
  public static IntPtr CFxGeometryClipper_GetClipper(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxGeometryClipper_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxGeometryClipper_SetClipBoundary__SWIG_0(HandleRef a0, HandleRef a1) { }
  public static void CFxGeometryClipper_SetClipBoundary__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxGeometryClipper_SetTransform(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static IntPtr CFxGeometryClipper_cast(HandleRef a0) { return default; }
  public static IntPtr CFxGeometryClipper_createObject() { return default; }
  public static IntPtr CFxGeometryClipper_desc() { return Desc("CFxGeometryClipper"); }
  public static string CFxGeometryClipper_getRealClassName(IntPtr a0) { return default; }
  public static IntPtr CFxGeometryClipper_isA(HandleRef a0) { return default; }
  public static IntPtr CFxGeometryClipper_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxGripPointsPE_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxGripPointsPE_cast(HandleRef a0) { return default; }
  public static IntPtr CFxGripPointsPE_createObject() { return default; }
  public static IntPtr CFxGripPointsPE_desc() { return Desc("CFxGripPointsPE"); }
  public static int CFxGripPointsPE_getObjectCount(HandleRef a0) { return default; }
  public static int CFxGripPointsPE_getOsnapPoints(HandleRef a0, int a1, IntPtr a2, HandleRef a3, HandleRef a4, HandleRef a5, IntPtr a6, bool a7) { return default; }
  public static IntPtr CFxGripPointsPE_isA(HandleRef a0) { return default; }
  public static IntPtr CFxGripPointsPE_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxHistoryArg_Cast(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryArg_Create(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryArg_GetData(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryArg_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxHistoryArg_SetData(HandleRef a0, HandleRef a1) { }
  public static void CFxHistoryCommand_AddArg(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxHistoryCommand_Cast(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryCommand_Create(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static IntPtr CFxHistoryCommand_GetArg(HandleRef a0, uint a1) { return default; }
  public static int CFxHistoryCommand_GetArgCount(HandleRef a0) { return default; }
  public static int CFxHistoryCommand_GetFlags(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryCommand_GetNameGlobal(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryCommand_GetNameLocal(HandleRef a0) { return default; }
  public static IntPtr CFxHistoryCommand_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxInputContextReactor_BeginDragSequence(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginDragSequenceSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginEntsel(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginEntselSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetAngle(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetAngleSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetColor(HandleRef a0, out int a1, HandleRef a2) { a1 = default; }
  public static void CFxInputContextReactor_BeginGetColorSwigExplicitCFxInputContextReactor(HandleRef a0, out int a1, HandleRef a2) { a1 = default; }
  public static void CFxInputContextReactor_BeginGetCorner(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetCornerSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetDistance(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetDistanceSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetFileName(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetFileNameSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetFileNames(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetFileNamesSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetInteger(HandleRef a0, out int a1, HandleRef a2) { a1 = default; }
  public static void CFxInputContextReactor_BeginGetIntegerSwigExplicitCFxInputContextReactor(HandleRef a0, out int a1, HandleRef a2) { a1 = default; }
  public static void CFxInputContextReactor_BeginGetKeyword(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetKeywordSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetOrientation(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetOrientationSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetPoint(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetPointSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetReal(HandleRef a0, out double a1, HandleRef a2) { a1 = default; }
  public static void CFxInputContextReactor_BeginGetRealSwigExplicitCFxInputContextReactor(HandleRef a0, out double a1, HandleRef a2) { a1 = default; }
  public static void CFxInputContextReactor_BeginGetScaleFactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetScaleFactorSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetString(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginGetStringSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginNentsel(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginNentselSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginQuiescentState(HandleRef a0) { }
  public static void CFxInputContextReactor_BeginQuiescentStateSwigExplicitCFxInputContextReactor(HandleRef a0) { }
  public static void CFxInputContextReactor_BeginSSGet(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_BeginSSGetSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputContextReactor_EndDragSequence(HandleRef a0, int a1, HandleRef a2, IntPtr a3, HandleRef a4) { }
  public static void CFxInputContextReactor_EndDragSequenceSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, IntPtr a3, HandleRef a4) { }
  public static void CFxInputContextReactor_EndEntsel(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndEntselSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetAngle(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetAngleSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetColor(HandleRef a0, int a1, HandleRef a2, int a3) { }
  public static void CFxInputContextReactor_EndGetColorSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, int a3) { }
  public static void CFxInputContextReactor_EndGetCorner(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetCornerSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetDistance(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetDistanceSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetFileName(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetFileNameSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetFileNames(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetFileNamesSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetInteger(HandleRef a0, int a1, HandleRef a2, int a3) { }
  public static void CFxInputContextReactor_EndGetIntegerSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, int a3) { }
  public static void CFxInputContextReactor_EndGetKeyword(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetKeywordSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetOrientation(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetOrientationSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetPoint(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetPointSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetReal(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetRealSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetScaleFactor(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetScaleFactorSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, double a3) { }
  public static void CFxInputContextReactor_EndGetString(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndGetStringSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxInputContextReactor_EndNentsel(HandleRef a0, int a1, HandleRef a2, HandleRef a3, HandleRef a4) { }
  public static void CFxInputContextReactor_EndNentselSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, HandleRef a3, HandleRef a4) { }
  public static void CFxInputContextReactor_EndQuiescentState(HandleRef a0) { }
  public static void CFxInputContextReactor_EndQuiescentStateSwigExplicitCFxInputContextReactor(HandleRef a0) { }
  public static void CFxInputContextReactor_EndSSGet(HandleRef a0, int a1, HandleRef a2, IntPtr a3) { }
  public static void CFxInputContextReactor_EndSSGetSwigExplicitCFxInputContextReactor(HandleRef a0, int a1, HandleRef a2, IntPtr a3) { }
  public static IntPtr CFxInputContextReactor_GetInputContextManager(HandleRef a0) { return default; }
  public static IntPtr CFxInputContextReactor_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxInputContextReactor_cast(HandleRef a0) { return default; }
  public static IntPtr CFxInputContextReactor_createObject() { return default; }
  public static IntPtr CFxInputContextReactor_desc() { return Desc("CFxInputContextReactor"); }
  public static void CFxInputContextReactor_director_connect(HandleRef a0, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_0 a1, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_1 a2, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_2 a3, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_3 a4, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_4 a5, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_5 a6, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_6 a7, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_7 a8, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_8 a9, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_9 a10, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_10 a11, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_11 a12, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_12 a13, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_13 a14, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_14 a15, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_15 a16, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_16 a17, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_17 a18, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_18 a19, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_19 a20, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_20 a21, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_21 a22, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_22 a23, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_23 a24, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_24 a25, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_25 a26, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_26 a27, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_27 a28, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_28 a29, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_29 a30, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_30 a31, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_31 a32, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_32 a33, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_33 a34, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_34 a35, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_35 a36, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_36 a37, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_37 a38, CFxInputContextReactor.SwigDelegateCFxInputContextReactor_38 a39) { Connect("CFxInputContextReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15, a16, a17, a18, a19, a20, a21, a22, a23, a24, a25, a26, a27, a28, a29, a30, a31, a32, a33, a34, a35, a36, a37, a38, a39); }
  public static IntPtr CFxInputContextReactor_isA(HandleRef a0) { return default; }
  public static IntPtr CFxInputContextReactor_isASwigExplicitCFxInputContextReactor(HandleRef a0) { return default; }
  public static IntPtr CFxInputContextReactor_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxInputContextReactor_queryXSwigExplicitCFxInputContextReactor(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxInputPointManager_AddGrVecsVector(HandleRef a0, HandleRef a1, int a2, HandleRef a3, HandleRef a4, int a5) { }
  public static void CFxInputPointManager_AddInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_AddOtrackBasePoint__SWIG_0(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxInputPointManager_AddOtrackBasePoint__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_AddTracker(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxInputPointManager_AllowAbortOperation(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_CacheMe(HandleRef a0, HandleRef a1, bool a2, int a3) { }
  public static bool CFxInputPointManager_CalculateWCSToSnapMatrix__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return default; }
  public static bool CFxInputPointManager_CalculateWCSToSnapMatrix__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static bool CFxInputPointManager_CalculateWCSToSnapMatrix__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static void CFxInputPointManager_ClearOtrackBasePoints(HandleRef a0) { }
  public static void CFxInputPointManager_EnableGripsCalculation(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_EnableOrthoCalculation(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_EnableOsnapCalculation(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_EnableOtrackCalculation(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_EnableOtrackPolarCalculation(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_EnableSnapCalculation(HandleRef a0, bool a1) { }
  public static IntPtr CFxInputPointManager_GetBasePoint(HandleRef a0) { return default; }
  public static short CFxInputPointManager_GetCurrentOSMODE(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetCursorClickPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetCursorPoint(HandleRef a0) { return default; }
  public static void CFxInputPointManager_GetCursorSystem(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { }
  public static IntPtr CFxInputPointManager_GetDraggingPreview(HandleRef a0) { return default; }
  public static void CFxInputPointManager_GetElevatedUcsPlane(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { }
  public static IntPtr CFxInputPointManager_GetFxDocument(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetHitTestInfo(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetLastOsnapPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetOrthoPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetOsnapPoint(HandleRef a0, bool a1) { return default; }
  public static IntPtr CFxInputPointManager_GetOtrackPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetPrimaryClickPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetPrimaryPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetRibbonContextualState(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetRubberLineClickPoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetRubberLinePoint(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_GetSelectionSetCopy(HandleRef a0, int a1) { return default; }
  public static IntPtr CFxInputPointManager_GetSelectionSet__SWIG_0(HandleRef a0, int a1) { return default; }
  public static IntPtr CFxInputPointManager_GetSelectionSet__SWIG_1(HandleRef a0) { return default; }
  public static void CFxInputPointManager_GetWorkPlane(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { }
  public static IntPtr CFxInputPointManager_GetWorkingPlane(HandleRef a0) { return default; }
  public static void CFxInputPointManager_GetWorkingPlaneSystem(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { }
  public static bool CFxInputPointManager_IsCursorSnapping(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsDrawTrackersActive(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsGripsCalculationEnabled(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsOrthoCalculationEnabled(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsOsnapCalculationEnabled(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsOtrackCalculationEnabled(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsOtrackPolarCalculationEnabled(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsSnapCalculationEnabled(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_IsUpdateTrackersActive(HandleRef a0) { return default; }
  public static bool CFxInputPointManager_OperationAborted(HandleRef a0) { return default; }
  public static void CFxInputPointManager_RemoveInputContextReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_RemoveTracker(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_ResetAbortOperation(HandleRef a0, bool a1, uint a2) { }
  public static IntPtr CFxInputPointManager_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxInputPointManager_SetBasePoint(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_SetCurrentOSMODE(HandleRef a0, short a1) { }
  public static void CFxInputPointManager_SetDraggingPreview(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_SetOsnapPoint__SWIG_0(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_SetOsnapPoint__SWIG_1(HandleRef a0, int a1, HandleRef a2, HandleRef a3, HandleRef a4) { }
  public static void CFxInputPointManager_SetPrimaryPoint__SWIG_0(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxInputPointManager_SetPrimaryPoint__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_SetRibbonContextualState(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_SetRubberLinePoint(HandleRef a0, HandleRef a1) { }
  public static void CFxInputPointManager_SkipCurrentInputPoint__SWIG_0(HandleRef a0, bool a1) { }
  public static void CFxInputPointManager_SkipCurrentInputPoint__SWIG_1(HandleRef a0) { }
  public static IntPtr CFxInputPointManager_WorldToWorkingPlaneMatrix(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_cast(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_createObject() { return default; }
  public static IntPtr CFxInputPointManager_desc() { return Desc("CFxInputPointManager"); }
  public static IntPtr CFxInputPointManager_isA(HandleRef a0) { return default; }
  public static IntPtr CFxInputPointManager_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxLayoutManagerReactor_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxLayoutManagerReactor_cast(HandleRef a0) { return default; }
  public static IntPtr CFxLayoutManagerReactor_createObject() { return default; }
  public static IntPtr CFxLayoutManagerReactor_desc() { return Desc("CFxLayoutManagerReactor"); }
  public static void CFxLayoutManagerReactor_director_connect(HandleRef a0, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_0 a1, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_1 a2, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_2 a3, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_3 a4, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_4 a5, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_5 a6, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_6 a7, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_7 a8, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_8 a9, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_9 a10, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_10 a11, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_11 a12, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_12 a13, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_13 a14, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_14 a15, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_15 a16, CFxLayoutManagerReactor.SwigDelegateCFxLayoutManagerReactor_16 a17) { Connect("CFxLayoutManagerReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15, a16, a17); }
  public static string CFxLayoutManagerReactor_getRealClassName(IntPtr a0) { return default; }
  public static IntPtr CFxLayoutManagerReactor_isA(HandleRef a0) { return default; }
  public static IntPtr CFxLayoutManagerReactor_isASwigExplicitCFxLayoutManagerReactor(HandleRef a0) { return default; }
  public static void CFxLayoutManagerReactor_layoutToBeActivated(HandleRef a0, string a1, HandleRef a2) { }
  public static void CFxLayoutManagerReactor_layoutToBeActivatedSwigExplicitCFxLayoutManagerReactor(HandleRef a0, string a1, HandleRef a2) { }
  public static void CFxLayoutManagerReactor_layoutToBeDeactivated(HandleRef a0, string a1, HandleRef a2) { }
  public static void CFxLayoutManagerReactor_layoutToBeDeactivatedSwigExplicitCFxLayoutManagerReactor(HandleRef a0, string a1, HandleRef a2) { }
  public static IntPtr CFxLayoutManagerReactor_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxLayoutManagerReactor_queryXSwigExplicitCFxLayoutManagerReactor(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxOsnapPoint_Assign(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxOsnapPoint_Clear(HandleRef a0) { }
  public static int CFxOsnapPoint_ConvertOsnapMode(int a0) { return default; }
  public static uint CFxOsnapPoint_GetCenterColor(HandleRef a0) { return default; }
  public static int CFxOsnapPoint_GetCenterSize() { return default; }
  public static int CFxOsnapPoint_GetMode(HandleRef a0) { return default; }
  public static IntPtr CFxOsnapPoint_GetModeName(HandleRef a0) { return default; }
  public static uint CFxOsnapPoint_GetOsnapColor() { return default; }
  public static uint CFxOsnapPoint_GetOsnapDistance() { return default; }
  public static uint CFxOsnapPoint_GetOsnapSize() { return default; }
  public static IntPtr CFxOsnapPoint_GetPoint(HandleRef a0) { return default; }
  public static IntPtr CFxOsnapPoint_GetSubentPath__SWIG_0(HandleRef a0, bool a1) { return default; }
  public static IntPtr CFxOsnapPoint_GetSubentPath__SWIG_1(HandleRef a0) { return default; }
  public static bool CFxOsnapPoint_IsEqualTo(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static void CFxOsnapPoint_Set__SWIG_0(HandleRef a0, HandleRef a1) { }
  public static void CFxOsnapPoint_Set__SWIG_1(HandleRef a0, int a1, HandleRef a2, HandleRef a3, HandleRef a4) { }
  public static IntPtr CFxOtrackPoint_Assign(HandleRef a0, HandleRef a1) { return default; }
  public static uint CFxOtrackPoint_GetOtrackBasePointCrossColor() { return default; }
  public static int CFxOtrackPoint_GetOtrackBasePointCrossSize() { return default; }
  public static uint CFxOtrackPoint_GetOtrackLinesCrossColor(bool a0) { return default; }
  public static int CFxOtrackPoint_GetOtrackLinesCrossSize(bool a0) { return default; }
  public static int CFxOtrackPoint_GetOtrackType(HandleRef a0) { return default; }
  public static IntPtr CFxOtrackPoint_GetPoint(HandleRef a0) { return default; }
  public static void CFxOtrackPoint_Set__SWIG_0(HandleRef a0, HandleRef a1) { }
  public static void CFxOtrackPoint_Set__SWIG_1(HandleRef a0, int a1, HandleRef a2) { }
  public static void CFxPicture_Clear(HandleRef a0) { }
  public static void CFxPluginModuleInternal_addGUID(HandleRef a0, HandleRef a1) { }
  public static void CFxPluginModuleInternal_addGUIDs(HandleRef a0, HandleRef a1) { }
  public static void CFxPluginModuleInternal_initApp(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxPluginModuleInternal_nextGUID__SWIG_0(HandleRef a0, bool a1) { return default; }
  public static IntPtr CFxPluginModuleInternal_nextGUID__SWIG_1(HandleRef a0) { return default; }
  public static void CFxPluginModuleInternal_setEdition(HandleRef a0, HandleRef a1) { }
  public static void CFxPluginModuleInternal_uninitApp(HandleRef a0, HandleRef a1) { }
  public static bool CFxPluginModuleInternal_valid(HandleRef a0) { return default; }
  public static bool CFxPreferencesLayerStateManager_GetHideDeletedLayersArea(HandleRef a0) { return default; }
  public static bool CFxPreferencesLayerStateManager_GetHideUnusedLayers(HandleRef a0) { return default; }
  public static bool CFxPreferencesLayerStateManager_GetViewPortOverrides(HandleRef a0) { return default; }
  public static void CFxPreferencesLayerStateManager_SetHideDeletedLayersArea(HandleRef a0, bool a1) { }
  public static void CFxPreferencesLayerStateManager_SetHideUnusedLayers(HandleRef a0, bool a1) { }
  public static void CFxPreferencesLayerStateManager_SetViewPortOverrides(HandleRef a0, bool a1) { }
  public static IntPtr CFxPreferencesMLeaderSettings_GetLeaderBlockName(HandleRef a0) { return default; }
  public static int CFxPreferencesMLeaderSettings_GetLeaderContentType(HandleRef a0) { return default; }
  public static double CFxPreferencesMLeaderSettings_GetLeaderEndAngle(HandleRef a0) { return default; }
  public static bool CFxPreferencesMLeaderSettings_GetLeaderLandingLine(HandleRef a0) { return default; }
  public static double CFxPreferencesMLeaderSettings_GetLeaderLandingLineLength(HandleRef a0) { return default; }
  public static int CFxPreferencesMLeaderSettings_GetLeaderOptions(HandleRef a0) { return default; }
  public static double CFxPreferencesMLeaderSettings_GetLeaderStartAngle(HandleRef a0) { return default; }
  public static int CFxPreferencesMLeaderSettings_GetLeaderType(HandleRef a0) { return default; }
  public static int CFxPreferencesMLeaderSettings_GetLeaderVertex(HandleRef a0) { return default; }
  public static void CFxPreferencesMLeaderSettings_SetLeaderBlockName(HandleRef a0, HandleRef a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderContentType(HandleRef a0, int a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderEndAngle(HandleRef a0, double a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderLandingLine(HandleRef a0, bool a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderLandingLineLength(HandleRef a0, double a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderOptions(HandleRef a0, int a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderStartAngle(HandleRef a0, double a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderType(HandleRef a0, int a1) { }
  public static void CFxPreferencesMLeaderSettings_SetLeaderVertex(HandleRef a0, int a1) { }
  public static bool CFxPreferencesMatrixToolbar_GetExtendedView(HandleRef a0) { return default; }
  public static uint CFxPreferencesMatrixToolbar_GetPreferredColumnCount(HandleRef a0) { return default; }
  public static void CFxPreferencesMatrixToolbar_SetExtendedView(HandleRef a0, bool a1) { }
  public static void CFxPreferencesMatrixToolbar_SetPreferredColumnCount(HandleRef a0, uint a1) { }
  public static bool CFxPreferencesOLEEditor_GetInPlaceEditorEnabled(HandleRef a0) { return default; }
  public static void CFxPreferencesOLEEditor_SetInPlaceEditorEnabled(HandleRef a0, bool a1) { }
  public static bool CFxPreferencesOpenSave_GetAutoAudit(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetAutomaticPurgeUnspecifiedData(HandleRef a0) { return default; }
  public static int CFxPreferencesOpenSave_GetDefaultSaveAsFileType(HandleRef a0) { return default; }
  public static int CFxPreferencesOpenSave_GetDefaultSaveAsType(HandleRef a0) { return default; }
  public static int CFxPreferencesOpenSave_GetForceOpenWithCodepage(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetForceOpenWithCtbPrintMode(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetFullCRCValidation(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetFullFilePathInTitleBar(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetPreserveOriginalFormat(HandleRef a0) { return default; }
  public static int CFxPreferencesOpenSave_GetProxyImage(HandleRef a0) { return default; }
  public static int CFxPreferencesOpenSave_GetSaveAsFileType(HandleRef a0) { return default; }
  public static int CFxPreferencesOpenSave_GetSaveAsType(HandleRef a0) { return default; }
  public static IntPtr CFxPreferencesOpenSave_GetTempFileExtension(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetTryRecovery(HandleRef a0) { return default; }
  public static bool CFxPreferencesOpenSave_GetUseOriginalFormat(HandleRef a0) { return default; }
  public static void CFxPreferencesOpenSave_SetAutoAudit(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetAutomaticPurgeUnspecifiedData(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetForceOpenWithCodepage(HandleRef a0, int a1) { }
  public static void CFxPreferencesOpenSave_SetForceOpenWithCtbPrintMode(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetFullCRCValidation(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetFullFilePathInTitleBar(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetPreserveOriginalFormat(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetProxyImage(HandleRef a0, int a1) { }
  public static void CFxPreferencesOpenSave_SetSaveAsFileType(HandleRef a0, int a1) { }
  public static void CFxPreferencesOpenSave_SetSaveAsType(HandleRef a0, int a1) { }
  public static void CFxPreferencesOpenSave_SetTempFileExtension(HandleRef a0, HandleRef a1) { }
  public static void CFxPreferencesOpenSave_SetTryRecovery(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_SetUseOriginalFormat(HandleRef a0, bool a1) { }
  public static void CFxPreferencesOpenSave_UpdateToSaveFilterIndex(HandleRef a0) { }
  public static void CFxProfileManagerReactor_currentProfileChanged(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileChangedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileLoaded(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileLoadedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileReset(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileResetSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileSaved(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileSavedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileWillBeLoaded(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_currentProfileWillBeLoadedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_currentProfileWillBeReset(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileWillBeResetSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileWillBeSaved(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_currentProfileWillBeSavedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_currentProfileWillChange(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_currentProfileWillChangeSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_director_connect(HandleRef a0, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_0 a1, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_1 a2, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_2 a3, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_3 a4, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_4 a5, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_5 a6, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_6 a7, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_7 a8, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_8 a9, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_9 a10, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_10 a11, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_11 a12, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_12 a13, CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_13 a14) { Connect("CFxProfileManagerReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14); }
  public static void CFxProfileManagerReactor_profileLoaded(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileLoadedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileReset(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileResetSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileSaved(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileSavedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileWillBeLoaded(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_profileWillBeLoadedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_profileWillBeSaved(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_profileWillBeSavedSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxProfileManagerReactor_profileWillReset(HandleRef a0, HandleRef a1) { }
  public static void CFxProfileManagerReactor_profileWillResetSwigExplicitCFxProfileManagerReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnClearEnded(HandleRef a0) { }
  public static void CFxSelectionSetReactor_OnClearEndedSwigExplicitCFxSelectionSetReactor(HandleRef a0) { }
  public static void CFxSelectionSetReactor_OnClearStarted(HandleRef a0) { }
  public static void CFxSelectionSetReactor_OnClearStartedSwigExplicitCFxSelectionSetReactor(HandleRef a0) { }
  public static void CFxSelectionSetReactor_OnObjectAppended(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnObjectAppendedSwigExplicitCFxSelectionSetReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnObjectModified(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnObjectModifiedSwigExplicitCFxSelectionSetReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnObjectRemoved(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnObjectRemovedSwigExplicitCFxSelectionSetReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnSelectionEnded(HandleRef a0) { }
  public static void CFxSelectionSetReactor_OnSelectionEndedSwigExplicitCFxSelectionSetReactor(HandleRef a0) { }
  public static void CFxSelectionSetReactor_OnSelectionStartedSwigExplicitCFxSelectionSetReactor__SWIG_0(HandleRef a0, int a1, IntPtr a2, HandleRef a3) { }
  public static void CFxSelectionSetReactor_OnSelectionStartedSwigExplicitCFxSelectionSetReactor__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSetReactor_OnSelectionStarted__SWIG_0(HandleRef a0, int a1, IntPtr a2, HandleRef a3) { }
  public static void CFxSelectionSetReactor_OnSelectionStarted__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxSelectionSetReactor_SWIGUpcast(IntPtr a0) { return a0; }
  public static IntPtr CFxSelectionSetReactor_cast(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSetReactor_createObject() { return default; }
  public static IntPtr CFxSelectionSetReactor_desc() { return Desc("CFxSelectionSetReactor"); }
  public static void CFxSelectionSetReactor_director_connect(HandleRef a0, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_0 a1, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_1 a2, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_2 a3, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_3 a4, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_4 a5, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_5 a6, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_6 a7, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_7 a8, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_8 a9, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_9 a10, CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_10 a11) { Connect("CFxSelectionSetReactor", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11); }
  public static IntPtr CFxSelectionSetReactor_isA(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSetReactor_isASwigExplicitCFxSelectionSetReactor(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSetReactor_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSelectionSetReactor_queryXSwigExplicitCFxSelectionSetReactor(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxSelectionSet_AddObjectFilter(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSet_ClearObjectFilters(HandleRef a0) { }
  public static IntPtr CFxSelectionSet_CreateIterator(HandleRef a0) { return default; }
  public static void CFxSelectionSet_GetClassesFound(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static IntPtr CFxSelectionSet_GetCommonBaseClass(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_GetCommonBasePEClass(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_GetCustomFilter(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_GetFxDatabase(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_GetId(HandleRef a0, uint a1) { return default; }
  public static int CFxSelectionSet_GetNTHX(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static uint CFxSelectionSet_GetNumber(HandleRef a0) { return default; }
  public static void CFxSelectionSet_GetObjectsByClass(HandleRef a0, HandleRef a1, IntPtr a2) { }
  public static uint CFxSelectionSet_GetTotalSubents(HandleRef a0) { return default; }
  public static bool CFxSelectionSet_IsEmpty(HandleRef a0) { return default; }
  public static bool CFxSelectionSet_IsHighlightEnabled(HandleRef a0) { return default; }
  public static bool CFxSelectionSet_IsMember__SWIG_1(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSelectionSet_MergeOptions_m_Classes_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeOptions_m_Classes_set(HandleRef a0, HandleRef a1) { }
  public static int CFxSelectionSet_MergeOptions_m_RemoveOptions_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeOptions_m_RemoveOptions_set(HandleRef a0, int a1) { }
  public static IntPtr CFxSelectionSet_MergeOptions_m_pFilter_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeOptions_m_pFilter_set(HandleRef a0, HandleRef a1) { }
  public static uint CFxSelectionSet_MergeResult_m_Duplicated_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_Duplicated_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_FoundNotInCurrentSpace_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_FoundNotInCurrentSpace_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_Found_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_Found_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_Groups_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_Groups_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_RemovedCloud_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_RemovedCloud_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_RemovedNotInCurrentSpace_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_RemovedNotInCurrentSpace_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_RemovedNotInWorkingSet_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_RemovedNotInWorkingSet_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_RemovedOnFrozenLayers_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_RemovedOnFrozenLayers_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_RemovedOnLockedLayers_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_RemovedOnLockedLayers_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_RemovedOnOffLayers_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_RemovedOnOffLayers_set(HandleRef a0, uint a1) { }
  public static uint CFxSelectionSet_MergeResult_m_Removed_get(HandleRef a0) { return default; }
  public static void CFxSelectionSet_MergeResult_m_Removed_set(HandleRef a0, uint a1) { }
  public static IntPtr CFxSelectionSet_Merge__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_Merge__SWIG_1(HandleRef a0, IntPtr a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_SelectAll(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_SelectByBox(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_SelectByCrossingPolygon(IntPtr a0, HandleRef a1) { return default; }
  public static IntPtr CFxSelectionSet_SelectByCrossingWindow(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_SelectByFence(IntPtr a0, HandleRef a1) { return default; }
  public static IntPtr CFxSelectionSet_SelectByPoint(HandleRef a0, double a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_SelectByPolygon(IntPtr a0, HandleRef a1) { return default; }
  public static IntPtr CFxSelectionSet_SelectByView(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_SelectByWindow(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_SelectForHatch(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxSelectionSet_SelectGroup(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_SelectLast(HandleRef a0) { return default; }
  public static IntPtr CFxSelectionSet_SelectPrevious(HandleRef a0) { return default; }
  public static void CFxSelectionSet_SetCustomFilter(HandleRef a0, HandleRef a1) { }
  public static void CFxSelectionSet_SetHighlightEnabled(HandleRef a0, bool a1) { }
  public static bool CFxSelectionSet_SubentAdd(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSelectionSet_SubentGetId(HandleRef a0, uint a1, uint a2) { return default; }
  public static uint CFxSelectionSet_SubentGetLength(HandleRef a0, uint a1) { return default; }
  public static bool CFxSelectionSet_SubentRemove(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSettings_GetGroups(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSettings_GetKeys(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxSettings_GetType(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static void CFxSettings_RemoveGroup(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxStatusBar_GetFxWidget(HandleRef a0) { return default; }
  public static IntPtr CFxStatusBar_GetSubControl(HandleRef a0, int a1) { return default; }
  public static IntPtr CFxStatusBar_GetText(HandleRef a0, bool a1) { return default; }
  public static IntPtr CFxStatusBar_GetWindowHandle(HandleRef a0) { return default; }
  public static void CFxStatusBar_MeterProgress(HandleRef a0, double a1) { }
  public static void CFxStatusBar_RefreshCoords__SWIG_0(HandleRef a0, HandleRef a1, bool a2, HandleRef a3) { }
  public static void CFxStatusBar_RefreshCoords__SWIG_1(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxStatusBar_SetText(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxStatusBar_StartProgressor(HandleRef a0, HandleRef a1) { }
  public static void CFxStatusBar_StopProgressor(HandleRef a0) { }
  public static IntPtr CFxSystemFiles_GetAliasPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetAltFontFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetAltTabletMenuFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetApplicationPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetAutosavePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetColorBookPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetConfigFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetCustomDictionary(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetCustomIconPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetDGNMapFilePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetDefaultInternetURL(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetDrawingBorderPaths(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetDrawingsPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetDriversPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetEnterpriseMenuFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetFontCachePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetFontFileMap(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetFontsPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetHelpFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetLibFileLocPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetLicenseServer(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetLinetypesPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetLogFilePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetMainDictionary(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetMenuFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetMenusPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetMultilineStylePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPageSetupOverridesTemplateFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPlotFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPlotLogFilePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPlotStyleTablesPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPostScriptPrologFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrintFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrintSettingsPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrintSpoolExecutable(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrintSpoolerPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrinterConfigPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrinterDescPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetPrinterStyleSheetPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetProjectFilePath(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSystemFiles_GetSessionFolder(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetSmartNewTemplateFile(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetSupportPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetTempPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetTempXRefPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetTemplateDWGPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetTextEditor(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetTextureMapPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetTitleBlockPaths(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetToolPalettePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetUserDataPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetVSTAHostId(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetVSTATemplatesPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetWBLOCKPath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetWorkspacePath(HandleRef a0) { return default; }
  public static IntPtr CFxSystemFiles_GetXRefPath(HandleRef a0) { return default; }
  public static void CFxSystemFiles_SetAliasPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetAltFontFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetAltTabletMenuFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetAutosavePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetColorBookPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetCustomDictionary(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetCustomIconPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetDGNMapFilePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetDefaultInternetURL(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetDrawingBorderPaths(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetDrawingsPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetDriversPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetEnterpriseMenuFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetFontCachePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetFontFileMap(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetFontsPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetHelpFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetLibFileLocPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetLinetypesPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetLogFilePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetMainDictionary(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetMenuFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetMenusPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetMultilineStylePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPageSetupOverridesTemplateFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPlotFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPlotLogFilePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPlotStyleTablesPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPostScriptPrologFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrintFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrintSettingsPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrintSpoolExecutable(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrintSpoolerPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrinterConfigPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrinterDescPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetPrinterStyleSheetPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetProjectFilePath(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxSystemFiles_SetSmartNewTemplateFile(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetSupportPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetTempPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetTempXRefPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetTemplateDWGPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetTextEditor(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetTextureMapPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetTitleBlockPaths(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetToolPalettePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetVSTAHostId(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetVSTATemplatesPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetWBLOCKPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetWorkspacePath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemFiles_SetXRefPath(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemServices_ActivateRibbon(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_AddOleDataToClipboard(HandleRef a0, HandleRef a1, HandleRef a2, int a3, int a4) { return default; }
  public static void CFxSystemServices_AddOutputDevice(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemServices_AuditPrintReport(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxSystemServices_AuthoriseOEMModule(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bContinuousCommand_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bContinuousCommand_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bDisableHistory_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bDisableHistory_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bHiddenCommandAllowed_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bHiddenCommandAllowed_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bIgnoreDoubleQuotes_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bIgnoreDoubleQuotes_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bIgnoreLISP_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bIgnoreLISP_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bIgnoreMacroSymbols_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bIgnoreMacroSymbols_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bIgnoreWhiteSpace_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bIgnoreWhiteSpace_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bLispResultWanted_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bLispResultWanted_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bSelectionSetModificationsProhibited_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bSelectionSetModificationsProhibited_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandNames_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandNames_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandOutput_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandOutput_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bSuppressSystemOutput_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bSuppressSystemOutput_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bUCS_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bUCS_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bUseHoverSelection_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bUseHoverSelection_set(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_CFxExpressionParserData_m_bUsePickFirst_get(HandleRef a0) { return default; }
  public static void CFxSystemServices_CFxExpressionParserData_m_bUsePickFirst_set(HandleRef a0, bool a1) { }
  public static IntPtr CFxSystemServices_CreateBagFiler__SWIG_0(HandleRef a0, HandleRef a1, int a2, HandleRef a3, bool a4) { return default; }
  public static IntPtr CFxSystemServices_CreateBagFiler__SWIG_1(HandleRef a0, HandleRef a1, int a2, HandleRef a3) { return default; }
  public static IntPtr CFxSystemServices_CreateBagFiler__SWIG_2(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static IntPtr CFxSystemServices_CreateBagFiler__SWIG_3(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSystemServices_CreateDrawablePreview(HandleRef a0, uint a1, uint a2, HandleRef a3, HandleRef a4, HandleRef a5) { return default; }
  public static IntPtr CFxSystemServices_CreateGeometryClipper(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_CreateRasterImage(HandleRef a0) { return default; }
  public static void CFxSystemServices_DisableUI__SWIG_0(HandleRef a0, bool a1, bool a2, bool a3, bool a4) { }
  public static void CFxSystemServices_DisableUI__SWIG_1(HandleRef a0, bool a1, bool a2, bool a3) { }
  public static void CFxSystemServices_DisableUI__SWIG_2(HandleRef a0, bool a1, bool a2) { }
  public static void CFxSystemServices_DisableUI__SWIG_3(HandleRef a0, bool a1) { }
  public static bool CFxSystemServices_DoVerb(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSystemServices_ExecuteStringOnPause__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static IntPtr CFxSystemServices_ExecuteStringOnPause__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxSystemServices_FileDialog__SWIG_0(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9, HandleRef a10, int a11, HandleRef a12) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_1(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9, HandleRef a10, int a11) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_2(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9, HandleRef a10) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_3(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_4(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8) { return default; }
  public static int CFxSystemServices_FileDialog__SWIG_5(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9, HandleRef a10, int a11, HandleRef a12) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_6(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9, HandleRef a10, int a11) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_7(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9, HandleRef a10) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_8(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8, out int a9) { a9 = default; return default; }
  public static int CFxSystemServices_FileDialog__SWIG_9(HandleRef a0, int a1, HandleRef a2, IntPtr a3, int a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8) { return default; }
  public static int CFxSystemServices_FolderDialog(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, IntPtr a4) { return default; }
  public static IntPtr CFxSystemServices_GetAppDataVersion(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetAvailableFonts(HandleRef a0, int a1) { return default; }
  public static IntPtr CFxSystemServices_GetFxAPI(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxSystemServices_GetFxEvalModeHandler(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetFxGDIDevice(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetFxIO(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetFxNetworkAccessManager(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetFxUI(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetGeomUtils(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetHostAppServices(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetIApplication(HandleRef a0) { return default; }
  public static void CFxSystemServices_GetInitialDirPath__SWIG_0(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxSystemServices_GetInitialDirPath__SWIG_1(HandleRef a0, int a1, HandleRef a2) { }
  public static IntPtr CFxSystemServices_GetMainFrame(HandleRef a0) { return default; }
  public static int CFxSystemServices_GetModelerManufacture(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetOEMVersion(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetObjectManager(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetOpenDefaultExtension(HandleRef a0) { return default; }
  public static bool CFxSystemServices_GetPassword(HandleRef a0, HandleRef a1, bool a2, ref IntPtr a3) { return default; }
  public static int CFxSystemServices_GetRibbonTheme(HandleRef a0) { return default; }
  public static int CFxSystemServices_GetSystemCodepage(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetSystemServices(HandleRef a0) { return default; }
  public static IntPtr CFxSystemServices_GetVSTA(HandleRef a0) { return default; }
  public static bool CFxSystemServices_GetVersion__SWIG_0(HandleRef a0, out int a1, out int a2, out int a3, out int a4) { a1 = default; a2 = default; a3 = default; a4 = default; return default; }
  public static IntPtr CFxSystemServices_GetVersion__SWIG_1(HandleRef a0) { return default; }
  public static void CFxSystemServices_Help(HandleRef a0, HandleRef a1) { }
  public static bool CFxSystemServices_IsApplicationExiting(HandleRef a0) { return default; }
  public static bool CFxSystemServices_IsOEMModuleAuthorised(HandleRef a0) { return default; }
  public static bool CFxSystemServices_IsValidFileName(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxSystemServices_MessageBox(HandleRef a0, HandleRef a1, HandleRef a2, uint a3) { return default; }
  public static void CFxSystemServices_QueueExpr__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxSystemServices_QueueExpr__SWIG_1(HandleRef a0, HandleRef a1, int a2) { }
  public static void CFxSystemServices_RemoveOutputDevice(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxSystemServices_SendStringToExecute__SWIG_2(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static IntPtr CFxSystemServices_SendStringToExecute__SWIG_3(HandleRef a0, HandleRef a1, int a2, HandleRef a3) { return default; }
  public static IntPtr CFxSystemServices_SendStringToExecute__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxSystemServices_SendStringToExecute__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static void CFxSystemServices_SetInitialDirPath(HandleRef a0, int a1, HandleRef a2) { }
  public static void CFxSystemServices_SetOEMVersion(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemServices_SetRibbonTheme(HandleRef a0, int a1) { }
  public static void CFxSystemServices_SetSystemCodepage(HandleRef a0, int a1) { }
  public static void CFxSystemServices_SetUserBreak__SWIG_0(HandleRef a0, bool a1) { }
  public static void CFxSystemServices_SetUserBreak__SWIG_1(HandleRef a0) { }
  public static void CFxSystemServices_StopATFBomb(HandleRef a0) { }
  public static void CFxSystemServices_WriteLine__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, bool a3) { }
  public static void CFxSystemServices_WriteLine__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxSystemServices_WriteLine__SWIG_2(HandleRef a0, HandleRef a1) { }
  public static void CFxSystemServices_Write__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxSystemServices_Write__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static bool CFxSystemServices_userBreak(HandleRef a0) { return default; }
  public static void CFxTrackerContext_AllowRegenAbort(HandleRef a0, bool a1) { }
  public static void CFxTrackerContext_CacheMe(HandleRef a0, HandleRef a1, bool a2, int a3) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_0(HandleRef a0, HandleRef a1, bool a2, int a3, int a4, HandleRef a5, HandleRef a6) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_1(HandleRef a0, HandleRef a1, bool a2, int a3, int a4, HandleRef a5) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_2(HandleRef a0, HandleRef a1, bool a2, int a3, int a4) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_3(HandleRef a0, HandleRef a1, bool a2, int a3) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_4(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_5(HandleRef a0, HandleRef a1, bool a2, int a3, int a4, HandleRef a5) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_6(HandleRef a0, HandleRef a1, bool a2, int a3, int a4) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_7(HandleRef a0, HandleRef a1, bool a2, int a3) { }
  public static void CFxTrackerContext_DrawDrawable__SWIG_8(HandleRef a0, HandleRef a1, bool a2) { }
  public static uint CFxTrackerContext_GetBackground(HandleRef a0) { return default; }
  public static uint CFxTrackerContext_GetForeground(HandleRef a0) { return default; }
  public static IntPtr CFxTrackerContext_GetFxDocument(HandleRef a0) { return default; }
  public static IntPtr CFxTrackerContext_GetFxInputPointManager(HandleRef a0) { return default; }
  public static IntPtr CFxTrackerContext_GetFxView__SWIG_0(HandleRef a0) { return default; }
  public static IntPtr CFxTrackerContext_GetGiGeometry(HandleRef a0) { return default; }
  public static double CFxTrackerContext_GetHeight(HandleRef a0) { return default; }
  public static double CFxTrackerContext_GetWidth(HandleRef a0) { return default; }
  public static bool CFxTrackerContext_IsForActiveView(HandleRef a0) { return default; }
  public static bool CFxTracker_DoAction(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxTracker_DoActionSwigExplicitCFxTracker(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxTracker_DrawDDTracker(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxTracker_DrawDDTrackerSwigExplicitCFxTracker(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxTracker_DrawTracker(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static IntPtr CFxTracker_GetName(HandleRef a0) { return default; }
  public static IntPtr CFxTracker_GetNameSwigExplicitCFxTracker(HandleRef a0) { return default; }
  public static bool CFxTracker_IsEager(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxTracker_IsEagerSwigExplicitCFxTracker(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxTracker_OnMainSelectionSetChanged(HandleRef a0, HandleRef a1) { }
  public static void CFxTracker_OnMainSelectionSetChangedSwigExplicitCFxTracker(HandleRef a0, HandleRef a1) { }
  public static void CFxTracker_Update(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxTracker_director_connect(HandleRef a0, CFxTracker.SwigDelegateCFxTracker_0 a1, CFxTracker.SwigDelegateCFxTracker_1 a2, CFxTracker.SwigDelegateCFxTracker_2 a3, CFxTracker.SwigDelegateCFxTracker_3 a4, CFxTracker.SwigDelegateCFxTracker_4 a5, CFxTracker.SwigDelegateCFxTracker_5 a6, CFxTracker.SwigDelegateCFxTracker_6 a7) { Connect("CFxTracker", a0, a1, a2, a3, a4, a5, a6, a7); }
  public static bool CFxTracker_m_bAdded_get(HandleRef a0) { return default; }
  public static void CFxTracker_m_bAdded_set(HandleRef a0, bool a1) { }
  public static int CFxUnitsFormatter_AngleToString__SWIG_0(HandleRef a0, HandleRef a1, double a2, int a3, int a4, int a5, bool a6) { return default; }
  public static int CFxUnitsFormatter_AngleToString__SWIG_1(HandleRef a0, HandleRef a1, double a2, int a3, int a4, int a5) { return default; }
  public static int CFxUnitsFormatter_AngleToString__SWIG_2(HandleRef a0, HandleRef a1, double a2, int a3, int a4) { return default; }
  public static int CFxUnitsFormatter_AngleToString__SWIG_3(HandleRef a0, HandleRef a1, double a2, int a3) { return default; }
  public static int CFxUnitsFormatter_AngleToString__SWIG_4(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static int CFxUnitsFormatter_AngleToString__SWIG_5(HandleRef a0, HandleRef a1, double a2, int a3, int a4, int a5, int a6, int a7, double a8) { return default; }
  public static IntPtr CFxUnitsFormatter_GetFxDatabase(HandleRef a0) { return default; }
  public static int CFxUnitsFormatter_GetUCS2WCS(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxUnitsFormatter_IntToString(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static int CFxUnitsFormatter_NameToString(HandleRef a0, IntPtr a1) { return default; }
  public static int CFxUnitsFormatter_OrientToString__SWIG_0(HandleRef a0, HandleRef a1, double a2, int a3, int a4, int a5) { return default; }
  public static int CFxUnitsFormatter_OrientToString__SWIG_1(HandleRef a0, HandleRef a1, double a2, int a3, int a4) { return default; }
  public static int CFxUnitsFormatter_OrientToString__SWIG_2(HandleRef a0, HandleRef a1, double a2, int a3) { return default; }
  public static int CFxUnitsFormatter_OrientToString__SWIG_3(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static int CFxUnitsFormatter_OrientToString__SWIG_4(HandleRef a0, HandleRef a1, double a2, int a3, int a4, int a5, int a6, int a7, double a8) { return default; }
  public static int CFxUnitsFormatter_PointFromUCS(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, int a4, int a5, char a6) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, int a4, int a5) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, int a4) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, bool a3) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, int a4, int a5, char a6) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_6(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, int a4, int a5) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_7(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, int a4) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_8(HandleRef a0, HandleRef a1, HandleRef a2, bool a3) { return default; }
  public static int CFxUnitsFormatter_PointToString__SWIG_9(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUnitsFormatter_PointToUCS(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUnitsFormatter_ReadDouble__SWIG_0(HandleRef a0, out double a1, HandleRef a2, HandleRef a3) { a1 = default; return default; }
  public static int CFxUnitsFormatter_ReadDouble__SWIG_1(HandleRef a0, out double a1, HandleRef a2) { a1 = default; return default; }
  public static int CFxUnitsFormatter_RealToString__SWIG_0(HandleRef a0, HandleRef a1, double a2, int a3, int a4, int a5) { return default; }
  public static int CFxUnitsFormatter_RealToString__SWIG_1(HandleRef a0, HandleRef a1, double a2, int a3, int a4) { return default; }
  public static int CFxUnitsFormatter_RealToString__SWIG_2(HandleRef a0, HandleRef a1, double a2, int a3) { return default; }
  public static int CFxUnitsFormatter_RealToString__SWIG_3(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static int CFxUnitsFormatter_ResBufToString(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxUnitsFormatter_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxUnitsFormatter_SetFxDatabase(HandleRef a0, HandleRef a1) { }
  public static int CFxUnitsFormatter_StringToAngle__SWIG_0(HandleRef a0, out double a1, HandleRef a2, int a3, bool a4, bool a5) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToAngle__SWIG_1(HandleRef a0, out double a1, HandleRef a2, int a3, bool a4) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToAngle__SWIG_2(HandleRef a0, out double a1, HandleRef a2, int a3) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToAngle__SWIG_3(HandleRef a0, out double a1, HandleRef a2) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToAngle__SWIG_4(HandleRef a0, out double a1, HandleRef a2, int a3, bool a4, int a5, double a6) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToColor(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUnitsFormatter_StringToInt(HandleRef a0, out int a1, HandleRef a2) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToName(HandleRef a0, HandleRef a1) { return default; }
  public static int CFxUnitsFormatter_StringToOrient__SWIG_0(HandleRef a0, out double a1, HandleRef a2, int a3) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToOrient__SWIG_1(HandleRef a0, out double a1, HandleRef a2) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToOrient__SWIG_2(HandleRef a0, out double a1, HandleRef a2, int a3, int a4, double a5) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToPoint__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, int a3, HandleRef a4) { return default; }
  public static int CFxUnitsFormatter_StringToPoint__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { return default; }
  public static int CFxUnitsFormatter_StringToPoint__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUnitsFormatter_StringToReal__SWIG_0(HandleRef a0, out double a1, HandleRef a2, bool a3, bool a4) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToReal__SWIG_1(HandleRef a0, out double a1, HandleRef a2, bool a3) { a1 = default; return default; }
  public static int CFxUnitsFormatter_StringToReal__SWIG_2(HandleRef a0, out double a1, HandleRef a2) { a1 = default; return default; }
  public static int CFxUserIO_DoEntsel__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, out bool a5, int a6, int a7, HandleRef a8) { a5 = default; return default; }
  public static int CFxUserIO_DoEntsel__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, out bool a5, int a6, int a7) { a5 = default; return default; }
  public static int CFxUserIO_DoEntsel__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, out bool a5, int a6) { a5 = default; return default; }
  public static int CFxUserIO_DoEntsel__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, out bool a5) { a5 = default; return default; }
  public static int CFxUserIO_DoNentsel__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, int a5, HandleRef a6, IntPtr a7, int a8, int a9, HandleRef a10) { return default; }
  public static int CFxUserIO_DoNentsel__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, int a5, HandleRef a6, IntPtr a7, int a8, int a9) { return default; }
  public static int CFxUserIO_DoNentsel__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, int a5, HandleRef a6, IntPtr a7, int a8) { return default; }
  public static int CFxUserIO_DoNentsel__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, int a5, HandleRef a6, IntPtr a7) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_0(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, IntPtr a7, bool a8, int a9, HandleRef a10) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_1(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, IntPtr a7, bool a8, int a9) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_2(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, IntPtr a7, bool a8) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_3(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, IntPtr a7) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_4(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_5(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_6(HandleRef a0, int a1, HandleRef a2, int a3, HandleRef a4) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_7(HandleRef a0, int a1, HandleRef a2, int a3) { return default; }
  public static int CFxUserIO_DoSSGet__SWIG_8(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static IntPtr CFxUserIO_GetActiveGlobalKeywords(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxUserIO_GetActiveLocalKeywords(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxUserIO_GetActivePrompt(HandleRef a0) { return default; }
  public static int CFxUserIO_GetAngle__SWIG_0(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9, HandleRef a10) { a4 = default; return default; }
  public static int CFxUserIO_GetAngle__SWIG_1(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9) { a4 = default; return default; }
  public static int CFxUserIO_GetAngle__SWIG_2(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8) { a4 = default; return default; }
  public static int CFxUserIO_GetAngle__SWIG_3(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7) { a4 = default; return default; }
  public static int CFxUserIO_GetAngle__SWIG_4(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6) { a4 = default; return default; }
  public static int CFxUserIO_GetAngle__SWIG_5(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5) { a4 = default; return default; }
  public static int CFxUserIO_GetAngle__SWIG_6(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4) { a4 = default; return default; }
  public static int CFxUserIO_GetCorner__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, HandleRef a8) { return default; }
  public static int CFxUserIO_GetCorner__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7) { return default; }
  public static int CFxUserIO_GetCorner__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxUserIO_GetCorner__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_GetCorner__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return default; }
  public static int CFxUserIO_GetDirection__SWIG_0(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9, HandleRef a10) { a4 = default; return default; }
  public static int CFxUserIO_GetDirection__SWIG_1(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9) { a4 = default; return default; }
  public static int CFxUserIO_GetDirection__SWIG_2(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8) { a4 = default; return default; }
  public static int CFxUserIO_GetDirection__SWIG_3(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7) { a4 = default; return default; }
  public static int CFxUserIO_GetDirection__SWIG_4(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6) { a4 = default; return default; }
  public static int CFxUserIO_GetDirection__SWIG_5(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5) { a4 = default; return default; }
  public static int CFxUserIO_GetDirection__SWIG_6(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_0(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9, HandleRef a10) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_1(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_2(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_3(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_4(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_5(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5) { a4 = default; return default; }
  public static int CFxUserIO_GetDist__SWIG_6(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4) { a4 = default; return default; }
  public static int CFxUserIO_GetDouble__SWIG_0(HandleRef a0, HandleRef a1, double a2, out double a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7) { a3 = default; return default; }
  public static int CFxUserIO_GetDouble__SWIG_1(HandleRef a0, HandleRef a1, double a2, out double a3, HandleRef a4, HandleRef a5, HandleRef a6) { a3 = default; return default; }
  public static int CFxUserIO_GetDouble__SWIG_2(HandleRef a0, HandleRef a1, double a2, out double a3, HandleRef a4, HandleRef a5) { a3 = default; return default; }
  public static int CFxUserIO_GetDouble__SWIG_3(HandleRef a0, HandleRef a1, double a2, out double a3, HandleRef a4) { a3 = default; return default; }
  public static int CFxUserIO_GetDouble__SWIG_4(HandleRef a0, HandleRef a1, double a2, out double a3) { a3 = default; return default; }
  public static int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8, HandleRef a9, int a10, HandleRef a11) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_1(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8, HandleRef a9, int a10) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_2(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8, HandleRef a9) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_3(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_4(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7) { return default; }
  public static int CFxUserIO_GetFileName__SWIG_0(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12, HandleRef a13, int a14, HandleRef a15) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileName__SWIG_1(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12, HandleRef a13, int a14) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileName__SWIG_2(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12, HandleRef a13) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileName__SWIG_3(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileName__SWIG_4(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11) { a1 = default; return default; }
  public static int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8, HandleRef a9, int a10, HandleRef a11) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_1(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8, HandleRef a9, int a10) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_2(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8, HandleRef a9) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_3(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7, out int a8) { a8 = default; return default; }
  public static int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_4(int a0, HandleRef a1, IntPtr a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7) { return default; }
  public static int CFxUserIO_GetFileNames__SWIG_0(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12, HandleRef a13, int a14, HandleRef a15) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileNames__SWIG_1(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12, HandleRef a13, int a14) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileNames__SWIG_2(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12, HandleRef a13) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileNames__SWIG_3(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11, out int a12) { a1 = default; a12 = default; return default; }
  public static int CFxUserIO_GetFileNames__SWIG_4(HandleRef a0, out bool a1, HandleRef a2, HandleRef a3, int a4, HandleRef a5, IntPtr a6, int a7, HandleRef a8, HandleRef a9, HandleRef a10, HandleRef a11) { a1 = default; return default; }
  public static int CFxUserIO_GetFolderPath(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, IntPtr a4) { return default; }
  public static IntPtr CFxUserIO_GetFxCurrentSelectionSet(HandleRef a0) { return default; }
  public static int CFxUserIO_GetInt__SWIG_0(HandleRef a0, HandleRef a1, int a2, out int a3, HandleRef a4, HandleRef a5, HandleRef a6, HandleRef a7) { a3 = default; return default; }
  public static int CFxUserIO_GetInt__SWIG_1(HandleRef a0, HandleRef a1, int a2, out int a3, HandleRef a4, HandleRef a5, HandleRef a6) { a3 = default; return default; }
  public static int CFxUserIO_GetInt__SWIG_2(HandleRef a0, HandleRef a1, int a2, out int a3, HandleRef a4, HandleRef a5) { a3 = default; return default; }
  public static int CFxUserIO_GetInt__SWIG_3(HandleRef a0, HandleRef a1, int a2, out int a3, HandleRef a4) { a3 = default; return default; }
  public static int CFxUserIO_GetInt__SWIG_4(HandleRef a0, HandleRef a1, int a2, out int a3) { a3 = default; return default; }
  public static int CFxUserIO_GetKeyword__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_GetKeyword__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return default; }
  public static int CFxUserIO_GetKeyword__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_0(HandleRef a0, ref IntPtr a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, bool a7) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_1(HandleRef a0, ref IntPtr a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_2(HandleRef a0, ref IntPtr a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_3(HandleRef a0, ref IntPtr a1, HandleRef a2, int a3, HandleRef a4) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_4(HandleRef a0, ref IntPtr a1, HandleRef a2, int a3) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_5(HandleRef a0, ref IntPtr a1, int a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6, bool a7) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_6(HandleRef a0, ref IntPtr a1, int a2, int a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_7(HandleRef a0, ref IntPtr a1, int a2, int a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_8(HandleRef a0, ref IntPtr a1, int a2, int a3, HandleRef a4) { return default; }
  public static int CFxUserIO_GetNoteEditor__SWIG_9(HandleRef a0, ref IntPtr a1, int a2, int a3) { return default; }
  public static int CFxUserIO_GetOrient__SWIG_0(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9, HandleRef a10) { a4 = default; return default; }
  public static int CFxUserIO_GetOrient__SWIG_1(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8, HandleRef a9) { a4 = default; return default; }
  public static int CFxUserIO_GetOrient__SWIG_2(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7, bool a8) { a4 = default; return default; }
  public static int CFxUserIO_GetOrient__SWIG_3(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6, HandleRef a7) { a4 = default; return default; }
  public static int CFxUserIO_GetOrient__SWIG_4(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5, HandleRef a6) { a4 = default; return default; }
  public static int CFxUserIO_GetOrient__SWIG_5(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4, HandleRef a5) { a4 = default; return default; }
  public static int CFxUserIO_GetOrient__SWIG_6(HandleRef a0, HandleRef a1, double a2, HandleRef a3, out double a4) { a4 = default; return default; }
  public static int CFxUserIO_GetPoint__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, bool a7, HandleRef a8, HandleRef a9) { return default; }
  public static int CFxUserIO_GetPoint__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, bool a7, HandleRef a8) { return default; }
  public static int CFxUserIO_GetPoint__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, bool a7) { return default; }
  public static int CFxUserIO_GetPoint__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxUserIO_GetPoint__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_GetPoint__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return default; }
  public static IntPtr CFxUserIO_GetPreviousSelectionSet(HandleRef a0) { return default; }
  public static IntPtr CFxUserIO_GetPromptAngle__SWIG_0(HandleRef a0, HandleRef a1, double a2, bool a3) { return default; }
  public static IntPtr CFxUserIO_GetPromptAngle__SWIG_1(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptDist(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptInt__SWIG_0(HandleRef a0, HandleRef a1, int a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptInt__SWIG_1(HandleRef a0, HandleRef a1, int a2, HandleRef a3) { return default; }
  public static IntPtr CFxUserIO_GetPromptKeyword__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptKeyword__SWIG_1(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxUserIO_GetPromptKeyword__SWIG_2(HandleRef a0) { return default; }
  public static IntPtr CFxUserIO_GetPromptPoint__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptPoint__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptReal(HandleRef a0, HandleRef a1, double a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptString__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static IntPtr CFxUserIO_GetPromptString__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static IntPtr CFxUserIO_GetPrompt__SWIG_0(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxUserIO_GetPrompt__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxUserIO_GetString__SWIG_0(HandleRef a0, bool a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6) { return default; }
  public static int CFxUserIO_GetString__SWIG_1(HandleRef a0, bool a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5) { return default; }
  public static int CFxUserIO_GetString__SWIG_2(HandleRef a0, bool a1, HandleRef a2, HandleRef a3, HandleRef a4) { return default; }
  public static IntPtr CFxUserIO_GetUnitsFormatter(HandleRef a0) { return default; }
  public static int CFxUserIO_GetUserInput__SWIG_0(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxUserIO_GetUserInput__SWIG_1(HandleRef a0) { return default; }
  public static int CFxUserIO_GetZoomScale(HandleRef a0, double a1, HandleRef a2, HandleRef a3) { return default; }
  public static int CFxUserIO_InitgetFlags(HandleRef a0) { return default; }
  public static void CFxUserIO_Initget__SWIG_0(HandleRef a0, int a1) { }
  public static void CFxUserIO_Initget__SWIG_1(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { }
  public static void CFxUserIO_Initget__SWIG_2(HandleRef a0, int a1, HandleRef a2) { }
  public static bool CFxUserIO_IsPending(HandleRef a0) { return default; }
  public static int CFxUserIO_MessageBox(HandleRef a0, bool a1, HandleRef a2, HandleRef a3, uint a4) { return default; }
  public static void CFxUserIO_MessageLoop_Obsolete(HandleRef a0, bool a1, bool a2, HandleRef a3, ref IntPtr a4, HandleRef a5) { }
  public static void CFxUserIO_SetCurrentPrompt__SWIG_0(HandleRef a0, HandleRef a1, bool a2) { }
  public static void CFxUserIO_SetCurrentPrompt__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxUserIO_SetIsPrintSelectResults(HandleRef a0, bool a1) { }
  public static void CFxUserIO_SetPreviousSelectionSet__SWIG_0(HandleRef a0, IntPtr a1) { }
  public static void CFxUserIO_SetPreviousSelectionSet__SWIG_1(HandleRef a0, HandleRef a1) { }
  public static void CFxUserIO_SetPromptExplanation(HandleRef a0, HandleRef a1) { }
  public static void CFxUserIO_Write(HandleRef a0, HandleRef a1) { }
  public static void CFxVSTA_DeleteMacro(HandleRef a0, string a1) { }
  public static void CFxVSTA_EditMacro(HandleRef a0, string a1) { }
  public static void CFxVSTA_EmitCommands(HandleRef a0, HandleRef a1) { }
  public static void CFxVSTA_ExecuteMacro(HandleRef a0, string a1, HandleRef a2) { }
  public static string CFxVSTA_GenerateNewMacroName(HandleRef a0) { return default; }
  public static int CFxVSTA_GetCurrentMacro(HandleRef a0) { return default; }
  public static int CFxVSTA_GetLanguage(HandleRef a0) { return default; }
  public static IntPtr CFxVSTA_GetMacros(HandleRef a0) { return default; }
  public static bool CFxVSTA_IsVSTAStarted(HandleRef a0) { return default; }
  public static bool CFxVSTA_Load(HandleRef a0) { return default; }
  public static void CFxVSTA_SetContext(HandleRef a0, string a1, string a2, string a3, int a4) { }
  public static void CFxVSTA_SetCurrentMacro(HandleRef a0, int a1) { }
  public static void CFxVSTA_StartMacroRecording(HandleRef a0, string a1) { }
  public static void CFxVSTA_StopMacroRecording(HandleRef a0) { }
  public static void CFxVectorizeDevice_AddDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxVectorizeDevice_AdjustBeforeUpdate(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { }
  public static IntPtr CFxVectorizeDevice_CreateDrawContext(HandleRef a0, int a1, int a2) { return default; }
  public static void CFxVectorizeDevice_DestroyDrawContext(HandleRef a0, HandleRef a1) { }
  public static void CFxVectorizeDevice_DestroyLayout(HandleRef a0) { }
  public static IntPtr CFxVectorizeDevice_GetActiveFxView__SWIG_0(HandleRef a0) { return default; }
  public static uint CFxVectorizeDevice_GetBackground(HandleRef a0) { return default; }
  public static int CFxVectorizeDevice_GetCurrentRenderEngine(HandleRef a0) { return default; }
  public static double CFxVectorizeDevice_GetDeviceHeight(HandleRef a0) { return default; }
  public static double CFxVectorizeDevice_GetDeviceWidth(HandleRef a0) { return default; }
  public static uint CFxVectorizeDevice_GetForeground(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_GetFxDatabase__SWIG_0(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_GetFxViewByCadWindowId(HandleRef a0, short a1) { return default; }
  public static IntPtr CFxVectorizeDevice_GetLayoutId(HandleRef a0) { return default; }
  public static void CFxVectorizeDevice_GetModelLineWeights(IntPtr a0, double a1) { }
  public static IntPtr CFxVectorizeDevice_GetPalette(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_GetPaperSpaceOverallView(HandleRef a0) { return default; }
  public static double CFxVectorizeDevice_GetPixelPerMM(HandleRef a0) { return default; }
  public static bool CFxVectorizeDevice_GetPlotArea__SWIG_0(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxVectorizeDevice_GetPlotArea__SWIG_1(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_HitTest(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxVectorizeDevice_InitializeLayout(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxVectorizeDevice_InvalidateGeometry(HandleRef a0) { }
  public static bool CFxVectorizeDevice_IsInitialUpdate(HandleRef a0) { return default; }
  public static bool CFxVectorizeDevice_IsRegeneration(HandleRef a0) { return default; }
  public static void CFxVectorizeDevice_RemoveDeviceReactor(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxVectorizeDevice_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxVectorizeDevice_SetBackground__SWIG_0(HandleRef a0, uint a1) { }
  public static void CFxVectorizeDevice_SetBackground__SWIG_1(HandleRef a0, uint a1, bool a2) { }
  public static void CFxVectorizeDevice_SetPalette(HandleRef a0, uint[] a1) { }
  public static void CFxVectorizeDevice_SetPlotArea(HandleRef a0, HandleRef a1) { }
  public static void CFxVectorizeDevice_SetRegeneration(HandleRef a0, bool a1) { }
  public static void CFxVectorizeDevice_SetUsePlotTransparency(HandleRef a0, bool a1) { }
  public static void CFxVectorizeDevice_Update(HandleRef a0, double a1, double a2, bool a3) { }
  public static bool CFxVectorizeDevice_UsePlotTransparency(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_cast(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_createObject() { return default; }
  public static IntPtr CFxVectorizeDevice_desc() { return Desc("CFxVectorizeDevice"); }
  public static IntPtr CFxVectorizeDevice_isA(HandleRef a0) { return default; }
  public static IntPtr CFxVectorizeDevice_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxViewDrawInfo_AllowHardwareTransformations(HandleRef a0, bool a1) { }
  public static IntPtr CFxViewDrawInfo_GetAdjustedProjectionMatrix(HandleRef a0, double a1, double a2) { return default; }
  public static IntPtr CFxViewDrawInfo_GetAdjustedViewportMatrix(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetBackClip(HandleRef a0) { return default; }
  public static uint CFxViewDrawInfo_GetBackground(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetCadWindowId(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetClipBoundary(HandleRef a0) { return default; }
  public static uint CFxViewDrawInfo_GetColor(HandleRef a0, ushort a1) { return default; }
  public static int CFxViewDrawInfo_GetDebugMode(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetDrawDecoration(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_GetDrawImages(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetEyeToOutput(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_GetFILLMODE(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetFieldHeight(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetFieldWidth(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetFocalLength(HandleRef a0) { return default; }
  public static uint CFxViewDrawInfo_GetForeground(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetFrontClip(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetFrozenLayerList(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetFrozenLayerListNames(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetFrozenLayerStubs(HandleRef a0) { return default; }
  public static short CFxViewDrawInfo_GetFxCadWindowId(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetFxDatabase(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetFxView(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetIMAGEFRAME(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetLayoutId(HandleRef a0, out bool a1) { a1 = default; return default; }
  public static double CFxViewDrawInfo_GetLensLength(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetLineweightToDcScaleOverride(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetPDFFRAME(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetPalette(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetPixelHeight(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetPixelWidth(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetPosition(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_GetQTEXTMODE(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetRenderMode(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetScreenRect(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_GetTEXTFILL(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetTarget(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetUpVector(HandleRef a0) { return default; }
  public static ushort CFxViewDrawInfo_GetVIEWRES(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetViewDir(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetViewportId(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetViewportMatrix(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetVisibleHeightInDevicePixels(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetVisiblePixelHeight(HandleRef a0) { return default; }
  public static double CFxViewDrawInfo_GetVisiblePixelWidth(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetVisibleRectInDevicePixels(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetVisibleScreenRect(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates(HandleRef a0) { return default; }
  public static int CFxViewDrawInfo_GetVisibleWidthInDevicePixels(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetVisualStyle(HandleRef a0) { return default; }
  public static uint CFxViewDrawInfo_GetVpNum(HandleRef a0) { return default; }
  public static IntPtr CFxViewDrawInfo_GetWorldToEyeMatrix(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_GetXCLIPFRAME(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_HardwareTransformationsAllowed(HandleRef a0) { return default; }
  public static void CFxViewDrawInfo_InitializeDatabase(HandleRef a0, HandleRef a1) { }
  public static bool CFxViewDrawInfo_InitializeFromDbViewport(HandleRef a0, HandleRef a1, int a2, int a3, bool a4) { return default; }
  public static bool CFxViewDrawInfo_InitializeFromFxView(HandleRef a0, HandleRef a1) { return default; }
  public static void CFxViewDrawInfo_InitializeOutputSize(HandleRef a0, double a1, double a2) { }
  public static void CFxViewDrawInfo_InitializePalette(HandleRef a0, uint[] a1) { }
  public static void CFxViewDrawInfo_InitializeViewByExtents(HandleRef a0, HandleRef a1) { }
  public static void CFxViewDrawInfo_InitializeViewByExtentsAndDirection(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxViewDrawInfo_InitializeView__SWIG_0(HandleRef a0, IntPtr a1, IntPtr a2, HandleRef a3, double a4, double a5, int a6) { }
  public static void CFxViewDrawInfo_InitializeView__SWIG_1(HandleRef a0, IntPtr a1, IntPtr a2, HandleRef a3, double a4, double a5) { }
  public static bool CFxViewDrawInfo_IsBackClipped(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsDragging(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsDrawSkipped(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsExtentsCalculationActive(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsFadeMode(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsFrontClipped(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsInitialUpdate(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsInsideSelect(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsOrbitMode(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsPerspective(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsPlotGeneration(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsRapidMode(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_IsScalingLineweights(HandleRef a0) { return default; }
  public static void CFxViewDrawInfo_ResetInitialActiveAreaInViewCoordinates(HandleRef a0) { }
  public static void CFxViewDrawInfo_SetBackClip(HandleRef a0, double a1) { }
  public static void CFxViewDrawInfo_SetClipBoundary(HandleRef a0, HandleRef a1) { }
  public static void CFxViewDrawInfo_SetDrawDecoration(HandleRef a0, int a1) { }
  public static void CFxViewDrawInfo_SetDrawImages(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetDrawSkipped(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetExtentsCalculationActive(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetEyeToOutput(HandleRef a0, HandleRef a1) { }
  public static void CFxViewDrawInfo_SetFadeMode(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetFrontClip(HandleRef a0, double a1) { }
  public static void CFxViewDrawInfo_SetFrozenLayerList(HandleRef a0, IntPtr a1) { }
  public static void CFxViewDrawInfo_SetIMAGEFRAME(HandleRef a0, int a1) { }
  public static void CFxViewDrawInfo_SetInitialActiveAreaByEYEContour(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
  public static void CFxViewDrawInfo_SetInitialActiveAreaByViewport(HandleRef a0, HandleRef a1) { }
  public static void CFxViewDrawInfo_SetInitialActiveAreaByWCSContour(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
  public static void CFxViewDrawInfo_SetInitialActiveAreaInViewCoordinates(HandleRef a0, HandleRef a1) { }
  public static void CFxViewDrawInfo_SetInsideSelect(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetIsDragging(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetLensLength(HandleRef a0, double a1) { }
  public static void CFxViewDrawInfo_SetLineweightToDCScaleOverride__SWIG_0(HandleRef a0, double a1) { }
  public static void CFxViewDrawInfo_SetLineweightToDCScaleOverride__SWIG_1(HandleRef a0) { }
  public static void CFxViewDrawInfo_SetOrbitMode(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetRenderMode(HandleRef a0, int a1) { }
  public static void CFxViewDrawInfo_SetScalePixelSize(HandleRef a0, double a1) { }
  public static void CFxViewDrawInfo_SetUseGsModel(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetUseLineWeights(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetUseLinetyper(HandleRef a0, bool a1) { }
  public static void CFxViewDrawInfo_SetUseTransparency(HandleRef a0, bool a1) { }
  public static bool CFxViewDrawInfo_UseGsModel(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_UseLineSmoothing(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_UseLineWeights(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_UseLinetyper(HandleRef a0) { return default; }
  public static bool CFxViewDrawInfo_UseTransparency(HandleRef a0) { return default; }
  public static void CFxViewReactor_OnWorldToEyeChanged(HandleRef a0, HandleRef a1) { }
  public static void CFxViewReactor_OnWorldToEyeChangedSwigExplicitCFxViewReactor(HandleRef a0, HandleRef a1) { }
  public static void CFxViewReactor_director_connect(HandleRef a0, CFxViewReactor.SwigDelegateCFxViewReactor_0 a1) { Connect("CFxViewReactor", a0, a1); }
  public static void CFxView_AddViewReactor(HandleRef a0, HandleRef a1) { }
  public static double CFxView_Elevation(HandleRef a0) { return default; }
  public static void CFxView_EndTransaction__SWIG_0(HandleRef a0, bool a1) { }
  public static void CFxView_EndTransaction__SWIG_1(HandleRef a0) { }
  public static void CFxView_EnterDragMode(HandleRef a0) { }
  public static IntPtr CFxView_EyeToPaperSpace__SWIG_0(HandleRef a0) { return default; }
  public static IntPtr CFxView_EyeToPaperSpace__SWIG_1(HandleRef a0) { return default; }
  public static short CFxView_GetCadWindowId(HandleRef a0) { return default; }
  public static IntPtr CFxView_GetCorrectionScreenMatrix(HandleRef a0) { return default; }
  public static double CFxView_GetDeviation(HandleRef a0, int a1, HandleRef a2) { return default; }
  public static IntPtr CFxView_GetFxVectorizeDevice__SWIG_0(HandleRef a0) { return default; }
  public static bool CFxView_GetGeomExtents__SWIG_0(HandleRef a0, HandleRef a1, bool a2) { return default; }
  public static bool CFxView_GetGeomExtents__SWIG_1(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxView_GetPreviousViewSettings(HandleRef a0) { return default; }
  public static IntPtr CFxView_GetRealExtents__SWIG_0(HandleRef a0, bool a1) { return default; }
  public static IntPtr CFxView_GetRealExtents__SWIG_1(HandleRef a0) { return default; }
  public static IntPtr CFxView_GetViewportExternalRegionWCS(HandleRef a0) { return default; }
  public static IntPtr CFxView_GetViewportInternalRegionWCS(HandleRef a0) { return default; }
  public static uint CFxView_GetVpNum(HandleRef a0) { return default; }
  public static bool CFxView_InsideTransaction(HandleRef a0) { return default; }
  public static bool CFxView_IsActive(HandleRef a0) { return default; }
  public static bool CFxView_IsDragging(HandleRef a0) { return default; }
  public static bool CFxView_IsFieldAspectMaintained(HandleRef a0) { return default; }
  public static bool CFxView_IsOrbitMode(HandleRef a0) { return default; }
  public static bool CFxView_IsOverall(HandleRef a0) { return default; }
  public static bool CFxView_IsPanMode(HandleRef a0) { return default; }
  public static bool CFxView_IsPaperSpaceOverall(HandleRef a0) { return default; }
  public static bool CFxView_IsPreviousVectorizationAborted(HandleRef a0) { return default; }
  public static bool CFxView_IsRectangular(HandleRef a0) { return default; }
  public static bool CFxView_IsZoomMode(HandleRef a0) { return default; }
  public static void CFxView_LeaveDragMode(HandleRef a0) { }
  public static IntPtr CFxView_PaperSpaceToEye__SWIG_0(HandleRef a0) { return default; }
  public static IntPtr CFxView_PaperSpaceToEye__SWIG_1(HandleRef a0) { return default; }
  public static void CFxView_PointToSCS__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxView_PointToSCS__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxView_PointToSCS__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static int CFxView_PointToView__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxView_PointToView__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxView_PointToWCSOnUCS__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxView_PointToWCSOnUCS__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxView_PointToWCSOnUCS__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2) { return default; }
  public static int CFxView_PointToWCS__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static int CFxView_PointToWCS__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return default; }
  public static void CFxView_RemoveViewReactor(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxView_SWIGUpcast(IntPtr a0) { return a0; }
  public static void CFxView_SetElevation(HandleRef a0, double a1) { }
  public static void CFxView_SetFieldAspectMaintained(HandleRef a0, bool a1) { }
  public static void CFxView_SetOrbitMode(HandleRef a0, bool a1) { }
  public static void CFxView_SetPanMode(HandleRef a0, bool a1) { }
  public static bool CFxView_SetPreviousData(HandleRef a0) { return default; }
  public static void CFxView_SetZoomMode(HandleRef a0, bool a1) { }
  public static void CFxView_StartTransaction(HandleRef a0) { }
  public static bool CFxView_ViewExtentsWCS(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxView_WorldToView(HandleRef a0) { return default; }
  public static bool CFxView_ZoomExtentsWCS(HandleRef a0, HandleRef a1) { return default; }
  public static IntPtr CFxView_cast(HandleRef a0) { return default; }
  public static IntPtr CFxView_createObject() { return default; }
  public static IntPtr CFxView_desc() { return Desc("CFxView"); }
  public static IntPtr CFxView_drawableAt(HandleRef a0, uint a1) { return default; }
  public static double CFxView_focalLength(HandleRef a0) { return default; }
  public static IntPtr CFxView_getEyeToScreenMatrix(HandleRef a0) { return default; }
  public static IntPtr CFxView_getEyeToWorldTransform(HandleRef a0) { return default; }
  public static IntPtr CFxView_getWorldToEyeTransform(HandleRef a0) { return default; }
  public static IntPtr CFxView_isA(HandleRef a0) { return default; }
  public static uint CFxView_numDrawables(HandleRef a0) { return default; }
  public static IntPtr CFxView_queryX(HandleRef a0, HandleRef a1) { return default; }
  public static double CFxView_screenHeight(HandleRef a0) { return default; }
  public static void CFxView_screenRect__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static void CFxView_screenRect__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { }
  public static double CFxView_screenWidth(HandleRef a0) { return default; }
  public static IntPtr CFxView_viewDir(HandleRef a0) { return default; }
  public static IntPtr CFxView_viewportObjectId(HandleRef a0) { return default; }
  public static double CFxView_visibleHeight(HandleRef a0) { return default; }
  public static IntPtr CFxView_visibleScreenRect(HandleRef a0) { return default; }
  public static IntPtr CFxView_visibleScreenRectInViewCoordinates(HandleRef a0) { return default; }
  public static double CFxView_visibleWidth(HandleRef a0) { return default; }
  public static void CFxViewportSnapShot_ApplyToView(HandleRef a0, HandleRef a1) { }
  public static IntPtr CFxViewportSnapShot_GetEyeVector(HandleRef a0) { return default; }
  public static double CFxViewportSnapShot_GetFieldHeight(HandleRef a0) { return default; }
  public static double CFxViewportSnapShot_GetFieldWidth(HandleRef a0) { return default; }
  public static double CFxViewportSnapShot_GetFocalLength(HandleRef a0) { return default; }
  public static IntPtr CFxViewportSnapShot_GetNumPixelsInUnitSquare(HandleRef a0, double a1, double a2, HandleRef a3, bool a4) { return default; }
  public static double CFxViewportSnapShot_GetPixelHeight(HandleRef a0) { return default; }
  public static double CFxViewportSnapShot_GetPixelWidth(HandleRef a0) { return default; }
  public static IntPtr CFxViewportSnapShot_GetPosition(HandleRef a0) { return default; }
  public static IntPtr CFxViewportSnapShot_GetTarget(HandleRef a0) { return default; }
  public static IntPtr CFxViewportSnapShot_GetUpVector(HandleRef a0) { return default; }
  public static IntPtr CFxViewportSnapShot_GetVisibleRect(HandleRef a0) { return default; }
  public static IntPtr CFxViewportSnapShot_GetWorldToEyeMatrix(HandleRef a0) { return default; }
  public static bool CFxViewportSnapShot_InitializeFromView(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxViewportSnapShot_InitializeFromViewInfo(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxViewportSnapShot_IsEqual(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxViewportSnapShot_IsNotEqual(HandleRef a0, HandleRef a1) { return default; }
  public static bool CFxViewportSnapShot_IsViewExtentsValid(HandleRef a0) { return default; }
  public static bool CFxViewportSnapShot_IsViewSettingsValid__SWIG_0(HandleRef a0) { return default; }
  public static bool CFxViewportSnapShot_IsViewSettingsValid__SWIG_1(HandleRef a0) { return default; }
  public static CFxOsnapPoint.OsnapMode ConvertOsnapMode(global::ODA.Kernel.TD_RootIntegrated.OsnapMode a0) { return default; }
  public static IntPtr CreateSelectionSet(HandleRef a0) { return default; }
  public static int FlatShotHL(IntPtr a0, HandleRef a1, HandleRef a2, bool a3, HandleRef a4) { return default; }
  public static void FxCIPRecordAssertion(string a0, int a1, string a2) { }
  public static void FxNoop() { }
  public static IntPtr GetActiveFxView(HandleRef a0) { return default; }
  public static IntPtr GetCFxPluginModuleInternal() { return default; }
  public static IntPtr GetFxCommandContext(HandleRef a0) { return default; }
  public static IntPtr GetFxLicenseInfo() { return default; }
  public static IntPtr GetFxLicenseManager() { return default; }
  public static IntPtr GetFxScriptEngine() { return default; }
  public static IntPtr GetFxUserIO(HandleRef a0) { return default; }
  public static void GetPaperProperties(HandleRef a0, IntPtr a1, IntPtr a2) { }
  public static bool IsAllIgnored() { return default; }
  public static bool IsCustomAssertUsed() { return default; }
  public static bool IsEqual(HandleRef a0, HandleRef a1) { return default; }
  public static bool IsNotEqual__SWIG_1(HandleRef a0, HandleRef a1) { return default; }
  public static bool IsNotEqual__SWIG_2(HandleRef a0, HandleRef a1) { return default; }
  public static uint NullViewportKey_get() { return default; }
  public static void RedrawEntity__SWIG_0(HandleRef a0, int a1, int a2, IntPtr a3) { }
  public static void RedrawEntity__SWIG_1(HandleRef a0, int a1, int a2) { }
  public static void SetIgnoreAll(bool a0) { }
  public static void UseCustomAssert(bool a0) { }
  public static void delete_CFxAPI(HandleRef a0) { Delete(a0); }
  public static void delete_CFxAppInfo(HandleRef a0) { Delete(a0); }
  public static void delete_CFxApplications(HandleRef a0) { Delete(a0); }
  public static void delete_CFxBagFiler(HandleRef a0) { Delete(a0); }
  public static void delete_CFxCommand(HandleRef a0) { Delete(a0); }
  public static void delete_CFxCommandContext(HandleRef a0) { Delete(a0); }
  public static void delete_CFxCurvePE(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDatabase(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDatabaseReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDeviceReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDisplayDevice(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDocument(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDocumentIterator(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDocumentManager(HandleRef a0) { Delete(a0); }
  public static void delete_CFxDocumentManagerReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxEdInputTracker(HandleRef a0) { Delete(a0); }
  public static void delete_CFxEntityData(HandleRef a0) { Delete(a0); }
  public static void delete_CFxEvalModeHandler(HandleRef a0) { Delete(a0); }
  public static void delete_CFxFileData(HandleRef a0) { Delete(a0); }
  public static void delete_CFxGeomUtils(HandleRef a0) { Delete(a0); }
  public static void delete_CFxGeometryClipper(HandleRef a0) { Delete(a0); }
  public static void delete_CFxGripPointsPE(HandleRef a0) { Delete(a0); }
  public static void delete_CFxHistoryArg(HandleRef a0) { Delete(a0); }
  public static void delete_CFxHistoryCommand(HandleRef a0) { Delete(a0); }
  public static void delete_CFxHistoryObject(HandleRef a0) { Delete(a0); }
  public static void delete_CFxHistoryObjectArray(HandleRef a0) { Delete(a0); }
  public static void delete_CFxHitTestInfo(HandleRef a0) { Delete(a0); }
  public static void delete_CFxHostAppServices(HandleRef a0) { Delete(a0); }
  public static void delete_CFxInputContextReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxInputPointManager(HandleRef a0) { Delete(a0); }
  public static void delete_CFxIteratorSelectionData(HandleRef a0) { Delete(a0); }
  public static void delete_CFxKeywordArray(HandleRef a0) { Delete(a0); }
  public static void delete_CFxLayoutManagerReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxLicenseInfo(HandleRef a0) { Delete(a0); }
  public static void delete_CFxLicenseManager(HandleRef a0) { Delete(a0); }
  public static void delete_CFxMainFrame(HandleRef a0) { Delete(a0); }
  public static void delete_CFxMainFrame_CFxToolBars(HandleRef a0) { Delete(a0); }
  public static void delete_CFxOrthoPoint(HandleRef a0) { Delete(a0); }
  public static void delete_CFxOsnapPoint(HandleRef a0) { Delete(a0); }
  public static void delete_CFxOtrackPoint(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPicture(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPluginModuleInternal(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPreferencesLayerStateManager(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPreferencesMLeaderSettings(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPreferencesMatrixToolbar(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPreferencesOLEEditor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxPreferencesOpenSave(HandleRef a0) { Delete(a0); }
  public static void delete_CFxProfileManager(HandleRef a0) { Delete(a0); }
  public static void delete_CFxProfileManagerReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxRangeDouble(HandleRef a0) { Delete(a0); }
  public static void delete_CFxRangeInt(HandleRef a0) { Delete(a0); }
  public static void delete_CFxRibbonContextualState(HandleRef a0) { Delete(a0); }
  public static void delete_CFxScriptEngine(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSelectionData(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSelectionSet(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSelectionSetReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSelectionSet_MergeOptions(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSelectionSet_MergeResult(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSettings(HandleRef a0) { Delete(a0); }
  public static void delete_CFxStatusBar(HandleRef a0) { Delete(a0); }
  public static void delete_CFxString(HandleRef a0) { Delete(a0); }
  public static void delete_CFxStringArray(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSystemFiles(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSystemServices(HandleRef a0) { Delete(a0); }
  public static void delete_CFxSystemServices_CFxExpressionParserData(HandleRef a0) { Delete(a0); }
  public static void delete_CFxTrace(HandleRef a0) { Delete(a0); }
  public static void delete_CFxTracker(HandleRef a0) { Delete(a0); }
  public static void delete_CFxTrackerContext(HandleRef a0) { Delete(a0); }
  public static void delete_CFxUI(HandleRef a0) { Delete(a0); }
  public static void delete_CFxUnitsFormatter(HandleRef a0) { Delete(a0); }
  public static void delete_CFxUserIO(HandleRef a0) { Delete(a0); }
  public static void delete_CFxVSTA(HandleRef a0) { Delete(a0); }
  public static void delete_CFxVectorizeDevice(HandleRef a0) { Delete(a0); }
  public static void delete_CFxView(HandleRef a0) { Delete(a0); }
  public static void delete_CFxViewDrawContext(HandleRef a0) { Delete(a0); }
  public static void delete_CFxViewDrawInfo(HandleRef a0) { Delete(a0); }
  public static void delete_CFxViewReactor(HandleRef a0) { Delete(a0); }
  public static void delete_CFxViewportSnapShot(HandleRef a0) { Delete(a0); }
  public static void delete_CLASS_VECTOR(HandleRef a0) { Delete(a0); }
  public static void delete_ClassPtrArray(HandleRef a0) { Delete(a0); }
  public static void delete_FDT_FLX_INFOA(HandleRef a0) { Delete(a0); }
  public static void delete_FDT_FLX_INFOW(HandleRef a0) { Delete(a0); }
  public static void delete_PRINT_EXT_INFO(HandleRef a0) { Delete(a0); }
  public static void delete_SIZE_T_VECTOR(HandleRef a0) { Delete(a0); }
  public static void delete_TRACKER_VECTOR(HandleRef a0) { Delete(a0); }
  public static void delete_WORLDPOINT(HandleRef a0) { Delete(a0); }
  public static void delete_cursordef(HandleRef a0) { Delete(a0); }
  public static void delete_fdt_VPORT_EXT_INFO(HandleRef a0) { Delete(a0); }
  public static void delete_fdt_resbufA(HandleRef a0) { Delete(a0); }
  public static void delete_fdt_resbufW(HandleRef a0) { Delete(a0); }
  public static void delete_fdt_tablet_recA(HandleRef a0) { Delete(a0); }
  public static void delete_fdt_tablet_recW(HandleRef a0) { Delete(a0); }
  public static void delete_fdt_u_valW(HandleRef a0) { Delete(a0); }
  public static IntPtr fxToolBars() { return default; }
  public static double kMAX_VALID_DEPTH_RANGE_get() { return default; }
  public static IntPtr new_CFxCommand() { return New("CFxCommand"); }
  public static IntPtr new_CFxDatabaseReactor() { return New("CFxDatabaseReactor"); }
  public static IntPtr new_CFxDeviceReactor() { return New("CFxDeviceReactor"); }
  public static IntPtr new_CFxDocumentManagerReactor() { return New("CFxDocumentManagerReactor"); }
  public static IntPtr new_CFxEdInputTracker() { return New("CFxEdInputTracker"); }
  public static IntPtr new_CFxInputContextReactor() { return New("CFxInputContextReactor"); }
  public static IntPtr new_CFxLayoutManagerReactor() { return New("CFxLayoutManagerReactor"); }
  public static IntPtr new_CFxProfileManagerReactor() { return New("CFxProfileManagerReactor"); }
  public static IntPtr new_CFxSelectionSetReactor() { return New("CFxSelectionSetReactor"); }
  public static IntPtr new_CFxSelectionSet_MergeOptions() { return New("CFxSelectionSet_MergeOptions"); }
  public static IntPtr new_CFxSelectionSet_MergeResult() { return New("CFxSelectionSet_MergeResult"); }
  public static IntPtr new_CFxSystemServices_CFxExpressionParserData() { return New("CFxSystemServices_CFxExpressionParserData"); }
  public static IntPtr new_CFxTrace__SWIG_0(HandleRef a0, int a1) { return New("CFxTrace"); }
  public static IntPtr new_CFxTrace__SWIG_1(string a0, int a1) { return New("CFxTrace"); }
  public static IntPtr new_CFxTracker() { return New("CFxTracker"); }
  public static IntPtr new_CFxViewDrawInfo() { return New("CFxViewDrawInfo"); }
  public static IntPtr new_CFxViewReactor() { return New("CFxViewReactor"); }
  public static IntPtr new_CFxViewportSnapShot() { return New("CFxViewportSnapShot"); }
}
}
