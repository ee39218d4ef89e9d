/*
 * Wraps a native input-tracker object in a managed class whose virtual methods can be overridden
 * from C#. Each virtual method forwards to a native entry point in RALVENORGlobalsPINVOKE, then
 * rethrows any error the native side left pending. Going the other way, the parameterless
 * constructor builds one delegate per method that the runtime type overrides and hands them to the
 * native object. Native calls then come back through the private SwigDirectorMethod bridges into
 * the managed override. swigCPtr and swigCMemOwn tie the wrapper to its native instance and decide
 * whether Dispose deletes it.
 */
using RALRETOR;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using ODA.Kernel.TD_RootIntegrated;

namespace RALRETOR {
public class CFxEdInputTracker : global::System.IDisposable {
  /// <summary>
  /// Address of the native instance; the HandleRef also keeps this wrapper reachable while a
  /// P/Invoke call that receives it is running. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the parameterless constructor passes
  /// true, and Dispose clears the flag before deleting so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// These delegate fields keep the callbacks given to native code reachable by the garbage
  /// collector for the wrapper's lifetime; each stays null when the runtime type does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateCFxEdInputTracker_0 swigDelegate0;
  private SwigDelegateCFxEdInputTracker_1 swigDelegate1;
  private SwigDelegateCFxEdInputTracker_2 swigDelegate2;
  private SwigDelegateCFxEdInputTracker_3 swigDelegate3;
  private SwigDelegateCFxEdInputTracker_4 swigDelegate4;
  private SwigDelegateCFxEdInputTracker_5 swigDelegate5;
  private SwigDelegateCFxEdInputTracker_6 swigDelegate6;
  private SwigDelegateCFxEdInputTracker_7 swigDelegate7;
  private SwigDelegateCFxEdInputTracker_8 swigDelegate8;
  private SwigDelegateCFxEdInputTracker_9 swigDelegate9;
  private SwigDelegateCFxEdInputTracker_10 swigDelegate10;
  private SwigDelegateCFxEdInputTracker_11 swigDelegate11;
  private SwigDelegateCFxEdInputTracker_12 swigDelegate12;
  private SwigDelegateCFxEdInputTracker_13 swigDelegate13;
   private object locker = new object();
 
  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// later deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxEdInputTracker(global::System.IntPtr cPtr, bool cMemoryOwn) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

    /// <summary>
    /// Maps null to a zero handle, so a null wrapper reaches native code as a null pointer instead
    /// of failing on member access.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxEdInputTracker obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it releases
  /// the native object but touches no managed state.
  /// </summary>
  ~CFxEdInputTracker() {
    Dispose(false);
  }
 
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }
 
  /// <summary>
  /// Locks on the instance so two Dispose calls cannot both delete. A non-owning wrapper only drops
  /// its pointer; an owning one clears swigCMemOwn before deleting, and either way the zeroed
  /// handle makes later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxEdInputTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper and rethrows any construction error before
  /// wiring callbacks. SwigDirectorConnect runs after the chained constructor because it needs
  /// swigCPtr set; the instance is then passed to DelegateHolder.
  /// </summary>
  public CFxEdInputTracker() : this(RALVENORGlobalsPINVOKE.new_CFxEdInputTracker(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      ODA.Kernel.TD_RootIntegrated.MemoryTransaction mtr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  } 

  /// <summary>
  /// When the runtime type overrides this method, the explicit native entry is called, so a base
  /// call from the override runs the native base implementation instead of dispatching back through
  /// the callback into the override again.
  /// </summary>
  public virtual bool IsDrawInAllViewports() {
    bool returnValue = (SwigDerivedClassHasMethod("IsDrawInAllViewports", swigMethodTypes0)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_IsDrawInAllViewportsSwigExplicitCFxEdInputTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_IsDrawInAllViewports(swigCPtr);
    // Native errors are recorded as pending instead of being thrown across the boundary; this
    // check raises them as a managed exception once the call has returned.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Passes the traits object's native pointer, or zero for null via getCPtr, and returns the
  /// native result unchanged.
  /// </summary>
  public virtual uint subSetAttributes(OdGiDrawableTraits pTraits) {
    uint returnValue = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes1)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_subSetAttributesSwigExplicitCFxEdInputTracker(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits)) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual dispatch as IsDrawInAllViewports, with the world-draw
  /// context passed as its native pointer.
  /// </summary>
  public virtual bool subWorldDraw(OdGiWorldDraw pWorldDraw) {
    bool returnValue = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes2)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_subWorldDrawSwigExplicitCFxEdInputTracker(swigCPtr, OdGiWorldDraw.getCPtr(pWorldDraw)) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWorldDraw));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// The point goes to native code as a pointer to the wrapper's native storage; setValueFinal
  /// below has the same shape.
  /// </summary>
  public virtual void setValue(OdGePoint3d value) {
    if (SwigDerivedClassHasMethod("setValue", swigMethodTypes3)) RALVENORGlobalsPINVOKE.CFxEdInputTracker_setValueSwigExplicitCFxEdInputTracker(swigCPtr, OdGePoint3d.getCPtr(value)); else RALVENORGlobalsPINVOKE.CFxEdInputTracker_setValue(swigCPtr, OdGePoint3d.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setValueFinal(OdGePoint3d value) {
    if (SwigDerivedClassHasMethod("setValueFinal", swigMethodTypes4)) RALVENORGlobalsPINVOKE.CFxEdInputTracker_setValueFinalSwigExplicitCFxEdInputTracker(swigCPtr, OdGePoint3d.getCPtr(value)); else RALVENORGlobalsPINVOKE.CFxEdInputTracker_setValueFinal(swigCPtr, OdGePoint3d.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null view reaches native code as a zero pointer through CFxView.getCPtr.
  /// </summary>
  public virtual bool IsSuitableForContext(CFxView pFxView) {
    bool returnValue = (SwigDerivedClassHasMethod("IsSuitableForContext", swigMethodTypes5)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_IsSuitableForContextSwigExplicitCFxEdInputTracker(swigCPtr, CFxView.getCPtr(pFxView)) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_IsSuitableForContext(swigCPtr, CFxView.getCPtr(pFxView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// A zero pointer becomes null; any other pointer is wrapped without ownership, so disposing the
  /// returned CFxDocument never deletes the native document.
  /// </summary>
  public virtual CFxDocument  GetFxDocument() {
	 System.IntPtr ptr = (SwigDerivedClassHasMethod("GetFxDocument", swigMethodTypes6)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetFxDocumentSwigExplicitCFxEdInputTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetFxDocument(swigCPtr);
	 CFxDocument returnValue = (ptr == System.IntPtr.Zero) ? null : new CFxDocument(ptr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// The plane is wrapped with ownership set to true, so disposing or finalizing it frees the
  /// native plane, unlike the non-owning wrappers from GetFxDocument and GetName.
  /// </summary>
  public virtual OdGePlane GetWorkingPlane() {
    OdGePlane returnValue = new OdGePlane((SwigDerivedClassHasMethod("GetWorkingPlane", swigMethodTypes7)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetWorkingPlaneSwigExplicitCFxEdInputTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetWorkingPlane(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Forwards the flag as a plain bool; IsPreviewEnabled reads the state back through the same
  /// dispatch.
  /// </summary>
  public virtual void EnablePreview(bool bVal) {
    if (SwigDerivedClassHasMethod("EnablePreview", swigMethodTypes8)) RALVENORGlobalsPINVOKE.CFxEdInputTracker_EnablePreviewSwigExplicitCFxEdInputTracker(swigCPtr, bVal); else RALVENORGlobalsPINVOKE.CFxEdInputTracker_EnablePreview(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsPreviewEnabled() {
    bool returnValue = (SwigDerivedClassHasMethod("IsPreviewEnabled", swigMethodTypes9)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_IsPreviewEnabledSwigExplicitCFxEdInputTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_IsPreviewEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Wrapped with ownership set to false, so the returned CFxString does not delete the native
  /// string when disposed.
  /// </summary>
  public virtual CFxString GetName() {
    CFxString returnValue = new CFxString((SwigDerivedClassHasMethod("GetName", swigMethodTypes10)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetNameSwigExplicitCFxEdInputTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// The native side returns an int that is cast to the enum; C# allows the cast even for values
  /// that match no declared member, so such values pass through.
  /// </summary>
  public virtual CFxViewDrawInfo.DrawDecoration GetDrawDecoration() {
    int returnValue = (SwigDerivedClassHasMethod("GetDrawDecoration", swigMethodTypes11)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetDrawDecorationSwigExplicitCFxEdInputTracker(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_GetDrawDecoration(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxViewDrawInfo.DrawDecoration)returnValue;
  }

  /// <summary>
  /// Protected, so only derived classes call or override it; the int result comes straight from the
  /// native call.
  /// </summary>
  protected virtual int addDrawables(OdGsView pView) {
    int returnValue = (SwigDerivedClassHasMethod("addDrawables", swigMethodTypes12)) ? RALVENORGlobalsPINVOKE.CFxEdInputTracker_addDrawablesSwigExplicitCFxEdInputTracker(swigCPtr, OdGsView.getCPtr(pView)) : RALVENORGlobalsPINVOKE.CFxEdInputTracker_addDrawables(swigCPtr, OdGsView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  protected virtual void removeDrawables(OdGsView pView) {
    if (SwigDerivedClassHasMethod("removeDrawables", swigMethodTypes13)) RALVENORGlobalsPINVOKE.CFxEdInputTracker_removeDrawablesSwigExplicitCFxEdInputTracker(swigCPtr, OdGsView.getCPtr(pView)); else RALVENORGlobalsPINVOKE.CFxEdInputTracker_removeDrawables(swigCPtr, OdGsView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  } 

  /// <summary>
  /// Tests each of the fourteen methods and creates a delegate only for those the runtime type
  /// overrides, e.g. a subclass overriding only setValue gets swigDelegate3 and leaves the other
  /// thirteen null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("IsDrawInAllViewports", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxEdInputTracker_0(SwigDirectorMethodIsDrawInAllViewports);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxEdInputTracker_1(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxEdInputTracker_2(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("setValue", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxEdInputTracker_3(SwigDirectorMethodsetValue);
    if (SwigDerivedClassHasMethod("setValueFinal", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxEdInputTracker_4(SwigDirectorMethodsetValueFinal);
    if (SwigDerivedClassHasMethod("IsSuitableForContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxEdInputTracker_5(SwigDirectorMethodIsSuitableForContext);
    if (SwigDerivedClassHasMethod("GetFxDocument", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxEdInputTracker_6(SwigDirectorMethodGetFxDocument);
    if (SwigDerivedClassHasMethod("GetWorkingPlane", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxEdInputTracker_7(SwigDirectorMethodGetWorkingPlane);
    if (SwigDerivedClassHasMethod("EnablePreview", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxEdInputTracker_8(SwigDirectorMethodEnablePreview);
    if (SwigDerivedClassHasMethod("IsPreviewEnabled", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxEdInputTracker_9(SwigDirectorMethodIsPreviewEnabled);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxEdInputTracker_10(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("GetDrawDecoration", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxEdInputTracker_11(SwigDirectorMethodGetDrawDecoration);
    if (SwigDerivedClassHasMethod("addDrawables", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCFxEdInputTracker_12(SwigDirectorMethodaddDrawables);
    if (SwigDerivedClassHasMethod("removeDrawables", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCFxEdInputTracker_13(SwigDirectorMethodremoveDrawables);
    // All fourteen slots are passed in a fixed order matching the delegate types _0 to _13,
    // including the null ones for methods that are not overridden.
    RALVENORGlobalsPINVOKE.CFxEdInputTracker_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the exact overload on the runtime type with reflection and reports whether its
  /// declaring class is a strict subclass. For a plain CFxEdInputTracker the declaring type is the
  /// class itself, and IsSubclassOf returns false for a type compared with itself. It runs on every
  /// virtual call as well as at connect time.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxEdInputTracker));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge called by native code; it dispatches virtually, so the override runs.
  /// </summary>
  private bool SwigDirectorMethodIsDrawInAllViewports() {
    return IsDrawInAllViewports();
  }

  /// <summary>
  /// Wraps the incoming pointer as a non-owning OdGiDrawableTraits through
  /// Helpers.odrxCreateObjectInternalUniversal, so the override gets a managed object without
  /// taking over the native lifetime.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr pTraits) {
    return subSetAttributes((OdGiDrawableTraits)(Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiDrawableTraits), pTraits, false))
);
  }

  /// <summary>
  /// Same non-owning wrapping as subSetAttributes, here for the world-draw context.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr pWorldDraw) {
    return subWorldDraw((OdGiWorldDraw)(Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiWorldDraw), pWorldDraw, false))
);
  }

  /// <summary>
  /// Wraps the native point without ownership, then sends any managed exception from the override
  /// to RALVENORGlobals. OdError-family errors go through throw_native_OdError; any other exception
  /// goes to throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodsetValue(global::System.IntPtr value) {
      try { setValue(new OdGePoint3d(value, false)); } catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); } catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }     
  }

  /// <summary>
  /// Same wrapping and exception conversion as the setValue bridge.
  /// </summary>
  private void SwigDirectorMethodsetValueFinal(global::System.IntPtr value) {
      try { setValueFinal(new OdGePoint3d(value, false)); } catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); } catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }     
  }

  private bool SwigDirectorMethodIsSuitableForContext(global::System.IntPtr pFxView) {
    // A zero pointer from native code reaches the override as null instead of a wrapper around
    // address zero.
    return IsSuitableForContext((pFxView == IntPtr.Zero) ? null : new CFxView(pFxView, false));
  }

  /// <summary>
  /// The lambda lets the catch blocks end in throw; every path of a value-returning lambda must
  /// return or throw, and the rethrow also covers the case where the RALVENORGlobals call returns.
  /// A null document comes back as a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodGetFxDocument() {
      return new Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ptr = CFxDocument.getCPtr(GetFxDocument()); return ptr.Handle; } 
          catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); throw; } })();
  }

  /// <summary>
  /// Returns the native address held by the managed plane that the override produced, using the
  /// same exception conversion as GetFxDocument.
  /// </summary>
  private IntPtr SwigDirectorMethodGetWorkingPlane() {
      return new Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ptr = ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(GetWorkingPlane()); return ptr.Handle; } 
          catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); throw; } })();
  }

  /// <summary>
  /// A void bridge, so catch blocks need no rethrow; any exception from the override goes to
  /// RALVENORGlobals, as in the setValue bridge.
  /// </summary>
  private void SwigDirectorMethodEnablePreview(bool bVal) {
      try { EnablePreview(bVal); } catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); } catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }     
  }

  private bool SwigDirectorMethodIsPreviewEnabled() {
    return IsPreviewEnabled();
  }

  /// <summary>
  /// Hands back the native address inside the CFxString returned by the override, with the same
  /// catch-and-rethrow handling.
  /// </summary>
  private IntPtr SwigDirectorMethodGetName() {
      return new Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ptr = CFxString.getCPtr(GetName()); return ptr.Handle; } 
          catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); throw; } 
          catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); throw; } })();
  }

  /// <summary>
  /// Converts the enum back to the int the native signature expects.
  /// </summary>
  private int SwigDirectorMethodGetDrawDecoration() {
    return (int)GetDrawDecoration();
  }

  /// <summary>
  /// Wraps the view as a non-owning OdGsView and returns the override's int to native code.
  /// </summary>
  private int SwigDirectorMethodaddDrawables(global::System.IntPtr pView) {
    return addDrawables((OdGsView)(Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGsView), pView, false))
);
  }

  /// <summary>
  /// Same non-owning view wrapping as addDrawables, with exceptions converted for native code as in
  /// the other void bridges.
  /// </summary>
  private void SwigDirectorMethodremoveDrawables(global::System.IntPtr pView) {
      try { removeDrawables((OdGsView)(Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGsView), pView, false))
); } catch (OdEdEmptyInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdEdOtherInput e) { RALVENORGlobals.throw_native_OdError(e); } catch (OdError e) { RALVENORGlobals.throw_native_OdError(e); } catch (Exception e) { RALVENORGlobals.throw_native_exception_string(e.ToString()); }     
  }

  /// <summary>
  /// Native-facing signatures: wrapped objects cross as IntPtr, and the enum crosses as int,
  /// matching the private bridge methods one by one.
  /// </summary>
  public delegate bool SwigDelegateCFxEdInputTracker_0();
  public delegate uint SwigDelegateCFxEdInputTracker_1(global::System.IntPtr pTraits);
  public delegate bool SwigDelegateCFxEdInputTracker_2(global::System.IntPtr pWorldDraw);
  public delegate void SwigDelegateCFxEdInputTracker_3(global::System.IntPtr value);
  public delegate void SwigDelegateCFxEdInputTracker_4(global::System.IntPtr value);
  public delegate bool SwigDelegateCFxEdInputTracker_5(global::System.IntPtr pFxView);
  public delegate global::System.IntPtr SwigDelegateCFxEdInputTracker_6();
  public delegate global::System.IntPtr SwigDelegateCFxEdInputTracker_7();
  public delegate void SwigDelegateCFxEdInputTracker_8(bool bVal);
  public delegate bool SwigDelegateCFxEdInputTracker_9();
  public delegate global::System.IntPtr SwigDelegateCFxEdInputTracker_10();
  public delegate int SwigDelegateCFxEdInputTracker_11();
  public delegate int SwigDelegateCFxEdInputTracker_12(global::System.IntPtr pView);
  public delegate void SwigDelegateCFxEdInputTracker_13(global::System.IntPtr pView);

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod needs to pick the exact overload; an empty
  /// array selects the parameterless one, and index n serves method n in SwigDirectorConnect.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdGePoint3d) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdGePoint3d) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(CFxView) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdGsView) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdGsView) };
}

}
