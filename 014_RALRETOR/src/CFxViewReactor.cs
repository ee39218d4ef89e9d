/*
 * Lets managed code receive a native view's world-to-eye change notification. Construction creates
 * and owns a native reactor. It connects a callback only if a derived class overrides
 * OnWorldToEyeChanged. When native code fires the event, the callback wraps the raw view pointer
 * and calls the override; managed exceptions are handed to native error reporting instead of
 * escaping.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxViewReactor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback given to native code; stays null when no derived override exists.
  /// </summary>
  private SwigDelegateCFxViewReactor_0 swigDelegate0;
  private object locker = new object();

  public enum ReactorEvent {
    eWorldToEyeChanged
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxViewReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxViewReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxViewReactor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxViewReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public delegate void SwigDelegateCFxViewReactor_0(IntPtr pView);

  public virtual void OnWorldToEyeChanged(CFxView pView) {
    // With an override present, the explicit native entry runs the base behaviour without
    // dispatching back to managed code, so an override calling base does not recurse.
    if (SwigDerivedClassHasMethod("OnWorldToEyeChanged", swigMethodTypes0))
      RALVENORGlobalsPINVOKE.CFxViewReactor_OnWorldToEyeChangedSwigExplicitCFxViewReactor(swigCPtr, CFxView.getCPtr(pView));
    else
      RALVENORGlobalsPINVOKE.CFxViewReactor_OnWorldToEyeChanged(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFxViewReactor() : this(RALVENORGlobalsPINVOKE.new_CFxViewReactor(), true) {
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    
    ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Example: a subclass overriding OnWorldToEyeChanged gets a delegate. A plain CFxViewReactor
    // leaves it null, and null is passed to the connect call.
    if (SwigDerivedClassHasMethod("OnWorldToEyeChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxViewReactor_0(SwigDirectorMethodOnWorldToEyeChanged);
    RALVENORGlobalsPINVOKE.CFxViewReactor_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the instance method with exactly these parameter types on the runtime type.
    // IsSubclassOf is false for CFxViewReactor itself, so only a derived declaration counts.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(CFxViewReactor));
  }

  private void SwigDirectorMethodOnWorldToEyeChanged(IntPtr pView) {
    try {
      // A zero pointer becomes null; otherwise the CFxView wrapper is non-owning and never deletes
      // the view.
      OnWorldToEyeChanged((pView == IntPtr.Zero) ? null : new CFxView(pView, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (Exception e) {
        RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CFxView) };
}

}
