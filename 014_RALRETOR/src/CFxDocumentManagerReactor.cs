/*
 * Wraps a native document manager reactor so .NET code can both call it and subclass it to receive
 * document lifecycle notifications. Calls from managed code go through the public virtual methods,
 * which choose between the plain native entry point and an explicit base-class entry point. Calls
 * from native code come back through the private SwigDirectorMethod handlers, which wrap raw
 * pointers and then invoke the possibly overridden virtual methods. The default constructor has to
 * connect those callbacks before native code can reach any override. The reflection helper
 * SwigDerivedClassHasMethod decides, per method, whether a subclass overrides it; both directions
 * depend on that answer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using ODA.Kernel.TD_RootIntegrated;
using ODA.Kernel.TD_DbCoreIntegrated;

namespace RALRETOR {

/// <summary>
/// Each notification method is virtual so a subclass can override it, and the native side calls
/// that override back through the delegate registered for it.
/// </summary>
public class CFxDocumentManagerReactor : ODA.Kernel.TD_RootIntegrated.OdRxObject {
[EditorBrowsable(EditorBrowsableState.Never)]
  public CFxDocumentManagerReactor(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxDocumentManagerReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Can be called more than once: after the first call the handle is zero, so later calls skip the
  /// native delete and only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a re-entrant or repeated
          // Dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxDocumentManagerReactor(swigCPtr);
        }
        // Resetting to a zero handle happens whether or not this wrapper owned the object, so no
        // later call uses a pointer that may already be gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper only when the memory manager reports no current
  /// transaction. SwigDirectorConnect runs after the pointer is stored, because it needs swigCPtr
  /// to register the callbacks. The holder call comes last, once the delegate fields have been
  /// filled.
  /// </summary>
  public CFxDocumentManagerReactor() : this(RALVENORGlobalsPINVOKE.new_CFxDocumentManagerReactor(), (ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
  }

  /// <summary>
  /// The returned smart-pointer wrapper is created with ownership set to true. Like every native
  /// call here, it is followed by a check for an exception the native side recorded, which is then
  /// rethrown as a managed exception.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxDocumentManagerReactor_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxDocumentManagerReactor_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxDocumentManagerReactor_t(RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership (false), so disposing the result does not
  /// delete the shared descriptor.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native base implementation
  /// directly. A plain virtual call would be routed through the registered callback back into the
  /// managed override and loop. Without an override, the ordinary native virtual call is used.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_isASwigExplicitCFxDocumentManagerReactor(swigCPtr) : RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_isA(swigCPtr)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA. The protocol class pointer is passed through getCPtr, so
  /// a null argument reaches native code as a zero pointer, and the result is wrapped without
  /// ownership.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = (ODA.Kernel.TD_RootIntegrated.OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_queryXSwigExplicitCFxDocumentManagerReactor(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxDocumentManagerReactor_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxDocumentManagerReactor_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxDocumentManagerReactor_t(RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached either directly from managed code or as base.DocumentCreateStarted from an override.
  /// In the override case the explicit entry point runs the native default behaviour without
  /// dispatching back into the override.
  /// </summary>
  public virtual void DocumentCreateStarted(CFxDocument pDocCreating) {
    if (SwigDerivedClassHasMethod("DocumentCreateStarted", swigMethodTypes3))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentCreateStartedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDocCreating));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentCreateStarted(swigCPtr, CFxDocument.getCPtr(pDocCreating));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern as DocumentCreateStarted. swigMethodTypes4 must list exactly one
  /// CFxDocument so the reflection lookup finds this signature.
  /// </summary>
  public virtual void DocumentCreated(CFxDocument pDocCreating) {
    if (SwigDerivedClassHasMethod("DocumentCreated", swigMethodTypes4))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentCreatedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDocCreating));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentCreated(swigCPtr, CFxDocument.getCPtr(pDocCreating));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The document is passed through CFxDocument.getCPtr, so a null argument reaches native code as
  /// a zero pointer in both branches.
  /// </summary>
  public virtual void DocumentToBeDestroyed(CFxDocument pDocToDestroy) {
    if (SwigDerivedClassHasMethod("DocumentToBeDestroyed", swigMethodTypes5))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentToBeDestroyedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDocToDestroy));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentToBeDestroyed(swigCPtr, CFxDocument.getCPtr(pDocToDestroy));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the document pointer and the file-name pointer are forwarded; a null CFxString becomes a
  /// zero handle through its getCPtr.
  /// </summary>
  public virtual void DocumentDestroyed(CFxDocument pDocToDestroyed, CFxString strFileName) {
    if (SwigDerivedClassHasMethod("DocumentDestroyed", swigMethodTypes6))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentDestroyedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDocToDestroyed), CFxString.getCPtr(strFileName));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentDestroyed(swigCPtr, CFxDocument.getCPtr(pDocToDestroyed), CFxString.getCPtr(strFileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override check uses swigMethodTypes7, so an overload with different parameter types in a
  /// subclass does not count as an override here.
  /// </summary>
  public virtual void DatabaseAttached(CFxDocument pDoc) {
    if (SwigDerivedClassHasMethod("DatabaseAttached", swigMethodTypes7))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DatabaseAttachedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDoc));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DatabaseAttached(swigCPtr, CFxDocument.getCPtr(pDoc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as DatabaseAttached but checked against swigMethodTypes8; the pending-exception
  /// check runs after whichever branch was taken.
  /// </summary>
  public virtual void DatabaseDetached(CFxDocument pDoc) {
    if (SwigDerivedClassHasMethod("DatabaseDetached", swigMethodTypes8))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DatabaseDetachedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDoc));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DatabaseDetached(swigCPtr, CFxDocument.getCPtr(pDoc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the explicit base entry point only when the runtime type overrides this exact signature;
  /// otherwise it uses the ordinary native virtual call.
  /// </summary>
  public virtual void DocumentToBeActivated(CFxDocument pActivatingDoc) {
    if (SwigDerivedClassHasMethod("DocumentToBeActivated", swigMethodTypes9))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentToBeActivatedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pActivatingDoc));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentToBeActivated(swigCPtr, CFxDocument.getCPtr(pActivatingDoc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter is passed straight to native code through getCPtr; this wrapper keeps no state
  /// between activation notifications.
  /// </summary>
  public virtual void DocumentToBeDeactivated(CFxDocument pDeActivatedDoc) {
    if (SwigDerivedClassHasMethod("DocumentToBeDeactivated", swigMethodTypes10))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentToBeDeactivatedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDeActivatedDoc));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentToBeDeactivated(swigCPtr, CFxDocument.getCPtr(pDeActivatedDoc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern, keyed to swigMethodTypes11 and swigDelegate11.
  /// </summary>
  public virtual void DocumentActivated(CFxDocument pActivatedDoc) {
    if (SwigDerivedClassHasMethod("DocumentActivated", swigMethodTypes11))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentActivatedSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pActivatedDoc));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentActivated(swigCPtr, CFxDocument.getCPtr(pActivatedDoc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern, keyed to swigMethodTypes12; the document argument may be null and then becomes a
  /// zero pointer.
  /// </summary>
  public virtual void DocumentCreateCanceled(CFxDocument pDocCreateCancelled) {
    if (SwigDerivedClassHasMethod("DocumentCreateCanceled", swigMethodTypes12))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentCreateCanceledSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDocCreateCancelled));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentCreateCanceled(swigCPtr, CFxDocument.getCPtr(pDocCreateCancelled));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern, keyed to swigMethodTypes13.
  /// </summary>
  public virtual void DocumentBecameCurrent(CFxDocument pDoc) {
    if (SwigDerivedClassHasMethod("DocumentBecameCurrent", swigMethodTypes13))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentBecameCurrentSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDoc));
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentBecameCurrent(swigCPtr, CFxDocument.getCPtr(pDoc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is passed by value with no wrapping, so this path involves no pointer conversion.
  /// </summary>
  public virtual void DocumentActivationModified(bool bActivation) {
    if (SwigDerivedClassHasMethod("DocumentActivationModified", swigMethodTypes14))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentActivationModifiedSwigExplicitCFxDocumentManagerReactor(swigCPtr, bActivation);
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentActivationModified(swigCPtr, bActivation);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// codePage and openFlags are forwarded unchanged as integers; only the document and file name go
  /// through getCPtr.
  /// </summary>
  public virtual void DocumentPreOpen(CFxDocument pDoc, CFxString strFileName, int codePage, int openFlags) {
    if (SwigDerivedClassHasMethod("DocumentPreOpen", swigMethodTypes15))
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentPreOpenSwigExplicitCFxDocumentManagerReactor(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(strFileName), codePage, openFlags);
    else
      RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_DocumentPreOpen(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(strFileName), codePage, openFlags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A delegate is created only for the methods the runtime subclass overrides; every other slot
  /// stays null in the registration call. For example, a subclass that overrides only
  /// DocumentCreated registers just swigDelegate4, so every other notification stays in native
  /// code. copyFrom is checked with the OdRxObject parameter list from the base class.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxDocumentManagerReactor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxDocumentManagerReactor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxDocumentManagerReactor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("DocumentCreateStarted", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxDocumentManagerReactor_3(SwigDirectorMethodDocumentCreateStarted);
    if (SwigDerivedClassHasMethod("DocumentCreated", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxDocumentManagerReactor_4(SwigDirectorMethodDocumentCreated);
    if (SwigDerivedClassHasMethod("DocumentToBeDestroyed", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxDocumentManagerReactor_5(SwigDirectorMethodDocumentToBeDestroyed);
    if (SwigDerivedClassHasMethod("DocumentDestroyed", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxDocumentManagerReactor_6(SwigDirectorMethodDocumentDestroyed);
    if (SwigDerivedClassHasMethod("DatabaseAttached", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxDocumentManagerReactor_7(SwigDirectorMethodDatabaseAttached);
    if (SwigDerivedClassHasMethod("DatabaseDetached", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxDocumentManagerReactor_8(SwigDirectorMethodDatabaseDetached);
    if (SwigDerivedClassHasMethod("DocumentToBeActivated", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxDocumentManagerReactor_9(SwigDirectorMethodDocumentToBeActivated);
    if (SwigDerivedClassHasMethod("DocumentToBeDeactivated", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxDocumentManagerReactor_10(SwigDirectorMethodDocumentToBeDeactivated);
    if (SwigDerivedClassHasMethod("DocumentActivated", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxDocumentManagerReactor_11(SwigDirectorMethodDocumentActivated);
    if (SwigDerivedClassHasMethod("DocumentCreateCanceled", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCFxDocumentManagerReactor_12(SwigDirectorMethodDocumentCreateCanceled);
    if (SwigDerivedClassHasMethod("DocumentBecameCurrent", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCFxDocumentManagerReactor_13(SwigDirectorMethodDocumentBecameCurrent);
    if (SwigDerivedClassHasMethod("DocumentActivationModified", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCFxDocumentManagerReactor_14(SwigDirectorMethodDocumentActivationModified);
    if (SwigDerivedClassHasMethod("DocumentPreOpen", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCFxDocumentManagerReactor_15(SwigDirectorMethodDocumentPreOpen);
    // The sixteen delegates are passed in index order 0 to 15, the same order as the delegate
    // types and the swigMethodTypes arrays; reordering any of them would bind callbacks to the
    // wrong slots.
    RALVENORGlobalsPINVOKE.CFxDocumentManagerReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type. It returns true only when the declaring type is a strict subclass of this
  /// class. For a plain CFxDocumentManagerReactor, DocumentCreated is declared on the class itself,
  /// so IsSubclassOf is false. For a subclass that overrides it, the declaring type is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(System.String methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(CFxDocumentManagerReactor));
  }

  /// <summary>
  /// Called from native code with a raw class pointer. The pointer is wrapped without ownership and
  /// the virtual queryX is invoked, so an override runs. The result is turned back into a raw
  /// handle, and a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((ODA.Kernel.TD_RootIntegrated.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the possibly overridden isA returns; a null result becomes
  /// a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The source is wrapped without ownership so the native object is not deleted when the wrapper
  /// goes away. Every exception is caught here and handed to RALVENORGlobals to be raised on the
  /// native side, so nothing unwinds as a managed exception through the native caller. The three OD
  /// error types keep their error object; any other exception is passed on only as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom((ODA.Kernel.TD_RootIntegrated.OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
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
  /// A zero pointer reaches the handler as null, otherwise as a non-owning CFxDocument, so the
  /// native document survives when the managed wrapper is collected. Exceptions are converted in
  /// the same order as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodDocumentCreateStarted(IntPtr pDocCreating) {
    try {
      DocumentCreateStarted((pDocCreating == IntPtr.Zero) ? null : new CFxDocument(pDocCreating, false));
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
  /// Same conversion and exception handling as the create-started handler, routed to the possibly
  /// overridden DocumentCreated.
  /// </summary>
  private void SwigDirectorMethodDocumentCreated(IntPtr pDocCreating) {
    try {
      DocumentCreated((pDocCreating == IntPtr.Zero) ? null : new CFxDocument(pDocCreating, false));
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
  /// Same conversion; the wrapper is non-owning, so the handler cannot cause the document to be
  /// deleted from managed code.
  /// </summary>
  private void SwigDirectorMethodDocumentToBeDestroyed(IntPtr pDocToDestroy) {
    try {
      DocumentToBeDestroyed((pDocToDestroy == IntPtr.Zero) ? null : new CFxDocument(pDocToDestroy, false));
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
  /// The document pointer gets the zero check, but the file-name pointer is always wrapped as a
  /// non-owning CFxString, so the handler receives an object even when that pointer is zero.
  /// </summary>
  private void SwigDirectorMethodDocumentDestroyed(IntPtr pDocToDestroyed, IntPtr strFileName) {
    try {
      DocumentDestroyed((pDocToDestroyed == IntPtr.Zero) ? null : new CFxDocument(pDocToDestroyed, false), new CFxString(strFileName, false));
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
  /// Same document conversion and exception handling as the other single-document handlers.
  /// </summary>
  private void SwigDirectorMethodDatabaseAttached(IntPtr pDoc) {
    try {
      DatabaseAttached((pDoc == IntPtr.Zero) ? null : new CFxDocument(pDoc, false));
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
  /// Same pattern, dispatching to the possibly overridden DatabaseDetached.
  /// </summary>
  private void SwigDirectorMethodDatabaseDetached(IntPtr pDoc) {
    try {
      DatabaseDetached((pDoc == IntPtr.Zero) ? null : new CFxDocument(pDoc, false));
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
  /// Same pattern, dispatching to DocumentToBeActivated.
  /// </summary>
  private void SwigDirectorMethodDocumentToBeActivated(IntPtr pActivatingDoc) {
    try {
      DocumentToBeActivated((pActivatingDoc == IntPtr.Zero) ? null : new CFxDocument(pActivatingDoc, false));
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
  /// Same pattern, dispatching to DocumentToBeDeactivated.
  /// </summary>
  private void SwigDirectorMethodDocumentToBeDeactivated(IntPtr pDeActivatedDoc) {
    try {
      DocumentToBeDeactivated((pDeActivatedDoc == IntPtr.Zero) ? null : new CFxDocument(pDeActivatedDoc, false));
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
  /// Same pattern, dispatching to DocumentActivated.
  /// </summary>
  private void SwigDirectorMethodDocumentActivated(IntPtr pActivatedDoc) {
    try {
      DocumentActivated((pActivatedDoc == IntPtr.Zero) ? null : new CFxDocument(pActivatedDoc, false));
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
  /// Same pattern, dispatching to DocumentCreateCanceled.
  /// </summary>
  private void SwigDirectorMethodDocumentCreateCanceled(IntPtr pDocCreateCancelled) {
    try {
      DocumentCreateCanceled((pDocCreateCancelled == IntPtr.Zero) ? null : new CFxDocument(pDocCreateCancelled, false));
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
  /// Same pattern, dispatching to DocumentBecameCurrent.
  /// </summary>
  private void SwigDirectorMethodDocumentBecameCurrent(IntPtr pDoc) {
    try {
      DocumentBecameCurrent((pDoc == IntPtr.Zero) ? null : new CFxDocument(pDoc, false));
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
  /// The boolean needs no wrapping; only the exception translation is shared with the other
  /// handlers.
  /// </summary>
  private void SwigDirectorMethodDocumentActivationModified(bool bActivation) {
    try {
      DocumentActivationModified(bActivation);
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
  /// The document is null-checked and the file name is always wrapped without ownership; codePage
  /// and openFlags pass straight through to the handler.
  /// </summary>
  private void SwigDirectorMethodDocumentPreOpen(IntPtr pDoc, IntPtr strFileName, int codePage, int openFlags) {
    try {
      DocumentPreOpen((pDoc == IntPtr.Zero) ? null : new CFxDocument(pDoc, false), new CFxString(strFileName, false), codePage, openFlags);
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
  /// Callback signatures as native code sees them: managed wrapper types become IntPtr. The number
  /// in each type name matches the delegate field, the swigMethodTypes array and the position in
  /// the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateCFxDocumentManagerReactor_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateCFxDocumentManagerReactor_1();
  public delegate void SwigDelegateCFxDocumentManagerReactor_2(IntPtr pSource);
  public delegate void SwigDelegateCFxDocumentManagerReactor_3(IntPtr pDocCreating);
  public delegate void SwigDelegateCFxDocumentManagerReactor_4(IntPtr pDocCreating);
  public delegate void SwigDelegateCFxDocumentManagerReactor_5(IntPtr pDocToDestroy);
  public delegate void SwigDelegateCFxDocumentManagerReactor_6(IntPtr pDocToDestroyed, IntPtr strFileName);
  public delegate void SwigDelegateCFxDocumentManagerReactor_7(IntPtr pDoc);
  public delegate void SwigDelegateCFxDocumentManagerReactor_8(IntPtr pDoc);
  public delegate void SwigDelegateCFxDocumentManagerReactor_9(IntPtr pActivatingDoc);
  public delegate void SwigDelegateCFxDocumentManagerReactor_10(IntPtr pDeActivatedDoc);
  public delegate void SwigDelegateCFxDocumentManagerReactor_11(IntPtr pActivatedDoc);
  public delegate void SwigDelegateCFxDocumentManagerReactor_12(IntPtr pDocCreateCancelled);
  public delegate void SwigDelegateCFxDocumentManagerReactor_13(IntPtr pDoc);
  /// <summary>
  /// The only callback taking a value type instead of a pointer.
  /// </summary>
  public delegate void SwigDelegateCFxDocumentManagerReactor_14(bool bActivation);
  public delegate void SwigDelegateCFxDocumentManagerReactor_15(IntPtr pDoc, IntPtr strFileName, int codePage, int openFlags);

  /// <summary>
  /// This class's own native pointer, kept apart from the upcast pointer handed to the base class;
  /// Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stored in fields so each delegate handed to native code stays reachable for as long as this
  /// wrapper is; a slot stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateCFxDocumentManagerReactor_0 swigDelegate0;
  private SwigDelegateCFxDocumentManagerReactor_1 swigDelegate1;
  private SwigDelegateCFxDocumentManagerReactor_2 swigDelegate2;
  private SwigDelegateCFxDocumentManagerReactor_3 swigDelegate3;
  private SwigDelegateCFxDocumentManagerReactor_4 swigDelegate4;
  private SwigDelegateCFxDocumentManagerReactor_5 swigDelegate5;
  private SwigDelegateCFxDocumentManagerReactor_6 swigDelegate6;
  private SwigDelegateCFxDocumentManagerReactor_7 swigDelegate7;
  private SwigDelegateCFxDocumentManagerReactor_8 swigDelegate8;
  private SwigDelegateCFxDocumentManagerReactor_9 swigDelegate9;
  private SwigDelegateCFxDocumentManagerReactor_10 swigDelegate10;
  private SwigDelegateCFxDocumentManagerReactor_11 swigDelegate11;
  private SwigDelegateCFxDocumentManagerReactor_12 swigDelegate12;
  private SwigDelegateCFxDocumentManagerReactor_13 swigDelegate13;
  private SwigDelegateCFxDocumentManagerReactor_14 swigDelegate14;
  private SwigDelegateCFxDocumentManagerReactor_15 swigDelegate15;

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod; a mismatch with
  /// a method's real signature would make GetMethod miss it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty because isA takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CFxDocument), typeof(CFxString) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CFxDocument) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CFxDocument) };
  /// <summary>
  /// DocumentActivationModified takes a single bool, so this list holds only typeof(bool).
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(bool) };
  /// <summary>
  /// Order matters: document, file name, code page, then open flags, matching the DocumentPreOpen
  /// signature.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CFxDocument), typeof(CFxString), typeof(int), typeof(int) };
  private object locker = new object();
}

}
