/*
 * Wraps a native grip-points protocol-extension object derived from OdDbGripPointsPE, along with
 * static helpers for runtime class lookup, casting, creation and object-snap points. Each call
 * forwards handles to RALVENORGlobalsPINVOKE and rethrows any pending native exception afterwards.
 * The wrapper keeps two views of one native object: the base class holds the upcast pointer and
 * this class holds its own swigCPtr. Dispose clears the derived pointer first and then hands off
 * to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxGripPointsPE : ODA.Drawings.TD_DbCoreIntegrated.OdDbGripPointsPE {
  /// <summary>
  /// Pointer as this derived type; the base class stores the upcast form.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The upcast pointer goes to the base constructor with the same ownership flag. swigCPtr keeps
  /// the derived pointer that this class's instance calls use.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxGripPointsPE(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxGripPointsPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxGripPointsPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When owned, deletes through the derived delete entry point and clears the inherited ownership
  /// flag first. base.Dispose then runs inside the same lock, whether or not a handle was still
  /// set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxGripPointsPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a smart-pointer wrapper that owns its native result (true).
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t(RALVENORGlobalsPINVOKE.CFxGripPointsPE_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX wrap their results without ownership, so disposing the returned OdRxClass
  /// or OdRxObject does not free the native object.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxGripPointsPE_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxGripPointsPE_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = (ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxGripPointsPE_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it as an owning smart pointer.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t(RALVENORGlobalsPINVOKE.CFxGripPointsPE_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// osnapMode is sent as its int value and snapPoints as a raw Handle. The OdResult comes back as
  /// an int that is cast to the enum.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdResult getOsnapPoints(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, ODA.Kernel.TD_RootIntegrated.OsnapMode osnapMode, IntPtr gsSelectionMark, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, ODA.Kernel.TD_RootIntegrated.OdGePoint3d lastPoint, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d xWorldToEye, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray snapPoints, bool abortAllowed) {
    ODA.Kernel.TD_RootIntegrated.OdResult ret = (ODA.Kernel.TD_RootIntegrated.OdResult)RALVENORGlobalsPINVOKE.CFxGripPointsPE_getOsnapPoints(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), (int)osnapMode, gsSelectionMark, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(lastPoint), ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xWorldToEye), ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(snapPoints).Handle, abortAllowed);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance call on swigCPtr; a disposed wrapper passes a zero handle.
  /// </summary>
  public virtual int getObjectCount() {
    int ret = RALVENORGlobalsPINVOKE.CFxGripPointsPE_getObjectCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
