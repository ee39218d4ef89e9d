/*
 * Wraps a native database reactor so that a C# subclass can receive database change notifications
 * by overriding methods. The constructor creates the native object and keeps its raw pointer,
 * while the base class gets the upcast pointer. It then stores one delegate for each overridable
 * method that a subclass overrides and hands all of them to the native side, which calls back into
 * the private handlers. Each handler wraps the raw pointers in non-owning objects, calls the
 * virtual method and turns any thrown exception into a native error. Factory methods pick
 * ownership by whether a memory transaction is current.
 */
using ODA.Drawings.TD_DbCoreIntegrated;
using ODA.Kernel.TD_RootIntegrated;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RALRETOR
{

    using namespaceODA_Kernel_TD_RootIntegrated = ODA.Kernel.TD_RootIntegrated;

    /// <summary>
    /// Only overrides declared in a type derived from this one get a callback delegate, so a plain
    /// instance of this class connects none.
    /// </summary>
    public class CFxDatabaseReactor : ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabaseReactor
    {
        /// <summary>
        /// Raw pointer to the native object as this type, kept apart from the upcast pointer given
        /// to the base constructor; Dispose sets it to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback slot 0, for queryX. Like every slot it stays null unless a subclass overrides
        /// the method. Keeping the delegate in a field keeps it reachable, because the garbage
        /// collector does not track function pointers held by native code.
        /// </summary>
        private SwigDelegateCFxDatabaseReactor_0 swigDelegate0;
        private SwigDelegateCFxDatabaseReactor_1 swigDelegate1;
        private SwigDelegateCFxDatabaseReactor_2 swigDelegate2;
        private SwigDelegateCFxDatabaseReactor_3 swigDelegate3;
        private SwigDelegateCFxDatabaseReactor_4 swigDelegate4;
        private SwigDelegateCFxDatabaseReactor_5 swigDelegate5;
        private SwigDelegateCFxDatabaseReactor_6 swigDelegate6;
        private SwigDelegateCFxDatabaseReactor_7 swigDelegate7;
        /// <summary>
        /// Slot 8 serves the three-argument objectErased overload, the one with the erased flag.
        /// </summary>
        private SwigDelegateCFxDatabaseReactor_8 swigDelegate8;
        /// <summary>
        /// Slot 9 serves the two-argument objectErased overload, so each overload can be overridden
        /// on its own.
        /// </summary>
        private SwigDelegateCFxDatabaseReactor_9 swigDelegate9;

        /// <summary>
        /// Slots 10 to 13 cover header system variable changes, proxy resurrection and goodbye, and
        /// follow the same null-unless-overridden rule.
        /// </summary>
        private SwigDelegateCFxDatabaseReactor_10 swigDelegate10;
        private SwigDelegateCFxDatabaseReactor_11 swigDelegate11;
        private SwigDelegateCFxDatabaseReactor_12 swigDelegate12;
        private SwigDelegateCFxDatabaseReactor_13 swigDelegate13;
        private Object locker = new Object();

        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether disposing deletes the
        /// native object. The base class receives the pointer after CFxDatabaseReactor_SWIGUpcast
        /// has converted it, while this class keeps the pointer as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CFxDatabaseReactor(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxDatabaseReactor_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
          
        /// <summary>
        /// Gives native calls the raw handle; a null wrapper yields a zero handle, so the native
        /// side receives a null pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(CFxDatabaseReactor obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

          
        /// <summary>
        /// The lock on the instance keeps two concurrent Dispose calls from both reaching the
        /// native delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so it is already false when
          // base.Dispose runs, and a repeated call cannot delete again.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxDatabaseReactor( swigCPtr );
        }
        // A zero handle marks the wrapper as released: a later Dispose skips the native part, and
        // getCPtr then hands out a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
                // base.Dispose runs inside the same lock and is called even when the handle was
                // already zero.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a fresh native object. The wrapper owns it only when no memory transaction is
        /// current. For example, with a transaction active cMemoryOwn is false, so Dispose clears
        /// the handle without calling delete_CFxDatabaseReactor.
        /// </summary>
        public CFxDatabaseReactor() : this(RALVENORGlobalsPINVOKE.new_CFxDatabaseReactor(), ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
        {
            bool directorsEnabled = typeof(CFxDatabaseReactor).Equals(this.GetType()) == false;
            // This runs after the chained constructor has set swigCPtr, which the connect call
            // passes to the native side.
            SwigDirectorConnect();
            ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            ;
        }


/// <summary>
/// Asks the native side to cast pObj to this type and wraps the pointer it returns.
/// </summary>
public static CFxDatabaseReactor cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
  ODA.Kernel.TD_RootIntegrated.MemoryTransaction transaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDatabaseReactor_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
  CFxDatabaseReactor ret = null;
  // With a transaction, two wrappers are made over the same pointer. The owning one goes to the
  // transaction through AddObject, and the returned one has ownership false, so disposing it does
  // not delete the native object.
  if (transaction != null) {
    transaction.AddObject((global::System.IDisposable)((CFxDatabaseReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabaseReactor), cPtr, true)));
    ret = (CFxDatabaseReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabaseReactor), cPtr, false);
  } else {
    // With no transaction, the returned wrapper owns the pointer, and disposing it deletes the
    // native object.
    ret = (CFxDatabaseReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabaseReactor), cPtr, true);
  }
  // The native call may have recorded an exception instead of throwing. It is rethrown here, after
  // the wrapper is built; every native call in this class is followed by the same check.
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Static class descriptor. The new modifier hides the base type's static desc, and the returned
/// wrapper does not own the descriptor.
/// </summary>
public new static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
  ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass),RALVENORGlobalsPINVOKE.CFxDatabaseReactor_desc(), false);
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// When a subclass overrides isA, the explicit entry runs this class's own native implementation
/// directly. The plain entry dispatches virtually, and with the override's callback connected it
/// would come back to the managed override. For example, an override that calls base.isA() would
/// otherwise call itself again.
/// </summary>
public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
  ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass),(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxDatabaseReactor_isASwigExplicitCFxDatabaseReactor(swigCPtr) : RALVENORGlobalsPINVOKE.CFxDatabaseReactor_isA(swigCPtr)), false);
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Same dispatch choice as isA. The explicit entry keeps base.queryX from a subclass override from
/// looping back through the callback.
/// </summary>
public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
  ODA.Kernel.TD_RootIntegrated.OdRxObject ret = (ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject),(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? RALVENORGlobalsPINVOKE.CFxDatabaseReactor_queryXSwigExplicitCFxDatabaseReactor(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxDatabaseReactor_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Same ownership scheme as cast, applied to a new object from CFxDatabaseReactor_createObject: the
/// transaction gets the owning wrapper when one is current, otherwise the caller does.
/// </summary>
public static CFxDatabaseReactor createObject() {
  ODA.Kernel.TD_RootIntegrated.MemoryTransaction transaction = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDatabaseReactor_createObject();
  CFxDatabaseReactor ret = null;
  if (transaction != null) {
    transaction.AddObject((global::System.IDisposable)((CFxDatabaseReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabaseReactor), cPtr, true)));
    ret = (CFxDatabaseReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabaseReactor), cPtr, false);
  } else {
    ret = (CFxDatabaseReactor)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabaseReactor), cPtr, true);
  }
  if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Protected and static, so subclasses can ask the native side for the class name of any object
/// pointer.
/// </summary>
protected static string getRealClassName(IntPtr ptr) {
    string ret = RALVENORGlobalsPINVOKE.CFxDatabaseReactor_getRealClassName(ptr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for overridden methods; every other slot stays null when all fourteen
  /// are passed on.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCFxDatabaseReactor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCFxDatabaseReactor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCFxDatabaseReactor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("objectAppended", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateCFxDatabaseReactor_3(SwigDirectorMethodobjectAppended);
    if (SwigDerivedClassHasMethod("objectUnAppended", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateCFxDatabaseReactor_4(SwigDirectorMethodobjectUnAppended);
    if (SwigDerivedClassHasMethod("objectReAppended", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateCFxDatabaseReactor_5(SwigDirectorMethodobjectReAppended);
    if (SwigDerivedClassHasMethod("objectOpenedForModify", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateCFxDatabaseReactor_6(SwigDirectorMethodobjectOpenedForModify);
    if (SwigDerivedClassHasMethod("objectModified", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateCFxDatabaseReactor_7(SwigDirectorMethodobjectModified);
    // objectErased is checked twice with different signature arrays. swigMethodTypes8 includes the
    // bool and swigMethodTypes9 does not, so each check finds a different overload.
    if (SwigDerivedClassHasMethod("objectErased", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateCFxDatabaseReactor_8(SwigDirectorMethodobjectErased__SWIG_0);
    if (SwigDerivedClassHasMethod("objectErased", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateCFxDatabaseReactor_9(SwigDirectorMethodobjectErased__SWIG_1);

        if (SwigDerivedClassHasMethod("headerSysVarWillChange", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateCFxDatabaseReactor_10(SwigDirectorMethodheaderSysVarWillChange);
        if (SwigDerivedClassHasMethod("headerSysVarChanged", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateCFxDatabaseReactor_11(SwigDirectorMethodheaderSysVarChanged);
        if (SwigDerivedClassHasMethod("proxyResurrectionCompleted", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateCFxDatabaseReactor_12(SwigDirectorMethodproxyResurrectionCompleted);
        if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateCFxDatabaseReactor_13(SwigDirectorMethodgoodbye);

        // The argument order must match the native connect function. Delegate index, signature
        // array index and handler must stay aligned when a callback is added.
        RALVENORGlobalsPINVOKE.CFxDatabaseReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
      }

  /// <summary>
  /// Looks the method up by its exact parameter types among the public and non-public instance
  /// members of the runtime type. The result is true only when the method found is declared by a
  /// type derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a subclass that declares
    // objectModified(OdDbDatabase, OdDbObject), DeclaringType is that subclass and the result is
    // true; for a plain instance, the declaring type is this class or an ancestor and the result
    // is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxDatabaseReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Handler for queryX. It wraps protocolClass without ownership, calls the virtual queryX and
  /// returns the raw handle of the result to the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  /// <summary>
  /// Handler for isA; only the raw handle of the returned class object goes back to the native
  /// caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Handler for copyFrom. pSource is wrapped with ownership false, so the temporary wrapper never
  /// deletes the native source.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try
      {
          copyFrom((ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          // A managed exception must not unwind through the native caller's frames, so each caught
          // one is handed to RALVENORGlobals to be raised natively. OdEdEmptyInput and
          // OdEdOtherInput are listed before the broader OdError and Exception clauses.
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          // Any other managed exception crosses only as the text from its ToString.
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler for objectAppended. The database and object wrappers are non-owning because both
  /// objects belong to the native caller; exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodobjectAppended(IntPtr pDb, IntPtr pObject) {
      try
      {
          objectAppended((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler for objectUnAppended, with the same non-owning wrapping and exception conversion.
  /// </summary>
  private void SwigDirectorMethodobjectUnAppended(IntPtr pDb, IntPtr pObject) {
      try
      {
          objectUnAppended((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler for objectReAppended, with the same wrapping and exception conversion.
  /// </summary>
  private void SwigDirectorMethodobjectReAppended(IntPtr pDb, IntPtr pObject) {
      try
      {
          objectReAppended((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler for objectOpenedForModify; both pointers are wrapped without ownership before the
  /// virtual call.
  /// </summary>
  private void SwigDirectorMethodobjectOpenedForModify(IntPtr pDb, IntPtr pObject) {
      try
      {
          objectOpenedForModify((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler for objectModified, with the same shape as the other database-and-object handlers.
  /// </summary>
  private void SwigDirectorMethodobjectModified(IntPtr pDb, IntPtr pObject) {
      try
      {
          objectModified((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler reached through slot 8; the erased flag is passed through unchanged to the
  /// three-argument overload.
  /// </summary>
  private void SwigDirectorMethodobjectErased__SWIG_0(IntPtr pDb, IntPtr pObject, bool erased) {
      try
      {
          objectErased((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false), erased);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Handler reached through slot 9, which calls the two-argument objectErased overload.
  /// </summary>
  private void SwigDirectorMethodobjectErased__SWIG_1(IntPtr pDb, IntPtr pObject) {
      try
      {
          objectErased((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), (ODA.Drawings.TD_DbCoreIntegrated.OdDbObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), pObject, false));
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (ODA.Kernel.TD_RootIntegrated.OdError e)
      {
          RALVENORGlobals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
          RALVENORGlobals.throw_native_exception_string(e.ToString());
      }
  }



        /// <summary>
        /// The name arrives as a native wide-character string and is marshalled to a managed string
        /// (LPWStr) before the call.
        /// </summary>
        private void SwigDirectorMethodheaderSysVarWillChange(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]  string name)
        {
            try
            {
                headerSysVarWillChange((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), name);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdError e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (Exception e)
            {
                RALVENORGlobals.throw_native_exception_string(e.ToString());
            }
        }
        /// <summary>
        /// Same marshalling as headerSysVarWillChange, for the notification that follows the
        /// change.
        /// </summary>
        private void SwigDirectorMethodheaderSysVarChanged(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]  string name)
        {
            try
            {
                headerSysVarChanged((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), name);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdError e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (Exception e)
            {
                RALVENORGlobals.throw_native_exception_string(e.ToString());
            }
        }
        /// <summary>
        /// appname is marshalled from a wide-character string; objectIds is a raw pointer to a
        /// native id array.
        /// </summary>
        private void SwigDirectorMethodproxyResurrectionCompleted(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]  string appname, IntPtr objectIds)
        {
            try
            {
                // Unlike the database pointer, the id array is wrapped with the ownership flag set
                // to true.
                proxyResurrectionCompleted((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false), appname, new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(objectIds, true));
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdError e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (Exception e)
            {
                RALVENORGlobals.throw_native_exception_string(e.ToString());
            }
        }
        /// <summary>
        /// Handler for goodbye, which receives only the database pointer.
        /// </summary>
        private void SwigDirectorMethodgoodbye(IntPtr pDb)
        {
            try
            {
                goodbye((ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), pDb, false));
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (ODA.Kernel.TD_RootIntegrated.OdError e)
            {
                RALVENORGlobals.throw_native_OdError(e);
            }
            catch (Exception e)
            {
                RALVENORGlobals.throw_native_exception_string(e.ToString());
            }
        }

        /// <summary>
        /// Parameter signatures used by SwigDerivedClassHasMethod, one per callback index. Each
        /// must match the overridable method's parameters exactly, or the lookup finds a different
        /// overload.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches the parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// The trailing bool is what separates this objectErased signature from swigMethodTypes9.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObject) };
        /// <summary>
        /// The string parameter matches the managed form of the wide-character name from native
        /// code.
        /// </summary>
        private static Type[] swigMethodTypes10 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(string) };
        private static Type[] swigMethodTypes11 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(string) };
        /// <summary>
        /// The OdDbObjectIdArray entry matches the wrapper that the proxyResurrectionCompleted
        /// handler builds.
        /// </summary>
        private static Type[] swigMethodTypes12 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase), typeof(string), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
        private static Type[] swigMethodTypes13 = new Type[] { typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase) };

/// <summary>
/// Callback signatures as the native side sees them: objects cross as IntPtr, and managed wrappers
/// are built only inside the handlers.
/// </summary>
public delegate IntPtr SwigDelegateCFxDatabaseReactor_0(IntPtr protocolClass);
/// <summary>
/// isA takes no arguments and returns a raw class pointer.
/// </summary>
public delegate IntPtr SwigDelegateCFxDatabaseReactor_1();
public delegate void SwigDelegateCFxDatabaseReactor_2(IntPtr pSource);
public delegate void SwigDelegateCFxDatabaseReactor_3(IntPtr pDb, IntPtr pObject);
public delegate void SwigDelegateCFxDatabaseReactor_4(IntPtr pDb, IntPtr pObject);
public delegate void SwigDelegateCFxDatabaseReactor_5(IntPtr pDb, IntPtr pObject);
public delegate void SwigDelegateCFxDatabaseReactor_6(IntPtr pDb, IntPtr pObject);
public delegate void SwigDelegateCFxDatabaseReactor_7(IntPtr pDb, IntPtr pObject);
/// <summary>
/// The only callback with a value-type flag besides the pointers.
/// </summary>
public delegate void SwigDelegateCFxDatabaseReactor_8(IntPtr pDb, IntPtr pObject, bool erased);
public delegate void SwigDelegateCFxDatabaseReactor_9(IntPtr pDb, IntPtr pObject);


        /// <summary>
        /// LPWStr marshals the native wide-character name into a managed string before the handler
        /// runs.
        /// </summary>
        public delegate void SwigDelegateCFxDatabaseReactor_10(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]  string name);
        public delegate void SwigDelegateCFxDatabaseReactor_11(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string name);
        /// <summary>
        /// appname is marshalled as a wide-character string, while the id array stays a raw
        /// pointer.
        /// </summary>
        public delegate void SwigDelegateCFxDatabaseReactor_12(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)]  string appname, IntPtr objectIds);
        /// <summary>
        /// Slot 13 carries just the database pointer.
        /// </summary>
        public delegate void SwigDelegateCFxDatabaseReactor_13(IntPtr pDb);
    }

}
