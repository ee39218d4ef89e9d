/*
 * Wraps a native command object in a managed handle and lets managed subclasses override its
 * virtual methods, so that calls made from native code reach those overrides. The public
 * constructor creates the native object. SwigDirectorConnect then uses reflection to find which
 * methods the concrete subclass overrides, and gives native code one delegate per overridden
 * method. The private SwigDirectorMethod members turn incoming native pointers into managed
 * wrappers and forward to the overrides. Managed calls to undefine, flags, Help, GetHelpId and
 * displayName use a separate native entry point when the method is overridden and the ordinary one
 * otherwise. After each native call, the pending-exception slot is checked and any native failure
 * is rethrown as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxCommand : ODA.Kernel.TD_RootIntegrated.OdEdCommand {
  /// <summary>
  /// Native pointer for this wrapper. Wrapping it in a HandleRef keeps this object reachable for
  /// the length of each native call. Dispose sets it to zero, so a later Dispose skips the native
  /// release.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(CFxCommand obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native object is deleted only when this wrapper owns it. swigCMemOwn is cleared before the
  /// delete, so a repeated Dispose cannot free it twice. The handle is zeroed whether or not
  /// ownership was held, and the base Dispose runs inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxCommand(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership is passed as true only when the memory manager reports no current transaction.
  /// Inside a transaction, the wrapper does not own the native object and Dispose will not delete
  /// it.
  /// </summary>
  public CFxCommand() : this(RALVENORGlobalsPINVOKE.new_CFxCommand(), (ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
    // This must come after the chained constructor, because connecting reads swigCPtr, which that
    // constructor sets. GetType here yields the concrete subclass, so the subclass's overrides are
    // the ones detected.
    SwigDirectorConnect();
    // Registers the instance with DelegateHolder only after the delegate fields have been filled
    // by the connect step.
    ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

  }

  /// <summary>
  /// Unlike the other overridable methods, this one does no override check; it always calls the
  /// single native Execute entry point. A null context is passed as a zero pointer through getCPtr.
  /// </summary>
  public virtual int Execute(CFxCommandContext pFxCmdCtx) {
    int ret = RALVENORGlobalsPINVOKE.CFxCommand_Execute(swigCPtr, CFxCommandContext.getCPtr(pFxCmdCtx));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void undefine(bool undefIt) {
    // The override check is a reflection lookup and runs on every call. The explicit entry point
    // is used when a subclass declares its own undefine(bool).
    if (SwigDerivedClassHasMethod("undefine", swigMethodTypes6)) RALVENORGlobalsPINVOKE.CFxCommand_undefineSwigExplicitCFxCommand(swigCPtr, undefIt); else RALVENORGlobalsPINVOKE.CFxCommand_undefine(swigCPtr, undefIt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int flags() {
    // Same routing as undefine: the explicit native entry point is used when a subclass overrides
    // flags().
    int ret = SwigDerivedClassHasMethod("flags", swigMethodTypes7) ? RALVENORGlobalsPINVOKE.CFxCommand_flagsSwigExplicitCFxCommand(swigCPtr) : RALVENORGlobalsPINVOKE.CFxCommand_flags(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFlag(int flag) {
    // The bit test is done in native code, not by masking the result of flags() here.
    bool ret = RALVENORGlobalsPINVOKE.CFxCommand_HasFlag(swigCPtr, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxString GetBuiltInGroupName() {
    // Passing true makes the new CFxString own the returned native string, so disposing the
    // wrapper frees it.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxCommand_GetBuiltInGroupName(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxString GetLISPGroupName(CFxDocument pDocument) {
    // A null document is sent as a zero pointer. The returned string is owned by its wrapper, as
    // in GetBuiltInGroupName.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxCommand_GetLISPGroupName(CFxDocument.getCPtr(pDocument)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Help() {
    if (SwigDerivedClassHasMethod("Help", swigMethodTypes9)) RALVENORGlobalsPINVOKE.CFxCommand_HelpSwigExplicitCFxCommand(swigCPtr); else RALVENORGlobalsPINVOKE.CFxCommand_Help(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void OpenHelp() {
    RALVENORGlobalsPINVOKE.CFxCommand_OpenHelp();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetHelpId() {
    // A subclass override of GetHelpId() selects the explicit native entry point; otherwise the
    // ordinary one is called.
    uint ret = SwigDerivedClassHasMethod("GetHelpId", swigMethodTypes10) ? RALVENORGlobalsPINVOKE.CFxCommand_GetHelpIdSwigExplicitCFxCommand(swigCPtr) : RALVENORGlobalsPINVOKE.CFxCommand_GetHelpId(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string displayName() {
    // The string comes back from native code through the same override-dependent routing as the
    // other virtual members.
    string ret = SwigDerivedClassHasMethod("displayName", swigMethodTypes11) ? RALVENORGlobalsPINVOKE.CFxCommand_displayNameSwigExplicitCFxCommand(swigCPtr) : RALVENORGlobalsPINVOKE.CFxCommand_displayName(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-bit masks meant to be OR-ed into a flags value; they are not declared in bit order.
  /// Example: kHidden | kReadOnlyMode is (1 &lt;&lt; 28) | (1 &lt;&lt; 15) = 268435456 + 32768 =
  /// 268468224.
  /// </summary>
  public const int kNoSelectionSetModifications = 1 << 26;
  public const int kViewOperation = 1 << 27;
  public const int kHidden = 1 << 28;
  public const int kDisabledInRefedit = 1 << 29;
  public const int kApplicationContext = 1 << 30;
  public const int kHiddenHistory = 1 << 18;
  public const int kDisabledInActionRecording = 1 << 12;
  public const int kDimMoveEnabled = 1 << 13;
  public const int kHiddenInAutoComplete = 1 << 14;
  public const int kReadOnlyMode = 1 << 15;
  public const int kNoCommandOutput = 1 << 8;
  public const int kUseHoverSelection = 1 << 9;
  /// <summary>
  /// Callback signatures for native code. The number in each name matches a swigDelegate field and
  /// a swigMethodTypes array: 0 queryX, 1 isA, 2 copyFrom, 3 globalName, 4 localName, 5 module, 6
  /// undefine, 7 flags, 8 Execute, 9 Help, 10 GetHelpId, 11 displayName.
  /// </summary>
  public delegate IntPtr SwigDelegateCFxCommand_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateCFxCommand_1();
  public delegate void SwigDelegateCFxCommand_2(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code are marshaled as null-terminated UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateCFxCommand_3();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateCFxCommand_4();
  public delegate IntPtr SwigDelegateCFxCommand_5();
  public delegate void SwigDelegateCFxCommand_6(bool undefIt);
  public delegate int SwigDelegateCFxCommand_7();
  public delegate int SwigDelegateCFxCommand_8(IntPtr pFxCmdCtx);
  public delegate void SwigDelegateCFxCommand_9();
  public delegate uint SwigDelegateCFxCommand_10();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateCFxCommand_11();

  /// <summary>
  /// A field stays null when its method is not overridden, and a null delegate reaches native code
  /// as a null function pointer. Storing the delegates in fields keeps them from being
  /// garbage-collected while native code may still call them.
  /// </summary>
  private SwigDelegateCFxCommand_0 swigDelegate0;
  private SwigDelegateCFxCommand_1 swigDelegate1;
  private SwigDelegateCFxCommand_2 swigDelegate2;
  private SwigDelegateCFxCommand_3 swigDelegate3;
  private SwigDelegateCFxCommand_4 swigDelegate4;
  private SwigDelegateCFxCommand_5 swigDelegate5;
  private SwigDelegateCFxCommand_6 swigDelegate6;
  private SwigDelegateCFxCommand_7 swigDelegate7;
  private SwigDelegateCFxCommand_8 swigDelegate8;
  private SwigDelegateCFxCommand_9 swigDelegate9;
  private SwigDelegateCFxCommand_10 swigDelegate10;
  private SwigDelegateCFxCommand_11 swigDelegate11;

  /// <summary>
  /// For each index n, the override check, the delegate type and the field must line up. The twelve
  /// delegates are passed to director_connect in this order, so adding a method means keeping all
  /// of these in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxCommand_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxCommand_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxCommand_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("globalName", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxCommand_3(SwigDirectorMethodglobalName);
    if (SwigDerivedClassHasMethod("localName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxCommand_4(SwigDirectorMethodlocalName);
    if (SwigDerivedClassHasMethod("module", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxCommand_5(SwigDirectorMethodmodule);
    if (SwigDerivedClassHasMethod("undefine", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxCommand_6(SwigDirectorMethodundefine);
    if (SwigDerivedClassHasMethod("flags", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxCommand_7(SwigDirectorMethodflags);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxCommand_8(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Help", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxCommand_9(SwigDirectorMethodHelp);
    if (SwigDerivedClassHasMethod("GetHelpId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxCommand_10(SwigDirectorMethodGetHelpId);
    if (SwigDerivedClassHasMethod("displayName", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxCommand_11(SwigDirectorMethoddisplayName);
    RALVENORGlobalsPINVOKE.CFxCommand_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Finds the most derived instance method, public or not, with exactly these parameter types, and
  /// returns true only when its declaring type is a strict subclass of CFxCommand. Example: a
  /// subclass that overrides Help() makes the lookup return that subclass's method, so the result
  /// is true. Without an override the declaring type is CFxCommand or an ancestor, and the result
  /// is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxCommand));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer without taking ownership, calls the managed queryX,
    // and returns the raw handle of the result.
    return ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle; the managed wrapper returned by isA is not handed over.
    return ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions from the override are converted instead of being allowed to propagate into the
    // native caller. The ODA input and error types go through throw_native_OdError, with the
    // specific types caught before OdError. Any other exception is passed as its string text.
    try {
      copyFrom((ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (Exception _e) {
      RALVENORGlobals.throw_native_exception_string(_e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodglobalName() {
    return globalName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodlocalName() {
    return localName();
  }

  private IntPtr SwigDirectorMethodmodule() {
    // As with isA, only the raw handle of the module wrapper goes back to native code.
    return ODA.Kernel.TD_RootIntegrated.OdRxModule.getCPtr(module()).Handle;
  }

  /// <summary>
  /// Same exception conversion as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodundefine(bool undefIt) {
    try {
      undefine(undefIt);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (Exception _e) {
      RALVENORGlobals.throw_native_exception_string(_e.ToString());
    }
  }

  private int SwigDirectorMethodflags() {
    return flags();
  }

  private int SwigDirectorMethodExecute(IntPtr pFxCmdCtx) {
    // A zero context pointer becomes null. Otherwise the wrapper is non-owning, so disposing it
    // does not delete the native context.
    return Execute((pFxCmdCtx == IntPtr.Zero) ? null : new CFxCommandContext(pFxCmdCtx, false));
  }

  /// <summary>
  /// Same exception conversion as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodHelp() {
    try {
      Help();
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError _e) {
      RALVENORGlobals.throw_native_OdError(_e);
    } catch (Exception _e) {
      RALVENORGlobals.throw_native_exception_string(_e.ToString());
    }
  }

  private uint SwigDirectorMethodGetHelpId() {
    return GetHelpId();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethoddisplayName() {
    return displayName();
  }

  /// <summary>
  /// Parameter type lists that select the exact overload to look for, indexed to match the delegate
  /// numbering.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(CFxCommandContext) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxCommand(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxCommand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
}

}
