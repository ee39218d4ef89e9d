/*
 * Wraps a native units formatter so managed code can turn integers, reals, points, angles,
 * orientations, colors, result buffers and names into text and back, and can move points between
 * UCS and WCS. Each instance method sends its arguments to a matching RALVENORGlobalsPINVOKE entry
 * point along with the native handle in swigCPtr. It then checks the pending-exception slot and
 * rethrows before returning the native int. Results come back through argument objects or out
 * parameters rather than return values, so callers must create the target CFxString, point or
 * matrix first. The handle set by the constructor is used by every call until Dispose replaces it
 * with a zero handle.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbUnitsFormatter but keeps its own handle to the native object, separate from the
/// upcast handle given to the base constructor, so the calls declared here reach the derived native
/// type.
/// </summary>
public class CFxUnitsFormatter : ODA.Drawings.TD_DbCoreIntegrated.OdDbUnitsFormatter {
  /// <summary>
  /// Releases the native object at most once: the ownership flag is cleared before the delete call,
  /// so a second Dispose on the same instance finds nothing to delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the instance itself, so concurrent disposals run one after another, and any other
    // code that locks this object also blocks disposal.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. One built with cMemoryOwn false leaves the native object
        // alone but still drops its handle below.
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxUnitsFormatter(swigCPtr);
        }
        // After this, any method called on a disposed instance passes a zero handle to the native
        // side, and getCPtr also returns that zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a native object was held, so the base wrapper always gets the chance
      // to release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Pointer to the native derived object; the constructor sets it and only Dispose replaces it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// StringToPoint receives this as a plain int through a cast, so these numeric values are what
  /// actually crosses to the native side.
  /// </summary>
  public enum Flags {
    eNone = 0,
      eRelativeUnit = 1
  }

  /// <summary>
  /// Only the native handle of pDatabase is passed, not the managed wrapper. GetFxDatabase reads no
  /// managed field, so it reports whatever the native side holds.
  /// </summary>
  public void SetFxDatabase(CFxDatabase pDatabase) {
    RALVENORGlobalsPINVOKE.CFxUnitsFormatter_SetFxDatabase(swigCPtr, CFxDatabase.getCPtr(pDatabase));
    // Every method shares this check: an exception recorded during the native call is retrieved
    // and thrown here, after the call has returned, so the int result is never seen by the caller
    // in that case.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFxDatabase GetFxDatabase() {
    // The helper turns the raw pointer into a managed object of the requested type. The cast
    // throws InvalidCastException if that object is not a CFxDatabase, and it passes a null result
    // through unchanged.
    CFxDatabase ret = (CFxDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabase),RALVENORGlobalsPINVOKE.CFxUnitsFormatter_GetFxDatabase(swigCPtr), false);
    // The pending check comes after the wrapper is built, so on a native error the wrapper from
    // the previous line is dropped rather than returned.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strResult is passed by its native handle, not returned, so the caller must create it
  /// beforehand. The int is the native status, handed back unchanged when nothing is pending.
  /// </summary>
  public virtual int IntToString(CFxString strResult, int iValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_IntToString(swigCPtr, CFxString.getCPtr(strResult), iValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iResult is an out parameter marshalled straight from the native call. If the pending check
  /// throws, the caller never gets to read it.
  /// </summary>
  public virtual int StringToInt(out int iResult, CFxString strValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToInt(swigCPtr, out iResult, CFxString.getCPtr(strValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Longest RealToString form. Each shorter overload below calls its own native entry point
  /// instead of delegating here, so overriding this one in a subclass leaves the others unchanged.
  /// </summary>
  public virtual int RealToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int RealToString(CFxString strResult, double dValue, int iUnit, int iPrecision) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int RealToString(CFxString strResult, double dValue, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest form: only the value goes across, and unit, precision and dimzin are whatever this
  /// native entry point uses on its own.
  /// </summary>
  public virtual int RealToString(CFxString strResult, double dValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), dValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bNoDistance and bAllowArchitectural are forwarded as given. The next two overloads drop them
  /// from right to left, each on a separate entry point.
  /// </summary>
  public virtual int StringToReal(out double pResult, CFxString strValue, bool bNoDistance, bool bAllowArchitectural) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToReal__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(strValue), bNoDistance, bAllowArchitectural);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToReal(out double pResult, CFxString strValue, bool bNoDistance) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToReal__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(strValue), bNoDistance);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToReal(out double pResult, CFxString strValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToReal__SWIG_2(swigCPtr, out pResult, CFxString.getCPtr(strValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point formatting comes in two families of five overloads, one for OdGePoint3d and one for
  /// OdGePoint2d. Each family drops trailing arguments from seperator back to toPolar, and every
  /// overload maps to its own numbered native entry point.
  /// </summary>
  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValue, bool toPolar, int iUnit, int iPrecision, char seperator) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValue), toPolar, iUnit, iPrecision, seperator);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValue, bool toPolar, int iUnit, int iPrecision) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValue), toPolar, iUnit, iPrecision);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValue, bool toPolar, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValue), toPolar, iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValue, bool toPolar) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValue), toPolar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_4(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 2D family mirrors the 3D one above argument for argument; only the point type and the
  /// native entry numbers differ.
  /// </summary>
  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint2d ptValue, bool toPolar, int iUnit, int iPrecision, char seperator) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_5(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptValue), toPolar, iUnit, iPrecision, seperator);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint2d ptValue, bool toPolar, int iUnit, int iPrecision) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_6(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptValue), toPolar, iUnit, iPrecision);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint2d ptValue, bool toPolar, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_7(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptValue), toPolar, iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint2d ptValue, bool toPolar) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_8(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptValue), toPolar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int PointToString(CFxString strResult, ODA.Kernel.TD_RootIntegrated.OdGePoint2d ptValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_9(swigCPtr, CFxString.getCPtr(strResult), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// geResultWCS is the target passed by native handle and strValueUCS is the text. pLastPointWCS
  /// appears only in this overload.
  /// </summary>
  public virtual int StringToPoint(ODA.Kernel.TD_RootIntegrated.OdGePoint3d geResultWCS, CFxString strValueUCS, CFxUnitsFormatter.Flags pUnitFlags, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pLastPointWCS) {
    // The Flags value is cast to int, so combined or undefined enum values reach the native side
    // as their raw number; for example, (Flags)3 arrives as 3.
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToPoint__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(geResultWCS), CFxString.getCPtr(strValueUCS), (int)pUnitFlags, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pLastPointWCS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToPoint(ODA.Kernel.TD_RootIntegrated.OdGePoint3d geResultWCS, CFxString strValueUCS, CFxUnitsFormatter.Flags pUnitFlags) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToPoint__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(geResultWCS), CFxString.getCPtr(strValueUCS), (int)pUnitFlags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToPoint(ODA.Kernel.TD_RootIntegrated.OdGePoint3d geResultWCS, CFxString strValueUCS) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToPoint__SWIG_2(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(geResultWCS), CFxString.getCPtr(strValueUCS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ignoreANGBASE is the only extra argument over the five-argument form. The shorter overloads
  /// drop dimzin, iPrecision and iUnit in turn.
  /// </summary>
  public virtual int AngleToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin, bool ignoreANGBASE) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin, ignoreANGBASE);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int AngleToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int AngleToString(CFxString strResult, double dValue, int iUnit, int iPrecision) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int AngleToString(CFxString strResult, double dValue, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int AngleToString(CFxString strResult, double dValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_4(swigCPtr, CFxString.getCPtr(strResult), dValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overloads above, this one takes each setting explicitly. C# tells it apart by
  /// argument count, so a call with eight arguments can only land here.
  /// </summary>
  public virtual int AngleToString(CFxString strResult, double dValue, int iUNITMODE, int iAUPREC, int iDIMZIN, int iAUNITS, int iANGDIR, double dANGBASE) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_5(swigCPtr, CFxString.getCPtr(strResult), dValue, iUNITMODE, iAUPREC, iDIMZIN, iAUNITS, iANGDIR, dANGBASE);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isNegative and ignoreANGBASE are forwarded as given, and the parsed value comes back only
  /// through pResult.
  /// </summary>
  public virtual int StringToAngle(out double pResult, CFxString strValue, int iUnit, bool isNegative, bool ignoreANGBASE) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit, isNegative, ignoreANGBASE);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToAngle(out double pResult, CFxString strValue, int iUnit, bool isNegative) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit, isNegative);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToAngle(out double pResult, CFxString strValue, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_2(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToAngle(out double pResult, CFxString strValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_3(swigCPtr, out pResult, CFxString.getCPtr(strValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit-settings counterpart for parsing, matching the eight-argument AngleToString. Its six
  /// parameters separate it from the five-argument form during overload resolution.
  /// </summary>
  public virtual int StringToAngle(out double pResult, CFxString strValue, int iAUNITS, bool isNegative, int iANGDIR, double dANGBASE) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_4(swigCPtr, out pResult, CFxString.getCPtr(strValue), iAUNITS, isNegative, iANGDIR, dANGBASE);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both points go as native handles, with ptValueWCS as input and ptResultUCS as target. Passing
  /// the same OdGePoint3d for both hands the native side one object in both roles.
  /// </summary>
  public virtual int PointToUCS(ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptResultUCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValueWCS) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToUCS(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptResultUCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValueWCS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opposite direction of PointToUCS, with the same argument order: result first, input second.
  /// </summary>
  public virtual int PointFromUCS(ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptResultWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d ptValueUCS) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointFromUCS(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptResultWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptValueUCS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload shape as AngleToString: four trailing-argument forms plus an explicit-settings
  /// form, each on its own native entry point.
  /// </summary>
  public virtual int OrientToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OrientToString(CFxString strResult, double dValue, int iUnit, int iPrecision) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OrientToString(CFxString strResult, double dValue, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OrientToString(CFxString strResult, double dValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), dValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OrientToString(CFxString strResult, double dValue, int iUNITMODE, int iAUPREC, int iDIMZIN, int iAUNITS, int iANGDIR, double dANGBASE) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_4(swigCPtr, CFxString.getCPtr(strResult), dValue, iUNITMODE, iAUPREC, iDIMZIN, iAUNITS, iANGDIR, dANGBASE);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only three parsing forms exist here, none with the isNegative flag that StringToAngle takes.
  /// </summary>
  public virtual int StringToOrient(out double pResult, CFxString strValue, int iUnit) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToOrient__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToOrient(out double pResult, CFxString strValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToOrient__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(strValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StringToOrient(out double pResult, CFxString strValue, int iAUNITS, int iANGDIR, double dANGBASE) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToOrient__SWIG_2(swigCPtr, out pResult, CFxString.getCPtr(strValue), iAUNITS, iANGDIR, dANGBASE);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iResult is an OdCmColor object, not an int despite its name. It is passed by native handle, so
  /// the caller supplies the instance.
  /// </summary>
  public virtual int StringToColor(ODA.Drawings.TD_DbCoreIntegrated.OdCmColor iResult, CFxString strValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToColor(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdCmColor.getCPtr(iResult), CFxString.getCPtr(strValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pRb goes across by its native handle as input, alongside the target string handle.
  /// </summary>
  public virtual int ResBufToString(CFxString strResult, ODA.Drawings.TD_DbCoreIntegrated.OdResBuf pRb) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_ResBufToString(swigCPtr, CFxString.getCPtr(strResult), ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(pRb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// remainingString is a second CFxString handle passed with the input. The two-argument overload
  /// below calls a separate entry point without it.
  /// </summary>
  public virtual int ReadDouble(out double pResult, CFxString value, CFxString remainingString) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_ReadDouble__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(value), CFxString.getCPtr(remainingString));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int ReadDouble(out double pResult, CFxString value) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_ReadDouble__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no formatter instance and passes no swigCPtr. The array is copied into
  /// unmanaged memory and passed by pointer, and its contents are read back into pRb afterwards.
  /// </summary>
  public static int NameToString(CFxString strResult, ref ulong[] pRb)
  {
      // Allocation happens before the try, so if marshalling throws, the finally block is never
      // entered and nothing is freed.
      IntPtr pRbPtr = ODA.Kernel.TD_RootIntegrated.Helpers.MarshalUInt64FixedArray(pRb);
    try
    {
        // If this call leaves a pending exception, the throw passes through the finally block
        // below. pRb is therefore still refreshed and the memory freed before the exception
        // reaches the caller.
        int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_NameToString(CFxString.getCPtr(strResult), pRbPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
     {
      // Because pRb is ref, this replaces the caller's array reference with whatever the helper
      // reads back, rather than only editing the old array.
      pRb = ODA.Kernel.TD_RootIntegrated.Helpers.UnMarshalUInt64FixedArray(pRbPtr);
      // FreeCoTaskMem is only correct for memory from the COM task allocator, so this line depends
      // on the marshalling helper allocating that way.
      Marshal.FreeCoTaskMem(pRbPtr);
     }
  }

  /// <summary>
  /// Static like NameToString, but the result goes through an opaque SWIGTYPE_p_a_2__uintptr_t
  /// handle instead of a managed array, so no copy-back happens here.
  /// </summary>
  public static int StringToName(SWIGTYPE_p_a_2__uintptr_t pResult, CFxString strValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToName(SWIGTYPE_p_a_2__uintptr_t.getCPtr(pResult), CFxString.getCPtr(strValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ucs2wcs is the target matrix, passed by native handle; the return value is the native status.
  /// </summary>
  public virtual int GetUCS2WCS(ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ucs2wcs) {
    int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_GetUCS2WCS(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(ucs2wcs));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Wraps an existing native pointer. The base receives the pointer converted by
 /// CFxUnitsFormatter_SWIGUpcast, swigCPtr keeps the original, and cMemoryOwn decides whether
 /// Dispose deletes the native object.
 /// </summary>
 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxUnitsFormatter(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxUnitsFormatter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

 /// <summary>
 /// Hides the base getCPtr with new, so callers typed as CFxUnitsFormatter get this class's own
 /// pointer rather than the upcast one. Null yields a zero handle; for example,
 /// getCPtr(null).Handle equals IntPtr.Zero.
 /// </summary>
 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(CFxUnitsFormatter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
