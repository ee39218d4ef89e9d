/*
 * Wraps a native device reactor object so that managed code can both create it and receive its
 * notifications. A handle plus an ownership flag tie each instance to one native object, and
 * Dispose or the finalizer releases it at most once. The parameterless constructor creates the
 * native object, builds a delegate for each notification method a subclass overrides, and
 * registers those delegates with the native side. Native notifications come back through private
 * callbacks that wrap the raw view pointer and call the public virtual method. The public methods
 * forward to native code, and take a separate explicit entry point when a subclass overrides them.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

/// <summary>
/// Subclass and override any of the thirteen notification methods to receive them. Callback wiring
/// happens only in the parameterless constructor, so a wrapper built from an existing pointer
/// registers no callbacks.
/// </summary>
public class CFxDeviceReactor : IDisposable {
  /// <summary>
  /// Native object address; it becomes IntPtr.Zero after disposal, and any later Dispose call then
  /// does nothing. The HandleRef keeps this wrapper reachable for the length of each native call it
  /// is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete, so
  /// a second pass cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates are kept in fields for the object's lifetime. Each one stays null when the matching
  /// method is not overridden.
  /// </summary>
  private SwigDelegateCFxDeviceReactor_0 swigDelegate0;
  private SwigDelegateCFxDeviceReactor_1 swigDelegate1;
  private SwigDelegateCFxDeviceReactor_2 swigDelegate2;
  private SwigDelegateCFxDeviceReactor_3 swigDelegate3;
  private SwigDelegateCFxDeviceReactor_4 swigDelegate4;
  private SwigDelegateCFxDeviceReactor_5 swigDelegate5;
  private SwigDelegateCFxDeviceReactor_6 swigDelegate6;
  private SwigDelegateCFxDeviceReactor_7 swigDelegate7;
  private SwigDelegateCFxDeviceReactor_8 swigDelegate8;
  private SwigDelegateCFxDeviceReactor_9 swigDelegate9;
  private SwigDelegateCFxDeviceReactor_10 swigDelegate10;
  private SwigDelegateCFxDeviceReactor_11 swigDelegate11;
  private SwigDelegateCFxDeviceReactor_12 swigDelegate12;

  /// <summary>
  /// Wraps an existing native pointer without creating an object or connecting callbacks;
  /// cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public CFxDeviceReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxDeviceReactor obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper raising a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxDeviceReactor() {
    // The finalizer passes false, but the cleanup is the same either way, because Dispose(bool)
    // never reads the flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on the instance so that checking the handle and clearing it happen as
    // one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes the native object only if this wrapper owns it; a wrapper built with
          // cMemoryOwn false just drops its handle.
          RALVENORGlobalsPINVOKE.delete_CFxDeviceReactor(swigCPtr);
        }
        // The handle is zeroed whether or not memory was owned, so later calls through this
        // wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void ViewCreated(CFxView pView) {
      // When a subclass overrides this method, native notifications reach the override through the
      // director. A base call from inside that override takes the explicit entry point, which runs
      // this class's native implementation instead of dispatching back to the override. A
      // non-overriding type uses the plain entry point.
      if (SwigDerivedClassHasMethod("ViewCreated", swigMethodTypes0))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewCreatedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewCreated(swigCPtr, CFxView.getCPtr(pView));
      // Native code records a failure instead of throwing across the boundary. This check rethrows
      // it as a managed exception right after the call returns.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void ViewAdded(CFxView pView) {
      // Same dispatch as ViewCreated. A null pView is passed on as a zero pointer.
      if (SwigDerivedClassHasMethod("ViewAdded", swigMethodTypes1))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewAddedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewAdded(swigCPtr, CFxView.getCPtr(pView));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void ViewRemoved(CFxView pView) {
      if (SwigDerivedClassHasMethod("ViewRemoved", swigMethodTypes2))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewRemovedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewRemoved(swigCPtr, CFxView.getCPtr(pView));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void ViewDestroyed(CFxView pView) {
      if (SwigDerivedClassHasMethod("ViewDestroyed", swigMethodTypes3))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewDestroyedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewDestroyed(swigCPtr, CFxView.getCPtr(pView));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void RedrawStarted() {
      // Parameterless notifications use the same override test, keyed on an empty parameter type
      // list.
      if (SwigDerivedClassHasMethod("RedrawStarted", swigMethodTypes4))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawStartedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawStarted(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void RedrawFinished() {
      if (SwigDerivedClassHasMethod("RedrawFinished", swigMethodTypes5))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawFinishedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawFinished(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void RegenStarted() {
      if (SwigDerivedClassHasMethod("RegenStarted", swigMethodTypes6))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenStartedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenStarted(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void RegenFinished() {
      if (SwigDerivedClassHasMethod("RegenFinished", swigMethodTypes7))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenFinishedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenFinished(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void UpdateStarted() {
      if (SwigDerivedClassHasMethod("UpdateStarted", swigMethodTypes8))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateStartedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateStarted(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void UpdateFinished() {
      if (SwigDerivedClassHasMethod("UpdateFinished", swigMethodTypes9))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateFinishedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateFinished(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void ViewModified(CFxView pView) {
      if (SwigDerivedClassHasMethod("ViewModified", swigMethodTypes10))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewModifiedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewModified(swigCPtr, CFxView.getCPtr(pView));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void SizeChanged(int iOverallWidth, int iOverallHeight) {
      // Width and height pass to native code unchanged. No range check is made here, so zero or
      // negative sizes arrive as given.
      if (SwigDerivedClassHasMethod("SizeChanged", swigMethodTypes11))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_SizeChangedSwigExplicitCFxDeviceReactor(swigCPtr, iOverallWidth, iOverallHeight);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_SizeChanged(swigCPtr, iOverallWidth, iOverallHeight);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public virtual void BackgroundChanged() {
      if (SwigDerivedClassHasMethod("BackgroundChanged", swigMethodTypes12))
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_BackgroundChangedSwigExplicitCFxDeviceReactor(swigCPtr);
      else
        RALVENORGlobalsPINVOKE.CFxDeviceReactor_BackgroundChanged(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Passing true makes this wrapper own the new native object, so Dispose deletes it.
  /// </summary>
  public CFxDeviceReactor() : this(RALVENORGlobalsPINVOKE.new_CFxDeviceReactor(), true) {
    // Checked before connecting, so a failed native construction throws before any callbacks are
    // registered.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the registration call needs swigCPtr.
    SwigDirectorConnect();
    // Hold on it's delegates and memory transaction, because unmanaged director can call methods
    ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction memTransaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Reflection on GetType() sees the runtime subclass. Overrides declared there are therefore
    // found, even though this runs inside the base constructor.
    if (SwigDerivedClassHasMethod("ViewCreated", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxDeviceReactor_0(SwigDirectorMethodViewCreated);
    if (SwigDerivedClassHasMethod("ViewAdded", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxDeviceReactor_1(SwigDirectorMethodViewAdded);
    if (SwigDerivedClassHasMethod("ViewRemoved", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxDeviceReactor_2(SwigDirectorMethodViewRemoved);
    if (SwigDerivedClassHasMethod("ViewDestroyed", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxDeviceReactor_3(SwigDirectorMethodViewDestroyed);
    if (SwigDerivedClassHasMethod("RedrawStarted", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxDeviceReactor_4(SwigDirectorMethodRedrawStarted);
    if (SwigDerivedClassHasMethod("RedrawFinished", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxDeviceReactor_5(SwigDirectorMethodRedrawFinished);
    if (SwigDerivedClassHasMethod("RegenStarted", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxDeviceReactor_6(SwigDirectorMethodRegenStarted);
    if (SwigDerivedClassHasMethod("RegenFinished", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxDeviceReactor_7(SwigDirectorMethodRegenFinished);
    if (SwigDerivedClassHasMethod("UpdateStarted", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxDeviceReactor_8(SwigDirectorMethodUpdateStarted);
    if (SwigDerivedClassHasMethod("UpdateFinished", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxDeviceReactor_9(SwigDirectorMethodUpdateFinished);
    if (SwigDerivedClassHasMethod("ViewModified", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxDeviceReactor_10(SwigDirectorMethodViewModified);
    if (SwigDerivedClassHasMethod("SizeChanged", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxDeviceReactor_11(SwigDirectorMethodSizeChanged);
    if (SwigDerivedClassHasMethod("BackgroundChanged", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCFxDeviceReactor_12(SwigDirectorMethodBackgroundChanged);
    // All thirteen slots are passed in a fixed order, with null in each slot whose method is not
    // overridden.
    RALVENORGlobalsPINVOKE.CFxDeviceReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly these parameter types, so an
    // overload with other parameters does not match.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for CFxDeviceReactor itself, so the base class reports no overrides.
    // Example: for class R : CFxDeviceReactor overriding SizeChanged(int, int), the lookup returns
    // R.SizeChanged. Its declaring type R is a subclass, so the result is true. For RedrawStarted,
    // not overridden in R, the declaring type is CFxDeviceReactor and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxDeviceReactor));
    return hasDerivedMethod;
  }

  // Typedef for director method pinvoke delegates defined in the PInvoke module
  public delegate void SwigDelegateCFxDeviceReactor_0(IntPtr pView);
  /// <summary>
  /// Signatures mirror the native callbacks. A view arrives as a raw IntPtr and is wrapped later,
  /// and the size callback takes two ints.
  /// </summary>
  public delegate void SwigDelegateCFxDeviceReactor_1(IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_2(IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_3(IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_4();
  public delegate void SwigDelegateCFxDeviceReactor_5();
  public delegate void SwigDelegateCFxDeviceReactor_6();
  public delegate void SwigDelegateCFxDeviceReactor_7();
  public delegate void SwigDelegateCFxDeviceReactor_8();
  public delegate void SwigDelegateCFxDeviceReactor_9();
  public delegate void SwigDelegateCFxDeviceReactor_10(IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_11(int iOverallWidth, int iOverallHeight);
  public delegate void SwigDelegateCFxDeviceReactor_12();

  /// <summary>
  /// Each array is the parameter list of the method with the same index. Both the dispatch methods
  /// and SwigDirectorConnect use it for the override lookup, so indices must stay aligned with the
  /// delegate numbers.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CFxView) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CFxView) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CFxView) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CFxView) };
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CFxView) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private object locker = new Object();

  // Callback for CFxDeviceReactor::ViewCreated(CFxView* pView)
  private void SwigDirectorMethodViewCreated(IntPtr pView) {
    // Runs when native code invokes the callback. The delegate exists only if ViewCreated is
    // overridden, so the virtual call below reaches the subclass override.
    try {
      // A zero pointer becomes null. Otherwise the view is wrapped with ownership false, so
      // disposing or finalizing this temporary wrapper never deletes the native view.
      ViewCreated((pView == System.IntPtr.Zero) ? null : new CFxView(pView, false));
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::ViewAdded(CFxView* pView)
  private void SwigDirectorMethodViewAdded(IntPtr pView) {
    try {
      // A new wrapper is made on every call, so two notifications for one native view give two
      // distinct CFxView objects.
      ViewAdded((pView == System.IntPtr.Zero) ? null : new CFxView(pView, false));
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::ViewRemoved(CFxView* pView)
  private void SwigDirectorMethodViewRemoved(IntPtr pView) {
    try {
      // The view passed to ViewRemoved is also wrapped fresh here, so a reference comparison with
      // a view saved from ViewAdded will not match.
      ViewRemoved((pView == System.IntPtr.Zero) ? null : new CFxView(pView, false));
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::ViewDestroyed(CFxView* pView)
  private void SwigDirectorMethodViewDestroyed(IntPtr pView) {
    try {
      // Ownership false means disposing this wrapper after ViewDestroyed leaves the native view
      // untouched.
      ViewDestroyed((pView == System.IntPtr.Zero) ? null : new CFxView(pView, false));
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::RedrawStarted()
  private void SwigDirectorMethodRedrawStarted() {
    try {
      // Parameterless callbacks need no conversion and only forward to the virtual method.
      RedrawStarted();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::RedrawFinished()
  private void SwigDirectorMethodRedrawFinished() {
    try {
      // Exceptions from the override are caught in the same order as in the view callbacks.
      RedrawFinished();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::RegenStarted()
  private void SwigDirectorMethodRegenStarted() {
    try {
      // Reached only when RegenStarted is overridden, because SwigDirectorConnect leaves the slot
      // null otherwise.
      RegenStarted();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::RegenFinished()
  private void SwigDirectorMethodRegenFinished() {
    try {
      RegenFinished();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::UpdateStarted()
  private void SwigDirectorMethodUpdateStarted() {
    try {
      // A base.UpdateStarted() call inside the override goes to native code through the explicit
      // entry point chosen in UpdateStarted.
      UpdateStarted();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::UpdateFinished()
  private void SwigDirectorMethodUpdateFinished() {
    try {
      UpdateFinished();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::ViewModified(CFxView* pView)
  private void SwigDirectorMethodViewModified(IntPtr pView) {
    try {
      // ViewModified uses the same pointer-to-wrapper conversion as the other view callbacks.
      ViewModified((pView == System.IntPtr.Zero) ? null : new CFxView(pView, false));
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::SizeChanged(int iOverallWidth, int iOverallHeight)
  private void SwigDirectorMethodSizeChanged(int iOverallWidth, int iOverallHeight) {
    try {
      // The integers arrive by value from native code and go straight to the override; for
      // example, 1024 and 768 stay 1024 and 768.
      SizeChanged(iOverallWidth, iOverallHeight);
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  // Callback for CFxDeviceReactor::BackgroundChanged()
  private void SwigDirectorMethodBackgroundChanged() {
    try {
      // Like the other callbacks, this turns every failure into a call to one of the two native
      // error helpers.
      BackgroundChanged();
    }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (ODA.Kernel.TD_RootIntegrated.OdError swigEx) {
      RALVENORGlobals.throw_native_OdError(swigEx);
      }
    catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

}

}
