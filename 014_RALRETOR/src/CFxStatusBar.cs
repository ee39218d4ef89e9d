/*
 * Wraps a native status bar and forwards progress, label text and coordinate display calls to
 * RALVENORGlobalsPINVOKE along with the held pointer. Progress goes through StartProgressor with a
 * display string, MeterProgress with a position, and StopProgressor. After each native call a
 * pending native exception is checked and rethrown as a managed one. Widgets returned by this
 * class do not own their native objects, so disposing them never deletes the widget. Disposing the
 * bar deletes the native object only when this wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxStatusBar : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxStatusBar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxStatusBar obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxStatusBar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle inside the lock means a repeated Dispose, or the finalizer after Dispose,
  /// does nothing. The native delete runs only while ownership is still held.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxStatusBar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void StartProgressor(CFxString displayString) {
    RALVENORGlobalsPINVOKE.CFxStatusBar_StartProgressor(swigCPtr, CFxString.getCPtr(displayString));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void StopProgressor() {
    RALVENORGlobalsPINVOKE.CFxStatusBar_StopProgressor(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dPos is passed through unchanged; no range is checked on the managed side.
  /// </summary>
  public virtual void MeterProgress(double dPos) {
    RALVENORGlobalsPINVOKE.CFxStatusBar_MeterProgress(swigCPtr, dPos);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetText(bool useLeftLabel) {
    // The returned string owns its native copy, and the caller is responsible for disposing it.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxStatusBar_GetText(swigCPtr, useLeftLabel), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetText(CFxString text, bool useLeftLabel) {
    RALVENORGlobalsPINVOKE.CFxStatusBar_SetText(swigCPtr, CFxString.getCPtr(text), useLeftLabel);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads call separate native entry points. This one also passes pBasePoint, and the
  /// shorter overload leaves it out.
  /// </summary>
  public virtual void RefreshCoords(ODA.Kernel.TD_RootIntegrated.OdGePoint3d point, bool isInsideCommand, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePoint) {
    RALVENORGlobalsPINVOKE.CFxStatusBar_RefreshCoords__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), isInsideCommand, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RefreshCoords(ODA.Kernel.TD_RootIntegrated.OdGePoint3d point, bool isInsideCommand) {
    RALVENORGlobalsPINVOKE.CFxStatusBar_RefreshCoords__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), isInsideCommand);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_CFxWidget GetFxWidget() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxStatusBar_GetFxWidget(swigCPtr);
    // A zero pointer becomes null. Any other pointer gets a non-owning wrapper, so disposing it
    // leaves the native widget alone.
    SWIGTYPE_p_CFxWidget ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxWidget(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IntPtr GetWindowHandle() {
    // The raw handle is returned as is, without a wrapper and without any ownership.
    IntPtr ret = RALVENORGlobalsPINVOKE.CFxStatusBar_GetWindowHandle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxWidget GetSubControl(CFxStatusBar.SubElementId id) {
    // id is passed as its integer value, so eCoords, the only defined member, goes across as 1. A
    // null result means the native side returned no control.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxStatusBar_GetSubControl(swigCPtr, (int)id);
    SWIGTYPE_p_CFxWidget ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxWidget(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum SubElementId {
    eCoords = 1
  }

}

}
