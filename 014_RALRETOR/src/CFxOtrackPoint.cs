/*
 * Wraps a native object tracking point that holds a tracking type and a 3D point, and exposes
 * static queries for the cross size and color drawn at base points and on tracking lines. The
 * ownership flag decides whether Dispose or the finalizer deletes the native object. Each native
 * call is followed by a check that rethrows any exception left pending by native code.
 */
namespace RALRETOR {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class CFxOtrackPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by Dispose before the native delete, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object ();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxOtrackPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxOtrackPoint obj) {
    // Null yields a zero handle, so Set(null) or Assign(null) passes a null native pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxOtrackPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, only an owning wrapper deletes the native object. The handle is then zeroed, so
  /// later calls skip the whole block.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxOtrackPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual CFxOtrackPoint Assign(CFxOtrackPoint otrackPoint) {
    // The result is returned with ownership false, so its wrapper never deletes the object it
    // points at.
    CFxOtrackPoint ret = new CFxOtrackPoint(RALVENORGlobalsPINVOKE.CFxOtrackPoint_Assign(swigCPtr, CFxOtrackPoint.getCPtr(otrackPoint)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Set(CFxOtrackPoint otrackPoint) {
    RALVENORGlobalsPINVOKE.CFxOtrackPoint_Set__SWIG_0(swigCPtr, CFxOtrackPoint.getCPtr(otrackPoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Set(OtrackType type, ODA.Kernel.TD_RootIntegrated.OdGePoint3d point) {
    // type crosses as its int value, so eOtrackLineIntersect is sent as 2.
    RALVENORGlobalsPINVOKE.CFxOtrackPoint_Set__SWIG_1(swigCPtr, (int)type, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OtrackType GetOtrackType() {
    // The cast is unchecked, so a native 0 yields an OtrackType with no named member, because the
    // enum skips 0.
    OtrackType ret = (OtrackType)RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Kernel.TD_RootIntegrated.OdGePoint3d GetPoint() {
    // The returned point wrapper owns its native object and frees it on Dispose or finalization.
    ODA.Kernel.TD_RootIntegrated.OdGePoint3d ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetPoint(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetOtrackBasePointCrossSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackBasePointCrossSize();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOtrackBasePointCrossColor() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackBasePointCrossColor();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The intersection flag goes straight to native code to pick between the two line cases. The
  /// color query below takes the same flag.
  /// </summary>
  public static int GetOtrackLinesCrossSize(bool intersection) {
    int ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackLinesCrossSize(intersection);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOtrackLinesCrossColor(bool intersection) {
    uint ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackLinesCrossColor(intersection);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No member has the value 0: eUndefined is -1 and the two tracking kinds are 1 and 2.
  /// </summary>
  public enum OtrackType {
    eUndefined = -1,
    eSingleOtrackLine = 1,
    eOtrackLineIntersect = 2
  }

}

}
