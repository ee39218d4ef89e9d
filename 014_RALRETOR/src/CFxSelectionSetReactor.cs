/*
 * Wraps a native selection-set reactor so that managed code can receive its notifications: a
 * subclass overrides any of the public virtual On* methods, and native code calls back into those
 * overrides. On construction the object creates its native counterpart and owns it. It then checks
 * by reflection which methods the runtime type overrides and registers one delegate per overridden
 * method with the native side. Calls made from managed code go the other way. Each public virtual
 * method picks between two native entry points, depending on whether a subclass overrides it, and
 * then rethrows any exception the native side left pending.
 */
namespace RALRETOR {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for the native reactor. The base class receives an upcast pointer, while this
/// class keeps its own pointer for calls specific to this type.
/// </summary>
public class CFxSelectionSetReactor : ODA.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer as this type sees it. It is reset to a zero handle once disposed, and every
  /// native call in this class passes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object; the base constructor stores it as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSelectionSetReactor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper maps to a zero handle, so
  /// callers can pass null without a check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSelectionSetReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Both the pointer check and clearing the ownership
  /// flag make a second Dispose call do nothing native.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from deleting the same native object at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its object deletes it; for a non-owning wrapper only the handle
        // is cleared.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any re-entry into Dispose cannot delete the
          // object a second time.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxSelectionSetReactor(swigCPtr);
        }
        // Clearing the handle makes getCPtr and later native calls see a zero pointer rather than
        // a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed in every case, whether or not this class held or owned a native
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. Connecting the director must come after
  /// the native object exists, because it registers delegates against swigCPtr.
  /// </summary>
  public CFxSelectionSetReactor() : this(RALVENORGlobalsPINVOKE.new_CFxSelectionSetReactor(), true) {
    // A failure during native construction is surfaced here, before any delegates are attached to
    // a half-built object.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the delegate fields have been filled.
    ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  }

  /// <summary>
  /// Casts any native object to this type. The result is wrapped with ownership set to true, so the
  /// returned smart-pointer wrapper owns its handle.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxSelectionSetReactor_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxSelectionSetReactor_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxSelectionSetReactor_t(RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type as a non-owning wrapper; false means disposing it
  /// never deletes the descriptor.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this base version calls the explicitly non-virtual native
  /// implementation. Otherwise a base.isA() call from the override would dispatch back through the
  /// director into the override again.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_isASwigExplicitCFxSelectionSetReactor(swigCPtr) : RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_isA(swigCPtr)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA: if a subclass overrides queryX, the explicit native base
  /// implementation is called, otherwise the ordinary virtual one. The protocol class is passed as
  /// a raw handle, and the result comes back as a non-owning wrapper.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = (ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_queryXSwigExplicitCFxSelectionSetReactor(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and returns it in an owning smart-pointer wrapper. No managed
  /// director is connected to it.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxSelectionSetReactor_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxSelectionSetReactor_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxSelectionSetReactor_t(RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate shapes for the native callbacks, one per overridable method. The index suffix matches
  /// the swigMethodTypes array and the swigDelegate field with the same number. Arguments arrive as
  /// raw pointers, and the enum arrives as an int.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateCFxSelectionSetReactor_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateCFxSelectionSetReactor_1();
  public delegate void SwigDelegateCFxSelectionSetReactor_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateCFxSelectionSetReactor_3(int eMethod, global::System.IntPtr pointsWCS, global::System.IntPtr pView);
  public delegate void SwigDelegateCFxSelectionSetReactor_4(global::System.IntPtr pData);
  public delegate void SwigDelegateCFxSelectionSetReactor_5();
  public delegate void SwigDelegateCFxSelectionSetReactor_6(global::System.IntPtr id);
  public delegate void SwigDelegateCFxSelectionSetReactor_7(global::System.IntPtr id);
  public delegate void SwigDelegateCFxSelectionSetReactor_8(global::System.IntPtr id);
  public delegate void SwigDelegateCFxSelectionSetReactor_9();
  public delegate void SwigDelegateCFxSelectionSetReactor_10();

  /// <summary>
  /// Delegates handed to native code. They are held in fields so the garbage collector does not
  /// collect them while native code can still call them. A field stays null when the matching
  /// method is not overridden.
  /// </summary>
  private SwigDelegateCFxSelectionSetReactor_0 swigDelegate0;
  private SwigDelegateCFxSelectionSetReactor_1 swigDelegate1;
  private SwigDelegateCFxSelectionSetReactor_2 swigDelegate2;
  private SwigDelegateCFxSelectionSetReactor_3 swigDelegate3;
  private SwigDelegateCFxSelectionSetReactor_4 swigDelegate4;
  private SwigDelegateCFxSelectionSetReactor_5 swigDelegate5;
  private SwigDelegateCFxSelectionSetReactor_6 swigDelegate6;
  private SwigDelegateCFxSelectionSetReactor_7 swigDelegate7;
  private SwigDelegateCFxSelectionSetReactor_8 swigDelegate8;
  private SwigDelegateCFxSelectionSetReactor_9 swigDelegate9;
  private SwigDelegateCFxSelectionSetReactor_10 swigDelegate10;

  private object locker = new object();

  /// <summary>
  /// Exact parameter lists used to find each overridable method by reflection. The index pairs with
  /// the delegate of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Entries 3 and 4 tell apart the two OnSelectionStarted overloads: one takes a method, points
  /// and view, the other a selection data object.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(CFxSelectionData.SelectionMethod), typeof(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray), typeof(CFxView) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(CFxSelectionData) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  /// <summary>
  /// Builds a delegate only for methods whose override is declared in a subclass. For example, a
  /// subclass overriding only OnObjectAppended gets swigDelegate6 set, and the other ten are passed
  /// to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxSelectionSetReactor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxSelectionSetReactor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxSelectionSetReactor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("OnSelectionStarted", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxSelectionSetReactor_3(SwigDirectorMethodOnSelectionStarted__SWIG_0);
    if (SwigDerivedClassHasMethod("OnSelectionStarted", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxSelectionSetReactor_4(SwigDirectorMethodOnSelectionStarted__SWIG_1);
    if (SwigDerivedClassHasMethod("OnSelectionEnded", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxSelectionSetReactor_5(SwigDirectorMethodOnSelectionEnded);
    if (SwigDerivedClassHasMethod("OnObjectAppended", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxSelectionSetReactor_6(SwigDirectorMethodOnObjectAppended);
    if (SwigDerivedClassHasMethod("OnObjectRemoved", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxSelectionSetReactor_7(SwigDirectorMethodOnObjectRemoved);
    if (SwigDerivedClassHasMethod("OnObjectModified", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxSelectionSetReactor_8(SwigDirectorMethodOnObjectModified);
    if (SwigDerivedClassHasMethod("OnClearStarted", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxSelectionSetReactor_9(SwigDirectorMethodOnClearStarted);
    if (SwigDerivedClassHasMethod("OnClearEnded", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxSelectionSetReactor_10(SwigDirectorMethodOnClearEnded);

    // Registers all eleven slots at once, in index order, so the order of arguments must match the
    // native signature.
    RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named method with exactly
  /// these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance methods are searched, and the exact type array picks one
    // overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method inherited unchanged has DeclaringType
    // CFxSelectionSetReactor and gives false, while an override in MyReactor gives MyReactor and
    // true. This reflection runs again on each public virtual call.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxSelectionSetReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer without ownership, calls the
  /// managed override and returns the raw handle of the result. Unlike the other callbacks, it has
  /// no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom. The source is wrapped without ownership, so the managed side
  /// never deletes it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom((ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Exceptions are caught here and handed to RALVENORGlobals so they do not propagate
      // unhandled across the native boundary. The more specific OdEd cases are caught before
      // OdError, and any other exception is passed on as its ToString text.
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for the three-argument OnSelectionStarted. The int is cast back to
  /// SelectionMethod, the point array is wrapped with ownership set to true, and the view is
  /// wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnSelectionStarted__SWIG_0(int eMethod, IntPtr pointsWCS, IntPtr pView) {
    try {
      // A zero view pointer becomes null rather than a wrapper around a zero handle, so overrides
      // must handle a null view.
      OnSelectionStarted((CFxSelectionData.SelectionMethod)eMethod, new ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray(pointsWCS, true), pView == IntPtr.Zero ? null : new CFxView(pView, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for the data-object OnSelectionStarted. The selection data is wrapped without
  /// ownership and is null when the pointer is zero.
  /// </summary>
  private void SwigDirectorMethodOnSelectionStarted__SWIG_1(IntPtr pData) {
    try {
      OnSelectionStarted(pData == IntPtr.Zero ? null : new CFxSelectionData(pData, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for OnSelectionEnded. It has no arguments and the same exception translation
  /// as the other callbacks.
  /// </summary>
  private void SwigDirectorMethodOnSelectionEnded() {
    try {
      OnSelectionEnded();
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for OnObjectAppended. The id is wrapped with ownership set to false, the flag
  /// that in this class's own constructor decides whether Dispose deletes the native object.
  /// </summary>
  private void SwigDirectorMethodOnObjectAppended(IntPtr id) {
    try {
      OnObjectAppended(new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(id, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for OnObjectRemoved. It wraps the id without ownership, the same way as
  /// OnObjectAppended.
  /// </summary>
  private void SwigDirectorMethodOnObjectRemoved(IntPtr id) {
    try {
      OnObjectRemoved(new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(id, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for OnObjectModified. It wraps the id without ownership and translates
  /// exceptions like the other callbacks.
  /// </summary>
  private void SwigDirectorMethodOnObjectModified(IntPtr id) {
    try {
      OnObjectModified(new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(id, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for OnClearStarted. It takes no arguments and applies the same exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodOnClearStarted() {
    try {
      OnClearStarted();
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for OnClearEnded. It takes no arguments and applies the same exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodOnClearEnded() {
    try {
      OnClearEnded();
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError e) {
      RALVENORGlobals.throw_native_OdError(e);
    } catch (System.Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Default handler. An override that calls base reaches the explicit native implementation, which
  /// avoids a loop back through the director, while a plain instance uses the virtual native call.
  /// The point array goes over as a raw IntPtr and the view as a HandleRef; a null view becomes a
  /// zero handle.
  /// </summary>
  public virtual void OnSelectionStarted(CFxSelectionData.SelectionMethod eMethod, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pointsWCS, CFxView pView) {
    if (SwigDerivedClassHasMethod("OnSelectionStarted", swigMethodTypes3))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnSelectionStartedSwigExplicitCFxSelectionSetReactor__SWIG_0(swigCPtr, (int)eMethod, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pointsWCS).Handle, CFxView.getCPtr(pView));
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnSelectionStarted__SWIG_0(swigCPtr, (int)eMethod, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pointsWCS).Handle, CFxView.getCPtr(pView));
    // Any error the native side recorded during the call is rethrown here as a managed exception.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for the data-object overload. It uses the same two-way dispatch, and a null
  /// pData reaches native code as a zero handle.
  /// </summary>
  public virtual void OnSelectionStarted(CFxSelectionData pData) {
    if (SwigDerivedClassHasMethod("OnSelectionStarted", swigMethodTypes4))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnSelectionStartedSwigExplicitCFxSelectionSetReactor__SWIG_1(swigCPtr, CFxSelectionData.getCPtr(pData));
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnSelectionStarted__SWIG_1(swigCPtr, CFxSelectionData.getCPtr(pData));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for the end of a selection. It chooses between the explicit and the virtual
  /// native call, then checks for a pending exception.
  /// </summary>
  public virtual void OnSelectionEnded() {
    if (SwigDerivedClassHasMethod("OnSelectionEnded", swigMethodTypes5))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnSelectionEndedSwigExplicitCFxSelectionSetReactor(swigCPtr);
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnSelectionEnded(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for an appended object. The id is passed by handle, and the same override
  /// check picks the native entry point.
  /// </summary>
  public virtual void OnObjectAppended(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
    if (SwigDerivedClassHasMethod("OnObjectAppended", swigMethodTypes6))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnObjectAppendedSwigExplicitCFxSelectionSetReactor(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnObjectAppended(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for a removed object. It uses the same override-dependent dispatch as
  /// OnObjectAppended.
  /// </summary>
  public virtual void OnObjectRemoved(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
    if (SwigDerivedClassHasMethod("OnObjectRemoved", swigMethodTypes7))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnObjectRemovedSwigExplicitCFxSelectionSetReactor(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnObjectRemoved(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for a modified object. It uses the same override-dependent dispatch as
  /// OnObjectAppended.
  /// </summary>
  public virtual void OnObjectModified(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
    if (SwigDerivedClassHasMethod("OnObjectModified", swigMethodTypes8))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnObjectModifiedSwigExplicitCFxSelectionSetReactor(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnObjectModified(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for the start of a clear. It uses the same explicit-versus-virtual choice as
  /// the other handlers.
  /// </summary>
  public virtual void OnClearStarted() {
    if (SwigDerivedClassHasMethod("OnClearStarted", swigMethodTypes9))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnClearStartedSwigExplicitCFxSelectionSetReactor(swigCPtr);
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnClearStarted(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Default handler for the end of a clear. As with every public virtual method here, the
  /// pending-exception check runs after whichever native call was made.
  /// </summary>
  public virtual void OnClearEnded() {
    if (SwigDerivedClassHasMethod("OnClearEnded", swigMethodTypes10))
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnClearEndedSwigExplicitCFxSelectionSetReactor(swigCPtr);
    else
      RALVENORGlobalsPINVOKE.CFxSelectionSetReactor_OnClearEnded(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
