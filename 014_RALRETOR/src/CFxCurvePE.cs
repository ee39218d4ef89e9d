namespace RALRETOR { 
using global::System;
using global::System.Runtime.InteropServices;
using global::ODA.Kernel.TD_RootIntegrated;
using global::ODA.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// <para>Class defines curve protocol extentions
/// The following member functions are undocumented:
/// CFxCurvePE, ~CFxCurvePE,
/// Desc, CreateObject
/// </para>
/// <para>Corresponding native C++ code: <see href="https://docs.opendesign.com/tv/CFxCurvePE.html">CFxCurvePE</see></para>
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public class CFxCurvePE : OdDbCurvePE {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxCurvePE(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxCurvePE_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the upcast pointer while this class keeps the pointer as passed, because
    // the two may differ.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxCurvePE obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance, so concurrent Dispose calls on the same wrapper run one after
    // another.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose cannot delete the
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxCurvePE(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the native work; base.Dispose still runs
        // every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t cast(OdRxObject pObj) {
    // The smart-pointer wrapper is created as owner of its native reference.
    SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t(RALVENORGlobalsPINVOKE.CFxCurvePE_cast(OdRxObject.getCPtr(pObj)), true);
    // Native errors are recorded instead of crossing the boundary; this check rethrows them as
    // managed exceptions and drops the result.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Wrapped without ownership, so the class descriptor stays owned by native code.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), RALVENORGlobalsPINVOKE.CFxCurvePE_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Wrapped without ownership; the descriptor is not released with the returned object.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), RALVENORGlobalsPINVOKE.CFxCurvePE_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Wrapped without ownership, like isA.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), RALVENORGlobalsPINVOKE.CFxCurvePE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t createObject() {
    // Owning smart-pointer wrapper, as in cast.
    SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t(RALVENORGlobalsPINVOKE.CFxCurvePE_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Extends a curve to a destination curve</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getExtensionPoints</c></para>
///</summary>
/// <param name="reserved">
/// <para>
/// Use this parameter, if necessary, to perform advanced
/// customization</para>
/// </param>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurveToExtend">
/// <para>
/// Pointer to the curve to be extended</para>
/// </param>
/// <param name="pBoundaryCurve">
/// <para>
/// Curve to which pCurveToExtend will be extended</para>
/// </param>
/// <param name="results">
/// <para>
/// Extension points (in WCS coordinates)</para>
/// </param>
/// <param name="extendStart">
/// <para>
/// If and only if true, the start of the curve
/// is extended</para>
/// </param>
  public virtual OdResult getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results, bool extendStart, IntPtr reserved) {
    // The results array is passed by raw handle and filled by native code; the caller keeps
    // ownership of the array. reserved is passed through untouched.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getExtensionPoints__SWIG_0(swigCPtr, OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results).Handle, extendStart, reserved);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Extends a curve to a destination curve</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getExtensionPoints</c></para>
///</summary>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurveToExtend">
/// <para>
/// Pointer to the curve to be extended</para>
/// </param>
/// <param name="pBoundaryCurve">
/// <para>
/// Curve to which pCurveToExtend will be extended</para>
/// </param>
/// <param name="results">
/// <para>
/// Extension points (in WCS coordinates)</para>
/// </param>
/// <param name="extendStart">
/// <para>
/// If and only if true, the start of the curve
/// is extended</para>
/// </param>
  public virtual OdResult getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results, bool extendStart) {
    // Same as the overload taking reserved, without it.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getExtensionPoints__SWIG_1(swigCPtr, OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results).Handle, extendStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Extends a curve to a destination curve</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getExtensionPoints</c></para>
///</summary>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurveToExtend">
/// <para>
/// Pointer to the curve to be extended</para>
/// </param>
/// <param name="pBoundaryCurve">
/// <para>
/// Curve to which pCurveToExtend will be extended</para>
/// </param>
/// <param name="results">
/// <para>
/// Extension points (in WCS coordinates)</para>
/// </param>
  public virtual OdResult getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results) {
    // Omits extendStart; which end is extended is decided by the native overload.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getExtensionPoints__SWIG_2(swigCPtr, OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Gets fit points to build filleted corner</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getFilletPoints</c></para>
///</summary>
/// <param name="reserved">
/// <para>
/// Use this parameter, if necessary, to perform advanced
/// customization</para>
/// </param>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurve1">
/// <para>
/// First curve to use in fillet calculation</para>
/// </param>
/// <param name="pCurve2">
/// <para>
/// Second curve to use in fillet calculation</para>
/// </param>
/// <param name="results">
/// <para>
/// Filleted corner control points (in WCS coordinates)</para>
/// </param>
/// <param name="fromStart">
/// <para>
/// If and only if true, the start of
/// <paramref name="pCurve1"/>
/// and
/// <paramref name="pCurve2"/>
/// form the corner for filleting</para>
/// </param>
  public virtual OdResult getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results, bool fromStart, IntPtr reserved) {
    // Same pattern as getExtensionPoints: results is filled by native code and stays owned by the
    // caller.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getFilletPoints__SWIG_0(swigCPtr, OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results).Handle, fromStart, reserved);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Gets fit points to build filleted corner</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getFilletPoints</c></para>
///</summary>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurve1">
/// <para>
/// First curve to use in fillet calculation</para>
/// </param>
/// <param name="pCurve2">
/// <para>
/// Second curve to use in fillet calculation</para>
/// </param>
/// <param name="results">
/// <para>
/// Filleted corner control points (in WCS coordinates)</para>
/// </param>
/// <param name="fromStart">
/// <para>
/// If and only if true, the start of
/// <paramref name="pCurve1"/>
/// and
/// <paramref name="pCurve2"/>
/// form the corner for filleting</para>
/// </param>
  public virtual OdResult getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results, bool fromStart) {
    // Same as the overload taking reserved, without it.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getFilletPoints__SWIG_1(swigCPtr, OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results).Handle, fromStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Gets fit points to build filleted corner</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getFilletPoints</c></para>
///</summary>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurve1">
/// <para>
/// First curve to use in fillet calculation</para>
/// </param>
/// <param name="pCurve2">
/// <para>
/// Second curve to use in fillet calculation</para>
/// </param>
/// <param name="results">
/// <para>
/// Filleted corner control points (in WCS coordinates)</para>
/// </param>
  public virtual OdResult getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results) {
    // Omits fromStart; which ends form the corner is decided by the native overload.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getFilletPoints__SWIG_2(swigCPtr, OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// <para>Gets the general kind of curve for a passed-in curve, if possible, or null, if the curve is already in a general form</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getGeneralCurve</c></para>
///</summary>
/// <param name="reserved">
/// <para>
/// Use this parameter, if necessary, to perform advanced
/// customization</para>
/// </param>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise (for example, if algorithm for a passed-in curve is not implemented in this class).</para>
/// </returns>
/// <param name="pCurve">
/// <para>
/// Pointer to the curve to convert</para>
/// </param>
/// <param name="pGeneralCurve">
/// <para>
/// Pointer to the general form of
/// <paramref name="pCurve"/></para>
/// </param>
/// <param name="fromStart">
/// <para>
/// If and only if true, the origin returned,
/// if any, corresponds to the start of
/// <paramref name="pCurve"/></para>
/// </param>
  public virtual OdResult getGeneralCurve(OdDbCurve pCurve, ref OdDbCurve pGeneralCurve, bool fromStart, IntPtr reserved) {
    // A null reference goes in as a zero pointer; native code may replace the pointer through ref.
    IntPtr cPtr = pGeneralCurve == null ? IntPtr.Zero : OdDbCurve.getCPtr(pGeneralCurve).Handle;
    // Keeps the handle passed in, to tell a newly created object from the one the caller supplied.
    IntPtr intPtr = cPtr;
    try {
    // reserved is passed through untouched.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getGeneralCurve__SWIG_0(swigCPtr, OdDbCurve.getCPtr(pCurve), ref cPtr, fromStart, reserved);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // Runs even when the native call throws, so the caller's reference always matches what
      // native code left in cPtr. A zero result clears the caller's reference, whatever it held
      // before.
      if (cPtr == IntPtr.Zero) pGeneralCurve = null;
      // A wrapper is built only when native code returned a different, non-zero object. If it
      // handed back the same pointer, the caller's existing wrapper is kept as is.
      if (cPtr != IntPtr.Zero && cPtr != intPtr) {
        // With a transaction open, an owning wrapper is registered with it and the returned
        // wrapper does not own the object, so only the transaction releases it. With none open,
        // the returned wrapper owns it. Either way exactly one wrapper holds ownership.
        MemoryTransaction currentMemoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (currentMemoryTransaction != null)
          currentMemoryTransaction.AddObject(Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), cPtr, true));
        pGeneralCurve = Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), cPtr, currentMemoryTransaction == null);
      }
    }
  }

/// <summary>
/// <para>Gets the general kind of curve for a passed-in curve, if possible, or null, if the curve is already in a general form</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getGeneralCurve</c></para>
///</summary>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise (for example, if algorithm for a passed-in curve is not implemented in this class).</para>
/// </returns>
/// <param name="pCurve">
/// <para>
/// Pointer to the curve to convert</para>
/// </param>
/// <param name="pGeneralCurve">
/// <para>
/// Pointer to the general form of
/// <paramref name="pCurve"/></para>
/// </param>
/// <param name="fromStart">
/// <para>
/// If and only if true, the origin returned,
/// if any, corresponds to the start of
/// <paramref name="pCurve"/></para>
/// </param>
  public virtual OdResult getGeneralCurve(OdDbCurve pCurve, ref OdDbCurve pGeneralCurve, bool fromStart) {
    // Same ref and ownership handling as the overload taking reserved.
    IntPtr cPtr = pGeneralCurve == null ? IntPtr.Zero : OdDbCurve.getCPtr(pGeneralCurve).Handle;
    IntPtr intPtr = cPtr;
    try {
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getGeneralCurve__SWIG_1(swigCPtr, OdDbCurve.getCPtr(pCurve), ref cPtr, fromStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // Runs even on an exception; zero clears the caller's reference.
      if (cPtr == IntPtr.Zero) pGeneralCurve = null;
      // Only a new non-zero object is wrapped; an unchanged pointer keeps the caller's wrapper.
      if (cPtr != IntPtr.Zero && cPtr != intPtr) {
        MemoryTransaction currentMemoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (currentMemoryTransaction != null)
          currentMemoryTransaction.AddObject(Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), cPtr, true));
        pGeneralCurve = Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), cPtr, currentMemoryTransaction == null);
      }
    }
  }

/// <summary>
/// <para>Obtains the area for a curve</para>
/// <para>Corresponding C++ class in native code: <c title="">ODCURVEPE::getArea</c></para>
///</summary>
/// <returns>
/// <para>Returns eOk if successful, or an appropriate error code otherwise.</para>
/// </returns>
/// <param name="pCurve">
/// <para>
/// Pointer to the curve for area extraction</para>
/// </param>
/// <param name="area">
/// <para>
/// Returned area value</para>
/// </param>
  public virtual OdResult getArea(OdDbCurve pCurve, out double area) {
    // Only the returned OdResult tells whether area holds a usable value.
    OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getArea(swigCPtr, OdDbCurve.getCPtr(pCurve), out area);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Static version of getExtensionPoints method.</summary>
  public static bool _getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results, bool extendStart) {
    // The static forms need no instance and report plain success or failure, with no OdResult
    // error code.
    bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getExtensionPoints__SWIG_0(OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results).Handle, extendStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Static version of getExtensionPoints method.</summary>
  public static bool _getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results) {
    // Omits extendStart; which end is extended is decided by the native function.
    bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getExtensionPoints__SWIG_1(OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Static version of getFilletPoints method.</summary>
  public static bool _getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results, bool fromStart) {
    bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getFilletPoints__SWIG_0(OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results).Handle, fromStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Static version of getFilletPoints method.</summary>
  public static bool _getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results) {
    // Omits fromStart; which ends form the corner is decided by the native function.
    bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getFilletPoints__SWIG_1(OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Static version of getGeneralCurve method.</summary>
  public static bool _getGeneralCurve(OdDbCurve pCurve, ref OdDbCurve pGeneralCurve, bool fromStart) {
    // Same ref and ownership handling as the instance getGeneralCurve overloads.
    IntPtr cPtr = pGeneralCurve == null ? IntPtr.Zero : OdDbCurve.getCPtr(pGeneralCurve).Handle;
    IntPtr intPtr = cPtr;
    try {
    bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getGeneralCurve(OdDbCurve.getCPtr(pCurve), ref cPtr, fromStart);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // Runs even on an exception; zero clears the caller's reference.
      if (cPtr == IntPtr.Zero) pGeneralCurve = null;
      // Only a new non-zero object is wrapped, with the transaction owning it when one is open.
      if (cPtr != IntPtr.Zero && cPtr != intPtr) {
        MemoryTransaction currentMemoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (currentMemoryTransaction != null)
          currentMemoryTransaction.AddObject(Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), cPtr, true));
        pGeneralCurve = Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), cPtr, currentMemoryTransaction == null);
      }
    }
  }

}

}
