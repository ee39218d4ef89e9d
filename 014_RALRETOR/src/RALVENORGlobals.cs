/*
 * Exposes a flat table of integer codes plus static entry points that forward to native functions
 * through RALVENORGlobalsPINVOKE. Every method follows the same path: convert managed arguments to
 * native handles or primitives, make one native call, then check SWIGPendingException and rethrow
 * anything pending before returning. Methods that return objects map IntPtr.Zero to null and
 * otherwise wrap the pointer in a newly built managed wrapper. The class holds no fields of its
 * own besides constants, so any state behind these calls is reached only through the native side,
 * one call at a time.
 */
namespace RALRETOR {
using System;

/// <summary>
/// Only static members live here. The const values are copied into calling assemblies when those
/// are compiled, so changing a number here has no effect on a caller until that caller is rebuilt;
/// the two properties further down are instead read from native code on each access.
/// </summary>
public class RALVENORGlobals {
  /// <summary>
  /// Fixed at 4 and not taken from sizeof(long), which is 8 in C#, so code sizing native buffers
  /// with it assumes a four-byte element.
  /// </summary>
  public const int FDT_SIZEOF_LONG = 4;
  public const int MAX_FLX = 10000;
  public const int MAX_VIEW = 4;
  /// <summary>
  /// FDT_NONE is 0, meaning no bit set; the other three are distinct bits that combine with |, for
  /// example FDT_MODIFY | FDT_ADD = 5, and are tested with &amp; against a single flag.
  /// </summary>
  public const int FDT_NONE = 0;
  public const int FDT_MODIFY = 1;
  public const int FDT_DELETE = 2;
  public const int FDT_ADD = 4;
  /// <summary>
  /// Single-bit flags from 1 up to 2048, then a gap: RSG_BUTTON is 1 &lt;&lt; 28 and RSG_NOBUTTON
  /// is 1 &lt;&lt; 29. Because each is its own bit, any mix can be ORed together, for example
  /// RSG_NONULL | RSG_NONEG = 5.
  /// </summary>
  public const int RSG_NONULL = 1;
  public const int RSG_NOZERO = 2;
  public const int RSG_NONEG = 4;
  public const int RSG_NOLIM = 8;
  public const int RSG_GETZ = 16;
  public const int RSG_DASH = 32;
  public const int RSG_2D = 64;
  public const int RSG_OTHER = 128;
  public const int RSG_DDISTFIRST = 256;
  public const int RSG_TRACKUCS = 512;
  public const int RSG_NOORTHOZ = 1024;
  public const int RSG_NOOSNAP = 2048;
  public const int RSG_BUTTON = 268435456;
  public const int RSG_NOBUTTON = 536870912;
  /// <summary>
  /// Cursor flags, each a separate bit from 1 to 256, so several may be ORed into one value.
  /// </summary>
  public const int CUR_BIGCROSS = 1;
  public const int CUR_SMALLCROSS = 2;
  public const int CUR_WINDOW = 4;
  public const int CUR_PICKBOX = 8;
  public const int CUR_SNAPBOX = 16;
  public const int CUR_RB_BAND = 32;
  public const int CUR_DRB_BAND = 64;
  public const int CUR_VBIGCROSS = 128;
  public const int CUR_UCSWINDOW = 256;
  /// <summary>
  /// SN_NONE is 0 and the rest are single bits up to 8192; SN_END | SN_MID gives 3, and a test such
  /// as (v &amp; SN_MID) != 0 picks out one mode from a combined value.
  /// </summary>
  public const int SN_NONE = 0;
  public const int SN_END = 1;
  public const int SN_MID = 2;
  public const int SN_CEN = 4;
  public const int SN_PNT = 8;
  public const int SN_QUA = 16;
  public const int SN_INT = 32;
  public const int SN_INS = 64;
  public const int SN_PER = 128;
  public const int SN_TAN = 256;
  public const int SN_NXT = 512;
  public const int SN_GCEN = 1024;
  public const int SN_APPINT = 2048;
  public const int SN_FROM = 4096;
  public const int SN_NON = 8192;
  /// <summary>
  /// GC_NOTVALID is 0, so (v &amp; GC_NOTVALID) is always 0 and can never detect it; compare with
  /// == instead. The remaining codes are single bits from 2 to 512.
  /// </summary>
  public const int GC_NOTVALID = 0;
  public const int GC_USER_BREAK = 1;
  public const int GC_VALUE = 2;
  public const int GC_3DPOINT = 4;
  public const int GC_STRING = 8;
  public const int GC_CURSOR_MOVE = 16;
  public const int GC_CHAR = 32;
  public const int GC_SNAME = 64;
  public const int GC_ENAME = 128;
  public const int GC_ENAMEPNT = 256;
  public const int GC_KWORD = 512;
  /// <summary>
  /// Drag shapes, each a distinct bit from 1 to 128.
  /// </summary>
  public const int DRAG_VERT_LINE = 1;
  public const int DRAG_HORZ_LINE = 2;
  public const int DRAG_GEN_LINE1 = 4;
  public const int DRAG_GEN_LINE2 = 8;
  public const int DRAG_CIRC_RAD = 16;
  public const int DRAG_CIRC_DIA1 = 32;
  public const int DRAG_CIRC_DIA2 = 64;
  public const int DRAG_ARC = 128;
  /// <summary>
  /// Notification codes run 1 to 23 in sequence and are not bits: NOTIFY_NEW | NOTIFY_BEFORE_OPEN
  /// gives 3, which equals NOTIFY_AFTER_OPEN, so these must be compared with == only.
  /// </summary>
  public const int NOTIFY_NEW = 1;
  public const int NOTIFY_BEFORE_OPEN = 2;
  public const int NOTIFY_AFTER_OPEN = 3;
  public const int NOTIFY_BEFORE_SAVE = 4;
  public const int NOTIFY_AFTER_SAVE = 5;
  public const int NOTIFY_BEFORE_CLOSE = 6;
  public const int NOTIFY_AFTER_CLOSE = 7;
  public const int NOTIFY_EXIT = 8;
  public const int NOTIFY_CHDB = 9;
  public const int NOTIFY_BEFORE_CMDCALL = 10;
  public const int NOTIFY_AFTER_CMDCALL = 11;
  public const int NOTIFY_PRESELECT = 12;
  public const int NOTIFY_BEFORE_AUTOSAVE = 13;
  public const int NOTIFY_AFTER_AUTOSAVE = 14;
  public const int NOTIFY_BEFORE_XREFLOAD = 15;
  public const int NOTIFY_AFTER_XREFLOAD = 16;
  public const int NOTIFY_BEFORE_GRIPEDIT = 17;
  public const int NOTIFY_AFTER_GRIPEDIT = 18;
  public const int NOTIFY_SELECTHOOKEX_REMOVED = 19;
  public const int NOTIFY_BEFORE_SW_DIMMOVE = 20;
  public const int NOTIFY_AFTER_SW_DIMMOVE = 21;
  public const int NOTIFY_BEFORE_SW_ENTMOVE = 22;
  public const int NOTIFY_AFTER_SW_ENTMOVE = 23;
  /// <summary>
  /// TYPE_NON is 65535, the largest unsigned 16-bit value, kept well apart from the image types 0,
  /// 1 and 2 so it cannot collide with them.
  /// </summary>
  public const int TYPE_NON = 65535;
  public const int TYPE_BMP = 0;
  public const int TYPE_WMF = 1;
  public const int TYPE_SLD = 2;
  /// <summary>
  /// Each DWG code equals the DXF code with the same suffix plus OFV_DWGOFFSET: OFV_DXF14 is 14 and
  /// OFV_DWG14 is 14 + 100 = 114, and likewise 2 to 102 and 8 to 108. Subtracting the offset from a
  /// DWG code gives its DXF partner; OFV_FCAD (0) has no DWG partner.
  /// </summary>
  public const int OFV_FCAD = 0;
  public const int OFV_DXF25 = 2;
  public const int OFV_DXF26 = 8;
  public const int OFV_DXF9 = 9;
  public const int OFV_DXF10 = 10;
  public const int OFV_DXF11 = 11;
  public const int OFV_DXF12 = 12;
  public const int OFV_DXF13 = 13;
  public const int OFV_DXF14 = 14;
  public const int OFV_DXF15 = 15;
  public const int OFV_DXF18 = 18;
  public const int OFV_DWG25 = 102;
  public const int OFV_DWG26 = 108;
  public const int OFV_DWG9 = 109;
  public const int OFV_DWG10 = 110;
  public const int OFV_DWG11 = 111;
  public const int OFV_DWG12 = 112;
  public const int OFV_DWG13 = 113;
  public const int OFV_DWG14 = 114;
  public const int OFV_DWG15 = 115;
  public const int OFV_DWG18 = 118;
  /// <summary>
  /// Equals OFV_DWG18 (118), the largest format code listed; it stays correct only while no larger
  /// code is added.
  /// </summary>
  public const int OFV_MAXVER = 118;
  public const int OFV_DWGOFFSET = 100;
  /// <summary>
  /// Mouse-button bits 1, 2 and 4, combinable with |.
  /// </summary>
  public const int MCB_LBUTTON = 1;
  public const int MCB_RBUTTON = 2;
  public const int MCB_MBUTTON = 4;
  /// <summary>
  /// Colour slots are plain indexes 0 to 5, not bits.
  /// </summary>
  public const int DESK_COLOR_BACKGROUND = 0;
  public const int DESK_COLOR_HIGHLIGHT = 1;
  public const int DESK_COLOR_CURSOR_X = 2;
  public const int DESK_COLOR_CURSOR_Y = 3;
  public const int DESK_COLOR_CURSOR_Z = 4;
  public const int DESK_COLOR_DRAG = 5;
  /// <summary>
  /// Type codes rise from 5000 with gaps (5012, 5013 and 5015 are absent), and two sit out of
  /// order: RTMODELESS at 5027 and RTNORM at 5100. The block from -5000 down to -5008 (with -5006
  /// and -5007 unused) is negative, so a sign test separates it from every positive code here.
  /// </summary>
  public const int RTNONE = 5000;
  public const int RTREAL = 5001;
  public const int RTPOINT = 5002;
  public const int RTSHORT = 5003;
  public const int RTANG = 5004;
  public const int RTSTR = 5005;
  public const int RTENAME = 5006;
  public const int RTPICKS = 5007;
  public const int RTORINT = 5008;
  public const int RT3DPOINT = 5009;
  public const int RTLONG = 5010;
  public const int RTCOLOR = 5011;
  public const int RTVOID = 5014;
  public const int RTLB = 5016;
  public const int RTLE = 5017;
  public const int RTDOTE = 5018;
  public const int RTNIL = 5019;
  public const int RTDXF0 = 5020;
  public const int RTT = 5021;
  public const int RTBINARY = 5022;
  public const int RTFUNC = 5023;
  public const int RTNORM = 5100;
  public const int RTMODELESS = 5027;
  public const int RTMEMERR = -5000;
  public const int RTERROR = -5001;
  public const int RTCAN = -5002;
  public const int RTREJ = -5003;
  public const int RTFAIL = -5004;
  public const int RTKWORD = -5005;
  public const int RTINPUTTRUNCATED = -5008;
  /// <summary>
  /// Only two values, 0 and 1, so they fit a boolean-style field.
  /// </summary>
  public const int RTLOADONCALL = 0;
  public const int RTPRELOAD = 1;
  public const int RSRSLT = 1;
  public const int RSERR = 3;
  /// <summary>
  /// Upper bound of 255 for key strings, kept separate from the tile bounds below.
  /// </summary>
  public const int KEY_STR_MAX = 255;
  /// <summary>
  /// Control events numbered 1 to 5 in sequence; compare with ==, since they are not bits.
  /// </summary>
  public const int CTRL_SELECT = 1;
  public const int CTRL_LOST_FOCUS = 2;
  public const int CTRL_DRAG = 3;
  public const int CTRL_DOUBLE_CLICK = 4;
  public const int CTRL_UPDATE = 5;
  /// <summary>
  /// DLG_CANCEL 0, DLG_OK 1 and DLG_STATUS 2 are non-negative, while DLG_ALLDONE (-1) shares the
  /// negative range with the DLG_ERR codes (-2 to -4), so a negative value alone does not show that
  /// one of the DLG_ERR codes was returned.
  /// </summary>
  public const int DLG_CANCEL = 0;
  public const int DLG_OK = 1;
  public const int DLG_ALLDONE = -1;
  public const int DLG_STATUS = 2;
  public const int DLG_ERR_EXIST = -2;
  public const int DLG_ERR_TOOMANY = -3;
  public const int DLG_ERR_WRONGHANDLE = -4;
  /// <summary>
  /// Two distinct bounds, 40 and 2035; code checking a tile string has to pick the one it means.
  /// </summary>
  public const int TILE_STR_MAX = 40;
  public const int TILE_STR_LIMIT = 2035;
  public const int LAST_DWGDIRECT_UNDO_ID = 4096;
  /// <summary>
  /// Hands msg to native code, then turns anything the native side left pending into a managed
  /// throw here; if nothing is pending the call simply returns.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    RALVENORGlobalsPINVOKE.throw_native_exception_string(msg);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads, each reaching its own native entry (__SWIG_0, _1, _2); C# picks among them by
  /// the argument's compile-time type.
  /// </summary>
  public static void throw_native_OdError(ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    RALVENORGlobalsPINVOKE.throw_native_OdError__SWIG_0(ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(ODA.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    RALVENORGlobalsPINVOKE.throw_native_OdError__SWIG_1(ODA.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(ODA.Kernel.TD_RootIntegrated.OdError err) {
    RALVENORGlobalsPINVOKE.throw_native_OdError__SWIG_2(ODA.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side yields IntPtr.Zero. Each call constructs a new wrapper, so
  /// two calls give two distinct C# objects even for the same native pointer, and reference
  /// equality cannot show they match.
  /// </summary>
  public static CFxAPI FXAPI() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.FXAPI();
    CFxAPI ret = (cPtr == IntPtr.Zero) ? null : new CFxAPI(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-new-wrapper pattern as FXAPI, taking no arguments.
  /// </summary>
  public static CFxSystemServices GetFxSystemServices() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxSystemServices();
    CFxSystemServices ret = (cPtr == IntPtr.Zero) ? null : new CFxSystemServices(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The command context is reduced to its native pointer with getCPtr before the call; a zero
  /// result becomes null.
  /// </summary>
  public static CFxUserIO GetFxUserIO(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext pCmdCtx) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxUserIO(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(pCmdCtx));
    CFxUserIO ret = (cPtr == IntPtr.Zero) ? null : new CFxUserIO(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not a compile-time constant: every read goes to native code and passes through the
  /// pending-exception check, so reading it can throw.
  /// </summary>
  public static uint NullViewportKey {
    get {
      uint ret = RALVENORGlobalsPINVOKE.NullViewportKey_get();
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns nothing. The two point arrays are passed as the raw Handle taken from their getCPtr
  /// result rather than as the HandleRef itself, unlike pLayout.
  /// </summary>
  public static void GetPaperProperties(ODA.Drawings.TD_DbCoreIntegrated.OdDbPlotSettings pLayout, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray points, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray margins) {
    RALVENORGlobalsPINVOKE.GetPaperProperties(ODA.Drawings.TD_DbCoreIntegrated.OdDbPlotSettings.getCPtr(pLayout), ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(points).Handle, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(margins).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields null whenever the native side returns IntPtr.Zero, so callers must check before use.
  /// </summary>
  public static CFxView GetActiveFxView(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext pCmdCtx) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetActiveFxView(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(pCmdCtx));
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a fresh native request through the context pointer; a zero pointer comes back
  /// as null.
  /// </summary>
  public static CFxSelectionSet CreateSelectionSet(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext pCmdCtx) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CreateSelectionSet(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(pCmdCtx));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxDocument ACTIVE_DOCUMENT() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ACTIVE_DOCUMENT();
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-new-wrapper pattern, without arguments.
  /// </summary>
  public static CFxScriptEngine GetFxScriptEngine() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxScriptEngine();
    CFxScriptEngine ret = (cPtr == IntPtr.Zero) ? null : new CFxScriptEngine(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps the given command context to its native pointer and wraps the result, null on zero.
  /// </summary>
  public static CFxCommandContext GetFxCommandContext(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext pCmdCtx) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxCommandContext(ODA.Kernel.TD_RootIntegrated.OdEdCommandContext.getCPtr(pCmdCtx));
    CFxCommandContext ret = (cPtr == IntPtr.Zero) ? null : new CFxCommandContext(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result in the nested CFxMainFrame.CFxToolBars type; null on zero.
  /// </summary>
  public static CFxMainFrame.CFxToolBars fxToolBars() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.fxToolBars();
    CFxMainFrame.CFxToolBars ret = (cPtr == IntPtr.Zero) ? null : new CFxMainFrame.CFxToolBars(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is decided by the native comparison of the two strings; the managed references
  /// themselves are never compared.
  /// </summary>
  public static bool IsEqual(CFxString s1, CFxString s2) {
    bool ret = RALVENORGlobalsPINVOKE.IsEqual(CFxString.getCPtr(s1), CFxString.getCPtr(s2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One overload takes a SWIGTYPE_p_QString as the second operand and reaches __SWIG_1; the
  /// all-CFxString form reaches __SWIG_2.
  /// </summary>
  public static bool IsNotEqual(CFxString s1, SWIGTYPE_p_QString s2) {
    bool ret = RALVENORGlobalsPINVOKE.IsNotEqual__SWIG_1(CFxString.getCPtr(s1), SWIGTYPE_p_QString.getCPtr(s2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsNotEqual(CFxString s1, CFxString s2) {
    bool ret = RALVENORGlobalsPINVOKE.IsNotEqual__SWIG_2(CFxString.getCPtr(s1), CFxString.getCPtr(s2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null-or-new-wrapper pattern, no arguments.
  /// </summary>
  public static CFxLicenseInfo GetFxLicenseInfo() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxLicenseInfo();
    CFxLicenseInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxLicenseInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null-or-new-wrapper pattern, no arguments.
  /// </summary>
  public static CFxPluginModuleInternal GetCFxPluginModuleInternal() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetCFxPluginModuleInternal();
    CFxPluginModuleInternal ret = (cPtr == IntPtr.Zero) ? null : new CFxPluginModuleInternal(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like NullViewportKey, read from native code on each access and subject to the
  /// pending-exception check.
  /// </summary>
  public static double kMAX_VALID_DEPTH_RANGE {
    get {
      double ret = RALVENORGlobalsPINVOKE.kMAX_VALID_DEPTH_RANGE_get();
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Both DrawMode arguments are cast to int before crossing into native code. The overload without
  /// gsMarker calls a separate native entry (__SWIG_1) instead of supplying a default value here.
  /// </summary>
  public static void RedrawEntity(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, DrawMode addModes, DrawMode removeModes, IntPtr gsMarker) {
    RALVENORGlobalsPINVOKE.RedrawEntity__SWIG_0(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)addModes, (int)removeModes, gsMarker);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RedrawEntity(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, DrawMode addModes, DrawMode removeModes) {
    RALVENORGlobalsPINVOKE.RedrawEntity__SWIG_1(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)addModes, (int)removeModes);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Even this call runs the pending-exception check, so it can still raise.
  /// </summary>
  public static void FxNoop() {
    RALVENORGlobalsPINVOKE.FxNoop();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four-argument overload reaches its own native entry (__SWIG_1) rather than passing a value
  /// for pbIgnoreThis from managed code.
  /// </summary>
  public static void ArgonAssertFuncA(string cpFile, int iLine, string cpExpr, string cpComment, bool pbIgnoreThis) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncA__SWIG_0(cpFile, iLine, cpExpr, cpComment, pbIgnoreThis);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncA(string cpFile, int iLine, string cpExpr, string cpComment) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncA__SWIG_1(cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These two overloads pass SWIGTYPE_p___wchar_t pointers through getCPtr, while the string
  /// overloads below let the interop layer marshal managed strings; all four reach separate native
  /// entries.
  /// </summary>
  public static void ArgonAssertFuncW(SWIGTYPE_p___wchar_t cpFile, int iLine, SWIGTYPE_p___wchar_t cpExpr, SWIGTYPE_p___wchar_t cpComment, bool pbIgnoreThis) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncW__SWIG_0(SWIGTYPE_p___wchar_t.getCPtr(cpFile), iLine, SWIGTYPE_p___wchar_t.getCPtr(cpExpr), SWIGTYPE_p___wchar_t.getCPtr(cpComment), pbIgnoreThis);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncW(SWIGTYPE_p___wchar_t cpFile, int iLine, SWIGTYPE_p___wchar_t cpExpr, SWIGTYPE_p___wchar_t cpComment) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncW__SWIG_1(SWIGTYPE_p___wchar_t.getCPtr(cpFile), iLine, SWIGTYPE_p___wchar_t.getCPtr(cpExpr), SWIGTYPE_p___wchar_t.getCPtr(cpComment));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncW(string cpFile, int iLine, string cpExpr, string cpComment, bool pbIgnoreThis) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncW__SWIG_2(cpFile, iLine, cpExpr, cpComment, pbIgnoreThis);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncW(string cpFile, int iLine, string cpExpr, string cpComment) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncW__SWIG_3(cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes exp together with the location details and returns whatever bool the native side
  /// reports.
  /// </summary>
  public static bool ArgonVerifyFuncA(bool exp, string cpFile, int iLine, string cpExpr, string cpComment) {
    bool ret = RALVENORGlobalsPINVOKE.ArgonVerifyFuncA(exp, cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer-based counterpart of the string overload that follows; each maps to its own native
  /// entry.
  /// </summary>
  public static bool ArgonVerifyFuncW(bool exp, SWIGTYPE_p___wchar_t cpFile, int iLine, SWIGTYPE_p___wchar_t cpExpr, SWIGTYPE_p___wchar_t cpComment) {
    bool ret = RALVENORGlobalsPINVOKE.ArgonVerifyFuncW__SWIG_0(exp, SWIGTYPE_p___wchar_t.getCPtr(cpFile), iLine, SWIGTYPE_p___wchar_t.getCPtr(cpExpr), SWIGTYPE_p___wchar_t.getCPtr(cpComment));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ArgonVerifyFuncW(bool exp, string cpFile, int iLine, string cpExpr, string cpComment) {
    bool ret = RALVENORGlobalsPINVOKE.ArgonVerifyFuncW__SWIG_1(exp, cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards message, file and line in that order to the native logging call.
  /// </summary>
  public static void ArgonLogToAssertLog(string msg, string file, int line) {
    RALVENORGlobalsPINVOKE.ArgonLogToAssertLog__SWIG_0(msg, file, line);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works alongside IsAllIgnored; both go through native calls, and no flag is stored in managed
  /// code.
  /// </summary>
  public static void SetIgnoreAll(bool bIgnore) {
    RALVENORGlobalsPINVOKE.SetIgnoreAll(bIgnore);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsAllIgnored() {
    bool ret = RALVENORGlobalsPINVOKE.IsAllIgnored();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works alongside IsCustomAssertUsed; any setting is kept only on the native side.
  /// </summary>
  public static void UseCustomAssert(bool bUse) {
    RALVENORGlobalsPINVOKE.UseCustomAssert(bUse);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsCustomAssertUsed() {
    bool ret = RALVENORGlobalsPINVOKE.IsCustomAssertUsed();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards file, line and expression text to native code; nothing is returned.
  /// </summary>
  public static void FxCIPRecordAssertion(string cpFile, int iLine, string cpExpr) {
    RALVENORGlobalsPINVOKE.FxCIPRecordAssertion(cpFile, iLine, cpExpr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The input array is passed as its raw Handle, the points through getCPtr. The native int is
  /// cast straight to OdResult; C# does not check that cast, so an int with no named member still
  /// becomes an OdResult value.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdResult FlatShotHL(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray input, ODA.Kernel.TD_RootIntegrated.OdGePoint3d eye_pos, ODA.Kernel.TD_RootIntegrated.OdGePoint3d target_pos, bool bPersepcitveProjection, SWIGTYPE_p_OdArrayT_OdSharedPtrT_FxHLR__IHLData_t_t output) {
    int ret = RALVENORGlobalsPINVOKE.FlatShotHL(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntityPtrArray.getCPtr(input).Handle, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(eye_pos), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target_pos), bPersepcitveProjection, SWIGTYPE_p_OdArrayT_OdSharedPtrT_FxHLR__IHLData_t_t.getCPtr(output));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (ODA.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same null-or-new-wrapper pattern as the other getters: IntPtr.Zero gives null.
  /// </summary>
  public static CFxLicenseManager GetFxLicenseManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxLicenseManager();
    CFxLicenseManager ret = (cPtr == IntPtr.Zero) ? null : new CFxLicenseManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
