/*
 * Wraps a native tracker object behind a managed handle and lets managed subclasses override its
 * seven virtual methods so that native code calls back into them. The parameterless constructor
 * creates and owns the native object. SwigDirectorConnect then uses reflection to see which
 * virtual methods the runtime type overrides, and passes one delegate per override (null for the
 * rest) to the native side. Managed calls to the overridable methods go to the explicit native
 * entry point when a subclass overrides the method, and to the plain entry point otherwise. Native
 * callbacks wrap raw pointers in non-owning wrappers and turn managed exceptions into native
 * errors. After every native call, a pending native exception is rethrown in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxTracker : IDisposable {
  /// <summary>
  /// Native address of the tracker. HandleRef keeps this wrapper reachable for the duration of each
  /// P/Invoke call. It is reset to zero by Dispose, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Each delegate field holds the callback handed to native code for one overridden method, which
  /// keeps the delegate from being collected while native code can still call it. A field stays
  /// null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateCFxTracker_0 swigDelegate0;
  private SwigDelegateCFxTracker_1 swigDelegate1;
  private SwigDelegateCFxTracker_2 swigDelegate2;
  private SwigDelegateCFxTracker_3 swigDelegate3;
  private SwigDelegateCFxTracker_4 swigDelegate4;
  private SwigDelegateCFxTracker_5 swigDelegate5;
  private SwigDelegateCFxTracker_6 swigDelegate6;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxTracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxTracker obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxTracker() {
    // Runs on the finalizer thread and deletes the native object only if this wrapper owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side has already been released, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check-and-clear of the handle atomic, so concurrent Dispose calls cannot
    // delete the same native object twice.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Order matters here. The native object is created and owned, a creation failure throws before
  /// any callbacks are wired, and only then are the overrides connected. The instance is then
  /// passed to DelegateHolder.
  /// </summary>
  public CFxTracker() : this(RALVENORGlobalsPINVOKE.new_CFxTracker(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<CFxTracker>(this);
    global::ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Always calls the single native Update entry, with no override check. Unlike DrawDDTracker, it
  /// does not choose between two native entry points.
  /// </summary>
  public virtual void Update(CFxTrackerContext pContext, CFxHitTestInfo pHitTestInfo) {
    RALVENORGlobalsPINVOKE.CFxTracker_Update(swigCPtr, CFxTrackerContext.getCPtr(pContext), CFxHitTestInfo.getCPtr(pHitTestInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawTracker(CFxTrackerContext pContext, CFxHitTestInfo pHitTestInfo) {
    RALVENORGlobalsPINVOKE.CFxTracker_DrawTracker(swigCPtr, CFxTrackerContext.getCPtr(pContext), CFxHitTestInfo.getCPtr(pHitTestInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawDDTracker(CFxTrackerContext pContext, CFxHitTestInfo pHitTestInfo) {
    // When the runtime type overrides DrawDDTracker, the explicit entry point is called. Otherwise
    // the plain native method is called.
    if (SwigDerivedClassHasMethod("DrawDDTracker", swigMethodTypes2)) RALVENORGlobalsPINVOKE.CFxTracker_DrawDDTrackerSwigExplicitCFxTracker(swigCPtr, CFxTrackerContext.getCPtr(pContext), CFxHitTestInfo.getCPtr(pHitTestInfo)); else RALVENORGlobalsPINVOKE.CFxTracker_DrawDDTracker(swigCPtr, CFxTrackerContext.getCPtr(pContext), CFxHitTestInfo.getCPtr(pHitTestInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetName() {
    // The returned native string is wrapped with ownership false, so disposing the CFxString never
    // frees the native string.
    CFxString ret = new CFxString((SwigDerivedClassHasMethod("GetName", swigMethodTypes3) ? RALVENORGlobalsPINVOKE.CFxTracker_GetNameSwigExplicitCFxTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxTracker_GetName(swigCPtr)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsEager(CFxHitTestInfo pHitTestInfo) {
    // Picks the explicit or the plain native IsEager in the same way as DrawDDTracker and returns
    // the native result unchanged.
    bool ret = (SwigDerivedClassHasMethod("IsEager", swigMethodTypes4) ? RALVENORGlobalsPINVOKE.CFxTracker_IsEagerSwigExplicitCFxTracker(swigCPtr, CFxHitTestInfo.getCPtr(pHitTestInfo)) : RALVENORGlobalsPINVOKE.CFxTracker_IsEager(swigCPtr, CFxHitTestInfo.getCPtr(pHitTestInfo)));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool DoAction(CFxHitTestInfo pHitTestInfo) {
    bool ret = (SwigDerivedClassHasMethod("DoAction", swigMethodTypes5) ? RALVENORGlobalsPINVOKE.CFxTracker_DoActionSwigExplicitCFxTracker(swigCPtr, CFxHitTestInfo.getCPtr(pHitTestInfo)) : RALVENORGlobalsPINVOKE.CFxTracker_DoAction(swigCPtr, CFxHitTestInfo.getCPtr(pHitTestInfo)));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void OnMainSelectionSetChanged(CFxHitTestInfo pHitTestInfo) {
    if (SwigDerivedClassHasMethod("OnMainSelectionSetChanged", swigMethodTypes6)) RALVENORGlobalsPINVOKE.CFxTracker_OnMainSelectionSetChangedSwigExplicitCFxTracker(swigCPtr, CFxHitTestInfo.getCPtr(pHitTestInfo)); else RALVENORGlobalsPINVOKE.CFxTracker_OnMainSelectionSetChanged(swigCPtr, CFxHitTestInfo.getCPtr(pHitTestInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every read and write goes straight to the native field, so the value always reflects native
  /// state and is never cached here.
  /// </summary>
  public bool m_bAdded {
    set {
      RALVENORGlobalsPINVOKE.CFxTracker_m_bAdded_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      bool ret = RALVENORGlobalsPINVOKE.CFxTracker_m_bAdded_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Runs once from the constructor. The reflection checks use the runtime type, so only overrides
  /// in subclasses get delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Update", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxTracker_0(SwigDirectorMethodUpdate);
    if (SwigDerivedClassHasMethod("DrawTracker", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxTracker_1(SwigDirectorMethodDrawTracker);
    if (SwigDerivedClassHasMethod("DrawDDTracker", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxTracker_2(SwigDirectorMethodDrawDDTracker);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxTracker_3(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("IsEager", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxTracker_4(SwigDirectorMethodIsEager);
    if (SwigDerivedClassHasMethod("DoAction", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxTracker_5(SwigDirectorMethodDoAction);
    if (SwigDerivedClassHasMethod("OnMainSelectionSetChanged", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxTracker_6(SwigDirectorMethodOnMainSelectionSetChanged);
    // All seven slots are passed in a fixed order that matches the delegate numbering, including
    // the null ones.
    RALVENORGlobalsPINVOKE.CFxTracker_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type. For example, if
  /// MyTracker : CFxTracker overrides IsEager, the lookup returns MyTracker.IsEager and
  /// IsSubclassOf gives true. On a plain CFxTracker the declaring type is CFxTracker itself, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxTracker));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. Zero pointers become null arguments, and other pointers become
  /// non-owning wrappers. Exceptions from the override are caught here so they do not cross into
  /// native frames. Errors of the Oda error types are passed to throw_native_OdError, and any other
  /// exception is passed as its text.
  /// </summary>
  private void SwigDirectorMethodUpdate(IntPtr pContext, IntPtr pHitTestInfo) {
    try {
      Update((pContext == IntPtr.Zero) ? null : new CFxTrackerContext(pContext, false), (pHitTestInfo == IntPtr.Zero) ? null : new CFxHitTestInfo(pHitTestInfo, false));
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same conversion and exception mapping as the Update callback, dispatching to DrawTracker.
  /// </summary>
  private void SwigDirectorMethodDrawTracker(IntPtr pContext, IntPtr pHitTestInfo) {
    try {
      DrawTracker((pContext == IntPtr.Zero) ? null : new CFxTrackerContext(pContext, false), (pHitTestInfo == IntPtr.Zero) ? null : new CFxHitTestInfo(pHitTestInfo, false));
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same conversion and exception mapping, dispatching to DrawDDTracker.
  /// </summary>
  private void SwigDirectorMethodDrawDDTracker(IntPtr pContext, IntPtr pHitTestInfo) {
    try {
      DrawDDTracker((pContext == IntPtr.Zero) ? null : new CFxTrackerContext(pContext, false), (pHitTestInfo == IntPtr.Zero) ? null : new CFxHitTestInfo(pHitTestInfo, false));
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }
  }

  private IntPtr SwigDirectorMethodGetName() {
    try {
      // Hands native code the raw handle of the CFxString returned by the override.
      return CFxString.getCPtr(GetName()).Handle;
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); throw; }
  }

  private bool SwigDirectorMethodIsEager(IntPtr pHitTestInfo) {
    try {
      // A zero pointer reaches the override as null, so overrides must accept a null hit-test
      // argument.
      return IsEager((pHitTestInfo == IntPtr.Zero) ? null : new CFxHitTestInfo(pHitTestInfo, false));
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); throw; }
  }

  private bool SwigDirectorMethodDoAction(IntPtr pHitTestInfo) {
    try {
      // Same pattern as IsEager. The override's bool is returned to native code as is.
      return DoAction((pHitTestInfo == IntPtr.Zero) ? null : new CFxHitTestInfo(pHitTestInfo, false));
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); throw; }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); throw; }
  }

  private void SwigDirectorMethodOnMainSelectionSetChanged(IntPtr pHitTestInfo) {
    try {
      // Same non-owning wrapping and exception mapping as the other void callbacks.
      OnMainSelectionSetChanged((pHitTestInfo == IntPtr.Zero) ? null : new CFxHitTestInfo(pHitTestInfo, false));
    }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (global::ODA.Kernel.TD_RootIntegrated.OdError e) { RALVENORGlobals.throw_native_OdError(e); }
    catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The delegate signatures mirror the callback methods, with each object argument passed as
  /// IntPtr. The number in each name is the slot index used in director_connect.
  /// </summary>
  public delegate void SwigDelegateCFxTracker_0(IntPtr pContext, IntPtr pHitTestInfo);
  public delegate void SwigDelegateCFxTracker_1(IntPtr pContext, IntPtr pHitTestInfo);
  public delegate void SwigDelegateCFxTracker_2(IntPtr pContext, IntPtr pHitTestInfo);
  public delegate IntPtr SwigDelegateCFxTracker_3();
  public delegate bool SwigDelegateCFxTracker_4(IntPtr pHitTestInfo);
  public delegate bool SwigDelegateCFxTracker_5(IntPtr pHitTestInfo);
  public delegate void SwigDelegateCFxTracker_6(IntPtr pHitTestInfo);

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick the right overload. The index
  /// of each array matches its delegate index.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(CFxTrackerContext), typeof(CFxHitTestInfo) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(CFxTrackerContext), typeof(CFxHitTestInfo) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(CFxTrackerContext), typeof(CFxHitTestInfo) };
  /// <summary>
  /// An empty array matches only the parameterless GetName.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(CFxHitTestInfo) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(CFxHitTestInfo) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(CFxHitTestInfo) };
}

}
