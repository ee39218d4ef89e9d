/*
 * Forwards each CFxAPI call to a matching native entry point in RALVENORGlobalsPINVOKE, always
 * passing this instance's swigCPtr first and the remaining arguments in declared order. After
 * every native call the method checks SWIGPendingException.Pending and rethrows the stored
 * exception, so an error the native side recorded surfaces as a managed exception before any
 * result reaches the caller. Methods taking ulong[] by ref copy the array into an unmanaged block,
 * call native code, then copy the block back over the caller's array and free it. Methods
 * returning fdt_resbufA or fdt_resbufW wrap a non-zero native pointer and turn a zero pointer into
 * null. Most operations come in A and W pairs with identical managed signatures.
 */
using System;
using System.Runtime.InteropServices;

using OdDbStub = System.IntPtr;
using OdRxObjectStub = System.IntPtr;
using OdGiDrawableStub = System.IntPtr;
using OdDgModelStub = System.IntPtr;


using ODA.Kernel.TD_RootIntegrated;

using ODA.Kernel.TD_DbCoreIntegrated;


namespace RALRETOR {
public partial class CFxAPI : IDisposable {

  /// <summary>
  /// Passes all four arguments through unchanged and returns the native int as is; wType goes
  /// across as a ushort, the same type fdt_getimagetypeA returns.
  /// </summary>
  public virtual int fdt_addimage2libA(string szLibName, string szImageString, string szImagePath, ushort wType) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_addimage2libA(swigCPtr, szLibName, szImageString, szImagePath, wType);
    // Checking Pending straight after the native call turns an error the native side recorded into
    // a managed exception here, and the int result is dropped in that case.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same managed arguments as fdt_addimage2libA and differs only in which native entry
  /// point receives them; the same holds for every A and W pair below.
  /// </summary>
  public virtual int fdt_addimage2libW(string szLibName, string szImageString, string szImagePath, ushort wType) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_addimage2libW(swigCPtr, szLibName, szImageString, szImagePath, wType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native ushort directly, with no mapping or range check between the native value
  /// and the caller.
  /// </summary>
  public virtual ushort fdt_getimagetypeA(string szLibName, string szImageString) {
    ushort ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getimagetypeA(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ushort fdt_getimagetypeW(string szLibName, string szImageString) {
    ushort ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getimagetypeW(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the image by the same pair of strings that fdt_getimagetypeA takes, and forwards them
  /// unchanged.
  /// </summary>
  public virtual int fdt_delimagefromlibA(string szLibName, string szImageString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delimagefromlibA(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_delimagefromlibW(string szLibName, string szImageString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delimagefromlibW(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ssname is passed by ref because the array is copied into unmanaged memory for the native call
  /// and a fresh array read back from that memory replaces the caller's reference afterwards.
  /// </summary>
  public virtual int fdt_remove(ref ulong[] ssname) {
      // The unmanaged block is allocated before the try, so if marshalling itself throws, there is
      // nothing allocated yet for the finally to free.
      IntPtr marshalArray = Helpers.MarshalUInt64FixedArray(ssname);
      try {
        int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remove(swigCPtr, marshalArray);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        // The finally runs on both the normal return and the rethrown pending exception, so the
        // caller's ssname is replaced in either case. Reading back must come before the free,
        // because afterwards the block no longer belongs to this code.
        ssname = Helpers.UnMarshalUInt64FixedArray(marshalArray);
        // Releases the block with FreeCoTaskMem, which pairs with the allocation made by
        // MarshalUInt64FixedArray; without this each call would leak one block.
        Marshal.FreeCoTaskMem(marshalArray);
      }
  }

  /// <summary>
  /// Needs nothing beyond the instance pointer; the int result comes straight from native code.
  /// </summary>
  public virtual int fdt_removeall() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_removeall(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as fdt_removeall: only swigCPtr is passed and the native int is returned.
  /// </summary>
  public virtual int fdt_remdelall() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remdelall(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same copy-in, call, copy-back and free sequence as fdt_remove, applied to selset.
  /// </summary>
  public virtual int fdt_setpreselect(ref ulong[] selset) {
      IntPtr marshalArray = Helpers.MarshalUInt64FixedArray(selset);
      try {
        int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setpreselect(swigCPtr, marshalArray);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        // As in fdt_remove, selset receives the post-call contents of the unmanaged block even
        // when a pending exception is being thrown.
        selset = Helpers.UnMarshalUInt64FixedArray(marshalArray);
        Marshal.FreeCoTaskMem(marshalArray);
      }
  }

  /// <summary>
  /// ListOfProfiles wraps a pointer-to-pointer, and getCPtr hands its raw address to native code so
  /// a list pointer can be stored through it; size is forwarded as a uint without checks here.
  /// </summary>
  public virtual int fdt_getprofileslistA(string CurrentProfileName, SWIGTYPE_p_p_fdt_resbufA ListOfProfiles, uint size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprofileslistA(swigCPtr, CurrentProfileName, SWIGTYPE_p_p_fdt_resbufA.getCPtr(ListOfProfiles), size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_getprofileslistA, but with the W resbuf pointer-to-pointer wrapper.
  /// </summary>
  public virtual int fdt_getprofileslistW(string CurrentProfileName, SWIGTYPE_p_p_fdt_resbufW ListOfProfiles, uint size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprofileslistW(swigCPtr, CurrentProfileName, SWIGTYPE_p_p_fdt_resbufW.getCPtr(ListOfProfiles), size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines the ulong[] copy-back pattern with a native callback: UserData goes through as an
  /// untouched IntPtr and CallBackFunction is reduced to its raw function address.
  /// </summary>
  public virtual int fdt_genout(ref ulong[] ename, short mode, IntPtr UserData, SWIGTYPE_p_f_p_FDT_GENOUTREC_p_void__short CallBackFunction) {
      IntPtr marshalArray = Helpers.MarshalUInt64FixedArray(ename);
      try {
        // Only raw addresses cross here; this wrapper neither reads nor copies what UserData
        // points at, so whatever it refers to has to stay valid for as long as native code may use
        // it.
        int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_genout(swigCPtr, marshalArray, mode, UserData, SWIGTYPE_p_f_p_FDT_GENOUTREC_p_void__short.getCPtr(CallBackFunction));
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        // ename is refreshed from the unmanaged block before that block is freed, following the
        // same order as the other array methods.
        ename = Helpers.UnMarshalUInt64FixedArray(marshalArray);
        Marshal.FreeCoTaskMem(marshalArray);
      }
  }

  /// <summary>
  /// rb is unwrapped to the address of a resbuf pointer; the method itself builds no fdt_resbufA
  /// wrapper from the result.
  /// </summary>
  public virtual int fdt_genout_enamesA(SWIGTYPE_p_p_fdt_resbufA rb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_genout_enamesA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as fdt_genout_enamesA, but with the W resbuf pointer-to-pointer wrapper.
  /// </summary>
  public virtual int fdt_genout_enamesW(SWIGTYPE_p_p_fdt_resbufW rb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_genout_enamesW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LowerLeft and UpperRight are passed as the native addresses of their WORLDPOINT wrappers, not
  /// as copied values. iSpace and pUser are forwarded unchanged, and pImageProc is reduced to a raw
  /// function address.
  /// </summary>
  public virtual IntPtr fdt_AddUserImage(WORLDPOINT LowerLeft, WORLDPOINT UpperRight, int iSpace, SWIGTYPE_p_f_p_void_HDC_devpoint_devpoint_worldpoint_worldpoint_worldpoint_worldpoint_int_int_p_void__void pImageProc, IntPtr pUser) {
    // The returned IntPtr is handed back unwrapped; unlike the resbuf readers, a zero pointer is
    // not mapped to null.
    IntPtr ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_AddUserImage(swigCPtr, WORLDPOINT.getCPtr(LowerLeft), WORLDPOINT.getCPtr(UpperRight), iSpace, SWIGTYPE_p_f_p_void_HDC_devpoint_devpoint_worldpoint_worldpoint_worldpoint_worldpoint_int_int_p_void__void.getCPtr(pImageProc), pUser);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts a raw IntPtr of the same kind that fdt_AddUserImage returns and forwards it unchanged.
  /// </summary>
  public virtual int fdt_DeleteUserImage(IntPtr hImage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_DeleteUserImage(swigCPtr, hImage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is unwrapped to a function address and arg1 is forwarded as a short; fdt_DelRedrawHook
  /// takes a single short.
  /// </summary>
  public virtual int fdt_SetRedrawHook(SWIGTYPE_p_f_short_short_short_short__int arg0, short arg1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_SetRedrawHook(swigCPtr, SWIGTYPE_p_f_short_short_short_short__int.getCPtr(arg0), arg1);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is the only way a native failure reaches the
  /// caller.
  /// </summary>
  public virtual void fdt_DelRedrawHook(short arg0) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_DelRedrawHook(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg2 goes across as its wrapper's native address, so the native call works on the object
  /// behind that wrapper rather than on a copy.
  /// </summary>
  public virtual int fdt_GetVportExtInfo(short arg0, short arg1, fdt_VPORT_EXT_INFO arg2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_GetVportExtInfo(swigCPtr, arg0, arg1, fdt_VPORT_EXT_INFO.getCPtr(arg2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw address of PrintHook crosses the boundary; fdt_DelPrintHook below takes no
  /// argument at all.
  /// </summary>
  public virtual int fdt_SetPrintHook(SWIGTYPE_p_f_p_PRINTREC__int PrintHook) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_SetPrintHook(swigCPtr, SWIGTYPE_p_f_p_PRINTREC__int.getCPtr(PrintHook));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no arguments or result, and only the pending-exception check follows the native call.
  /// </summary>
  public virtual void fdt_DelPrintHook() {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_DelPrintHook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PrintExtInfo is passed by native address in the same way as the viewport info object in
  /// fdt_GetVportExtInfo.
  /// </summary>
  public virtual int fdt_GetPrintExtInfo(PRINT_EXT_INFO PrintExtInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_GetPrintExtInfo(swigCPtr, PRINT_EXT_INFO.getCPtr(PrintExtInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two doubles go in and two ints come back through out parameters, which the native binding
  /// fills directly.
  /// </summary>
  public virtual int fdt_Vcs2PrinterPnt(double arg0, double arg1, out int arg2, out int arg3) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_Vcs2PrinterPnt(swigCPtr, arg0, arg1, out arg2, out arg3);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments besides the instance pointer and returns the native int unchanged.
  /// </summary>
  public virtual int fdt_GetLastViewportEntId() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_GetLastViewportEntId(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All five arguments are forwarded in order; nSize travels as a uint and is not compared with
  /// the length of any string here.
  /// </summary>
  public virtual int fdt_getconfstringA(string lpAppName, string lpKeyName, string lpDefault, string lpReturnedString, uint nSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfstringA(swigCPtr, lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getconfstringW(string lpAppName, string lpKeyName, string lpDefault, string lpReturnedString, uint nSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfstringW(swigCPtr, lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nDefault is forwarded, and the native int comes back as the result without further handling.
  /// </summary>
  public virtual int fdt_getconfintA(string lpAppName, string lpKeyName, int nDefault) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfintA(swigCPtr, lpAppName, lpKeyName, nDefault);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getconfintW(string lpAppName, string lpKeyName, int nDefault) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfintW(swigCPtr, lpAppName, lpKeyName, nDefault);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same key pair as the readers, with lpString forwarded as the value.
  /// </summary>
  public virtual int fdt_setconfstringA(string lpAppName, string lpKeyName, string lpString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfstringA(swigCPtr, lpAppName, lpKeyName, lpString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setconfstringW(string lpAppName, string lpKeyName, string lpString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfstringW(swigCPtr, lpAppName, lpKeyName, lpString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer counterpart of fdt_setconfstringA: nValue is forwarded as an int.
  /// </summary>
  public virtual int fdt_setconfintA(string lpAppName, string lpKeyName, int nValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfintA(swigCPtr, lpAppName, lpKeyName, nValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setconfintW(string lpAppName, string lpKeyName, int nValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfintW(swigCPtr, lpAppName, lpKeyName, nValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the key and value names and returns the native int.
  /// </summary>
  public virtual int fdt_registry_deleteA(string lpKey, string lpName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_deleteA(swigCPtr, lpKey, lpName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_registry_deleteW(string lpKey, string lpName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_deleteW(swigCPtr, lpKey, lpName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// values goes across as a short; the result is a resbuf wrapper, or null when native code
  /// returns a zero pointer.
  /// </summary>
  public virtual fdt_resbufA fdt_registry_descendentsA(string lpKey, short values) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_descendentsA(swigCPtr, lpKey, values);
    // Mapping a zero pointer to null lets callers test for null instead of holding a wrapper
    // around no memory. The false argument is SWIG's memory-ownership flag, so this wrapper does
    // not claim ownership of the native list.
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    // The wrapper is built before this check, so on a pending exception it is discarded and never
    // returned.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_registry_descendentsW(string lpKey, short values) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_descendentsW(swigCPtr, lpKey, values);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-wrapper result as fdt_registry_descendentsA, keyed by lpKey and lpName.
  /// </summary>
  public virtual fdt_resbufA fdt_registry_readA(string lpKey, string lpName) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_readA(swigCPtr, lpKey, lpName);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_registry_readW(string lpKey, string lpName) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_readW(swigCPtr, lpKey, lpName);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of fdt_registry_readA: three strings go in and a native int comes out.
  /// </summary>
  public virtual int fdt_registry_writeA(string lpKey, string lpName, string lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_writeA(swigCPtr, lpKey, lpName, lpValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_registry_writeW(string lpKey, string lpName, string lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_writeW(swigCPtr, lpKey, lpName, lpValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single path string is forwarded, and the native int is returned unchanged.
  /// </summary>
  public virtual int fdt_file_deleteA(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_deleteA(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_deleteW(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_deleteW(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iAppend is forwarded as a plain int and iSize is filled by the native call through out.
  /// </summary>
  public virtual int fdt_file_copyA(string lpSource, string lpDest, int iAppend, out int iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_copyA(swigCPtr, lpSource, lpDest, iAppend, out iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_copyW(string lpSource, string lpDest, int iAppend, out int iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_copyW(swigCPtr, lpSource, lpDest, iAppend, out iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Source and destination are forwarded in that order.
  /// </summary>
  public virtual int fdt_file_renameA(string lpSource, string lpDest) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_renameA(swigCPtr, lpSource, lpDest);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_renameW(string lpSource, string lpDest) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_renameW(swigCPtr, lpSource, lpDest);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// lpValue is passed as a managed int[] directly, with none of the MarshalUInt64FixedArray
  /// copy-in or copy-back steps used for the ulong[] methods.
  /// </summary>
  public virtual int fdt_file_sizeA(string lpFile, int[] lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_sizeA(swigCPtr, lpFile, lpValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_sizeW(string lpfile, int[] lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_sizeW(swigCPtr, lpfile, lpValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The eight out values arrive in the same order as the fields of the Win32 SYSTEMTIME structure:
  /// year, month, day of week, day of month, hour, minute, second, millisecond.
  /// </summary>
  public virtual int fdt_file_systimeA(string lpFile, out int iYear, out int iMonth, out int iWeekDay, out int iMonthDay, out int iHour, out int iMinute, out int iSecond, out int iMilliSecond) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_systimeA(swigCPtr, lpFile, out iYear, out iMonth, out iWeekDay, out iMonthDay, out iHour, out iMinute, out iSecond, out iMilliSecond);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_systimeW(string lpfile, out int iYear, out int iMonth, out int iWeekDay, out int iMonthDay, out int iHour, out int iMinute, out int iSecond, out int iMilliSecond) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_systimeW(swigCPtr, lpfile, out iYear, out iMonth, out iWeekDay, out iMonthDay, out iHour, out iMinute, out iSecond, out iMilliSecond);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the path and returns the native int.
  /// </summary>
  public virtual int fdt_file_directory_pA(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_directory_pA(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_directory_pW(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_directory_pW(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// lpDirectory, lpFilter and mode are forwarded unchanged, and lpResult is unwrapped to the
  /// address of a resbuf pointer.
  /// </summary>
  public virtual int fdt_directory_filesA(string lpDirectory, string lpFilter, int mode, SWIGTYPE_p_p_fdt_resbufA lpResult) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_directory_filesA(swigCPtr, lpDirectory, lpFilter, mode, SWIGTYPE_p_p_fdt_resbufA.getCPtr(lpResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_directory_filesW(string lpDirectory, string lpFilter, int mode, SWIGTYPE_p_p_fdt_resbufW lpResult) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_directory_filesW(swigCPtr, lpDirectory, lpFilter, mode, SWIGTYPE_p_p_fdt_resbufW.getCPtr(lpResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three filename_ methods share the argument shape of two strings plus an int count, each
  /// forwarded unchanged.
  /// </summary>
  public virtual int fdt_filename_directoryA(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_directoryA(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_directoryW(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_directoryW(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape as fdt_filename_directoryA, routed to its own native entry point.
  /// </summary>
  public virtual int fdt_filename_baseA(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_baseA(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_baseW(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_baseW(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape again, routed to the extension entry point.
  /// </summary>
  public virtual int fdt_filename_extensionA(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_extensionA(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_extensionW(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_extensionW(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Five arguments are forwarded in order; iCount goes across alongside the lpFile string.
  /// </summary>
  public virtual int fdt_filename_mktempA(string lpPattern, string lpDirectory, string lpExt, string lpFile, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_mktempA(swigCPtr, lpPattern, lpDirectory, lpExt, lpFile, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_mktempW(string lpPattern, string lpDirectory, string lpExt, string lpFile, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_mktempW(swigCPtr, lpPattern, lpDirectory, lpExt, lpFile, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dict and object_ each get their own unmanaged copy, and both are read back and freed after the
  /// native call, with dict handled first.
  /// </summary>
  public virtual int fdt_dictionary_addA(ref ulong[] dict, string lpName, ref ulong[] object_) {
      IntPtr marshalArray_dict = Helpers.MarshalUInt64FixedArray(dict);
      // The second block is allocated after the first and still before the try, so the finally is
      // only entered once both copies exist.
      IntPtr marshalArray_object_ = Helpers.MarshalUInt64FixedArray(object_);
      try {
        int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_addA(swigCPtr, marshalArray_dict, lpName, marshalArray_object_);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        // Each array is read back and then freed in turn, so both caller arrays are replaced
        // whether the call returns or throws.
        dict = Helpers.UnMarshalUInt64FixedArray(marshalArray_dict);
        Marshal.FreeCoTaskMem(marshalArray_dict);
        object_ = Helpers.UnMarshalUInt64FixedArray(marshalArray_object_);
        Marshal.FreeCoTaskMem(marshalArray_object_);
      }
  }

  /// <summary>
  /// Same two-array handling as fdt_dictionary_addA, routed to the W native entry point.
  /// </summary>
  public virtual int fdt_dictionary_addW(ref ulong[] dict, string lpName, ref ulong[] object_) {
      IntPtr marshalArray_dict = Helpers.MarshalUInt64FixedArray(dict);
      IntPtr marshalArray_object_ = Helpers.MarshalUInt64FixedArray(object_);
      try {
        int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_addW(swigCPtr, marshalArray_dict, lpName, marshalArray_object_);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        dict = Helpers.UnMarshalUInt64FixedArray(marshalArray_dict);
        Marshal.FreeCoTaskMem(marshalArray_dict);
        object_ = Helpers.UnMarshalUInt64FixedArray(marshalArray_object_);
        Marshal.FreeCoTaskMem(marshalArray_object_);
      }
  }
}

}
