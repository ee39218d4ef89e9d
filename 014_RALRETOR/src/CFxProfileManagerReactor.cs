/*
 * Wraps a native profile-manager reactor object so .NET code can both call its fourteen
 * notification methods and receive them as callbacks by overriding them. Each public virtual
 * method forwards to a native entry point through the handle held in swigCPtr, then rethrows any
 * exception the native side left pending. On construction, reflection finds which of those methods
 * the runtime subclass overrides, and only those get delegates handed to the native object, so
 * native notifications reach managed overrides through the private SwigDirectorMethod wrappers.
 * The ownership flag decides whether Dispose or the finalizer deletes the native object.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxProfileManagerReactor : IDisposable {
  /// <summary>
  /// Handle to the native object; the HandleRef also keeps this wrapper reachable for the length of
  /// a P/Invoke call that uses it. After Dispose it holds IntPtr.Zero, which later Dispose calls
  /// treat as already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object: the parameterless constructor sets
  /// it, while the pointer constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to the native side in SwigDirectorConnect, one per overridable method with
  /// the matching index; each stays null unless the runtime type overrides that method. Holding
  /// them in fields keeps them from being garbage-collected while this wrapper lives and native
  /// code may still call through them.
  /// </summary>
  private SwigDelegateCFxProfileManagerReactor_0 swigDelegate0;
  private SwigDelegateCFxProfileManagerReactor_1 swigDelegate1;
  private SwigDelegateCFxProfileManagerReactor_2 swigDelegate2;
  private SwigDelegateCFxProfileManagerReactor_3 swigDelegate3;
  private SwigDelegateCFxProfileManagerReactor_4 swigDelegate4;
  private SwigDelegateCFxProfileManagerReactor_5 swigDelegate5;
  private SwigDelegateCFxProfileManagerReactor_6 swigDelegate6;
  private SwigDelegateCFxProfileManagerReactor_7 swigDelegate7;
  private SwigDelegateCFxProfileManagerReactor_8 swigDelegate8;
  private SwigDelegateCFxProfileManagerReactor_9 swigDelegate9;
  private SwigDelegateCFxProfileManagerReactor_10 swigDelegate10;
  private SwigDelegateCFxProfileManagerReactor_11 swigDelegate11;
  private SwigDelegateCFxProfileManagerReactor_12 swigDelegate12;
  private SwigDelegateCFxProfileManagerReactor_13 swigDelegate13;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxProfileManagerReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxProfileManagerReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose suppresses finalization; it
  /// releases the native object if this wrapper owns it.
  /// </summary>
  ~CFxProfileManagerReactor() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object immediately and then stops the finalizer from repeating the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises Dispose calls made from different threads on the same
    // wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so any repeated or re-entrant Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxProfileManagerReactor(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops; a wrapper that did not own the
        // object simply drops the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// When the runtime type overrides this method, the call goes to the Explicit native entry, which
  /// runs the native base behaviour directly; otherwise the ordinary entry is used, which
  /// dispatches on the native side and can reach a connected override. This split lets an override
  /// call base.currentProfileWillChange without looping back into itself. Every public virtual
  /// method below repeats this pattern with its own index.
  /// </summary>
  public virtual void currentProfileWillChange(CFxString newProfile) {
    if (SwigDerivedClassHasMethod("currentProfileWillChange", swigMethodTypes0)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillChangeSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(newProfile)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillChange(swigCPtr, CFxString.getCPtr(newProfile));
    // Native code records a failure as a pending exception instead of unwinding across the
    // P/Invoke boundary; checking right after the call turns it into a managed throw on this
    // thread.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override check uses swigMethodTypes1, which must keep exactly this single CFxString
  /// parameter or the reflection lookup finds nothing.
  /// </summary>
  public virtual void currentProfileChanged(CFxString newProfile) {
    if (SwigDerivedClassHasMethod("currentProfileChanged", swigMethodTypes1)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileChangedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(newProfile)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileChanged(swigCPtr, CFxString.getCPtr(newProfile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 2; the argument is passed as a raw handle via CFxString.getCPtr.
  /// </summary>
  public virtual void currentProfileWillBeReset(CFxString currentProfile) {
    if (SwigDerivedClassHasMethod("currentProfileWillBeReset", swigMethodTypes2)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillBeResetSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(currentProfile)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillBeReset(swigCPtr, CFxString.getCPtr(currentProfile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 3, with a single CFxString argument.
  /// </summary>
  public virtual void currentProfileReset(CFxString currentProfile) {
    if (SwigDerivedClassHasMethod("currentProfileReset", swigMethodTypes3)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileResetSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(currentProfile)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileReset(swigCPtr, CFxString.getCPtr(currentProfile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument form: both wrappers go to native code as raw handles, and the override check uses
  /// swigMethodTypes4, which lists CFxString then CFxSettings in this order.
  /// </summary>
  public virtual void currentProfileWillBeSaved(CFxString currentProfile, CFxSettings pCurrentProfileSettings) {
    if (SwigDerivedClassHasMethod("currentProfileWillBeSaved", swigMethodTypes4)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillBeSavedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(currentProfile), CFxSettings.getCPtr(pCurrentProfileSettings)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillBeSaved(swigCPtr, CFxString.getCPtr(currentProfile), CFxSettings.getCPtr(pCurrentProfileSettings));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same two-argument pattern as currentProfileWillBeSaved, checked against swigMethodTypes5.
  /// </summary>
  public virtual void currentProfileWillBeLoaded(CFxString currentProfile, CFxSettings pCurrentProfileSettings) {
    if (SwigDerivedClassHasMethod("currentProfileWillBeLoaded", swigMethodTypes5)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillBeLoadedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(currentProfile), CFxSettings.getCPtr(pCurrentProfileSettings)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileWillBeLoaded(swigCPtr, CFxString.getCPtr(currentProfile), CFxSettings.getCPtr(pCurrentProfileSettings));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 6, with a single CFxString argument.
  /// </summary>
  public virtual void currentProfileSaved(CFxString currentProfile) {
    if (SwigDerivedClassHasMethod("currentProfileSaved", swigMethodTypes6)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileSavedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(currentProfile)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileSaved(swigCPtr, CFxString.getCPtr(currentProfile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 7, with a single CFxString argument.
  /// </summary>
  public virtual void currentProfileLoaded(CFxString currentProfile) {
    if (SwigDerivedClassHasMethod("currentProfileLoaded", swigMethodTypes7)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileLoadedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(currentProfile)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_currentProfileLoaded(swigCPtr, CFxString.getCPtr(currentProfile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 8; the index must match swigMethodTypes8, swigDelegate8 and the
  /// ninth slot passed to director_connect.
  /// </summary>
  public virtual void profileWillReset(CFxString profileName) {
    if (SwigDerivedClassHasMethod("profileWillReset", swigMethodTypes8)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileWillResetSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(profileName)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileWillReset(swigCPtr, CFxString.getCPtr(profileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 9, with a single CFxString argument.
  /// </summary>
  public virtual void profileReset(CFxString profileName) {
    if (SwigDerivedClassHasMethod("profileReset", swigMethodTypes9)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileResetSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(profileName)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileReset(swigCPtr, CFxString.getCPtr(profileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument form checked against swigMethodTypes10; the settings wrapper is passed through
  /// CFxSettings.getCPtr alongside the name.
  /// </summary>
  public virtual void profileWillBeSaved(CFxString profileName, CFxSettings pProfileSettings) {
    if (SwigDerivedClassHasMethod("profileWillBeSaved", swigMethodTypes10)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileWillBeSavedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(profileName), CFxSettings.getCPtr(pProfileSettings)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileWillBeSaved(swigCPtr, CFxString.getCPtr(profileName), CFxSettings.getCPtr(pProfileSettings));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same two-argument pattern, index 11.
  /// </summary>
  public virtual void profileWillBeLoaded(CFxString profileName, CFxSettings pProfileSettings) {
    if (SwigDerivedClassHasMethod("profileWillBeLoaded", swigMethodTypes11)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileWillBeLoadedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(profileName), CFxSettings.getCPtr(pProfileSettings)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileWillBeLoaded(swigCPtr, CFxString.getCPtr(profileName), CFxSettings.getCPtr(pProfileSettings));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 12, with a single CFxString argument.
  /// </summary>
  public virtual void profileSaved(CFxString profileName) {
    if (SwigDerivedClassHasMethod("profileSaved", swigMethodTypes12)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileSavedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(profileName)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileSaved(swigCPtr, CFxString.getCPtr(profileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch pattern, index 13, the last slot passed to director_connect.
  /// </summary>
  public virtual void profileLoaded(CFxString profileName) {
    if (SwigDerivedClassHasMethod("profileLoaded", swigMethodTypes13)) RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileLoadedSwigExplicitCFxProfileManagerReactor(swigCPtr, CFxString.getCPtr(profileName)); else RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_profileLoaded(swigCPtr, CFxString.getCPtr(profileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose or the finalizer later
  /// deletes it.
  /// </summary>
  public CFxProfileManagerReactor() : this(RALVENORGlobalsPINVOKE.new_CFxProfileManagerReactor(), true) {
    // Checked before connecting, so a failed native construction throws before any delegates are
    // created or handed over.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // this.GetType() already reports the most derived type inside a base constructor, so the
    // reflection check sees subclass overrides even though the subclass constructor body has not
    // run yet.
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields, so this instance is
    // handed over with its delegates already created.
    ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::ODA.Kernel.TD_RootIntegrated.MemoryTransaction mtr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides and passes all fourteen
  /// slots to the native object in index order, with null where no override exists. Example: a
  /// subclass overriding only profileSaved and profileLoaded gets swigDelegate12 and swigDelegate13
  /// set and the other twelve left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("currentProfileWillChange", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxProfileManagerReactor_0(SwigDirectorMethodcurrentProfileWillChange);
    if (SwigDerivedClassHasMethod("currentProfileChanged", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxProfileManagerReactor_1(SwigDirectorMethodcurrentProfileChanged);
    if (SwigDerivedClassHasMethod("currentProfileWillBeReset", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxProfileManagerReactor_2(SwigDirectorMethodcurrentProfileWillBeReset);
    if (SwigDerivedClassHasMethod("currentProfileReset", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxProfileManagerReactor_3(SwigDirectorMethodcurrentProfileReset);
    if (SwigDerivedClassHasMethod("currentProfileWillBeSaved", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxProfileManagerReactor_4(SwigDirectorMethodcurrentProfileWillBeSaved);
    if (SwigDerivedClassHasMethod("currentProfileWillBeLoaded", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxProfileManagerReactor_5(SwigDirectorMethodcurrentProfileWillBeLoaded);
    if (SwigDerivedClassHasMethod("currentProfileSaved", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxProfileManagerReactor_6(SwigDirectorMethodcurrentProfileSaved);
    if (SwigDerivedClassHasMethod("currentProfileLoaded", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxProfileManagerReactor_7(SwigDirectorMethodcurrentProfileLoaded);
    if (SwigDerivedClassHasMethod("profileWillReset", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxProfileManagerReactor_8(SwigDirectorMethodprofileWillReset);
    if (SwigDerivedClassHasMethod("profileReset", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxProfileManagerReactor_9(SwigDirectorMethodprofileReset);
    if (SwigDerivedClassHasMethod("profileWillBeSaved", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxProfileManagerReactor_10(SwigDirectorMethodprofileWillBeSaved);
    if (SwigDerivedClassHasMethod("profileWillBeLoaded", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxProfileManagerReactor_11(SwigDirectorMethodprofileWillBeLoaded);
    if (SwigDerivedClassHasMethod("profileSaved", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCFxProfileManagerReactor_12(SwigDirectorMethodprofileSaved);
    if (SwigDerivedClassHasMethod("profileLoaded", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCFxProfileManagerReactor_13(SwigDirectorMethodprofileLoaded);
    // Argument order is index 0 through 13; adding or reordering a method means keeping this list,
    // the delegate types, the director methods and the swigMethodTypes arrays aligned.
    RALVENORGlobalsPINVOKE.CFxProfileManagerReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, including non-public
  /// instance members, and reports whether its declaring type is a subclass of this one. Example:
  /// if MyReactor overrides profileSaved, the lookup returns MyReactor.profileSaved and the result
  /// is true; for profileLoaded it returns the method declared here, and IsSubclassOf is false
  /// because a type is not a subclass of itself. A class deriving from MyReactor still gets true
  /// for profileSaved.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If no method matches both name and types, GetMethod returns null and this line throws
    // NullReferenceException, so every name string and type array must match a public signature
    // exactly.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(CFxProfileManagerReactor)));
  }

  /// <summary>
  /// Entry the native object calls through swigDelegate0. It wraps the raw pointer as a non-owning
  /// CFxString, the false flag meaning the wrapper never deletes memory the caller still holds,
  /// then calls the virtual method, which resolves to the override.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileWillChange(IntPtr newProfile) {
    try {
      currentProfileWillChange(new CFxString(newProfile, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 1, reached through swigDelegate1, with the same non-owning wrap and
  /// exception translation as slot 0.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileChanged(IntPtr newProfile) {
    try {
      currentProfileChanged(new CFxString(newProfile, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 2; the CFxString is built from the pointer without ownership.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileWillBeReset(IntPtr currentProfile) {
    try {
      currentProfileWillBeReset(new CFxString(currentProfile, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 3, same wrapping and exception handling.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileReset(IntPtr currentProfile) {
    try {
      currentProfileReset(new CFxString(currentProfile, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 4, taking two native pointers.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileWillBeSaved(IntPtr currentProfile, IntPtr pCurrentProfileSettings) {
    try {
      // A zero settings pointer becomes null rather than a wrapper around address zero, so an
      // override must accept a null settings argument; the string pointer is wrapped without such
      // a check.
      currentProfileWillBeSaved(new CFxString(currentProfile, false), (pCurrentProfileSettings == IntPtr.Zero) ? null : new CFxSettings(pCurrentProfileSettings, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 5; like slot 4, a zero settings pointer arrives in the override as null.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileWillBeLoaded(IntPtr currentProfile, IntPtr pCurrentProfileSettings) {
    try {
      currentProfileWillBeLoaded(new CFxString(currentProfile, false), (pCurrentProfileSettings == IntPtr.Zero) ? null : new CFxSettings(pCurrentProfileSettings, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 6, single non-owning CFxString.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileSaved(IntPtr currentProfile) {
    try {
      currentProfileSaved(new CFxString(currentProfile, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 7, single non-owning CFxString.
  /// </summary>
  private void SwigDirectorMethodcurrentProfileLoaded(IntPtr currentProfile) {
    try {
      currentProfileLoaded(new CFxString(currentProfile, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 8, reached through swigDelegate8.
  /// </summary>
  private void SwigDirectorMethodprofileWillReset(IntPtr profileName) {
    try {
      profileWillReset(new CFxString(profileName, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 9, same pattern.
  /// </summary>
  private void SwigDirectorMethodprofileReset(IntPtr profileName) {
    try {
      profileReset(new CFxString(profileName, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 10; a zero pProfileSettings becomes null before the override runs.
  /// </summary>
  private void SwigDirectorMethodprofileWillBeSaved(IntPtr profileName, IntPtr pProfileSettings) {
    try {
      profileWillBeSaved(new CFxString(profileName, false), (pProfileSettings == IntPtr.Zero) ? null : new CFxSettings(pProfileSettings, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 11; same null handling of the settings pointer as slot 10.
  /// </summary>
  private void SwigDirectorMethodprofileWillBeLoaded(IntPtr profileName, IntPtr pProfileSettings) {
    try {
      profileWillBeLoaded(new CFxString(profileName, false), (pProfileSettings == IntPtr.Zero) ? null : new CFxSettings(pProfileSettings, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 12, single non-owning CFxString.
  /// </summary>
  private void SwigDirectorMethodprofileSaved(IntPtr profileName) {
    try {
      profileSaved(new CFxString(profileName, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for slot 13, the last slot handed to director_connect.
  /// </summary>
  private void SwigDirectorMethodprofileLoaded(IntPtr profileName) {
    try {
      profileLoaded(new CFxString(profileName, false));
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (ODA.Kernel.TD_RootIntegrated.OdError ex) {
      RALVENORGlobals.throw_native_OdError(ex);
    } catch (Exception e) {
      RALVENORGlobals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delegate signatures mirror the native callback slots: every object argument crosses as a raw
  /// IntPtr and is wrapped by the matching director method. Types with identical signatures stay
  /// separate so each slot keeps its own index.
  /// </summary>
  public delegate void SwigDelegateCFxProfileManagerReactor_0(IntPtr newProfile);
  public delegate void SwigDelegateCFxProfileManagerReactor_1(IntPtr newProfile);
  public delegate void SwigDelegateCFxProfileManagerReactor_2(IntPtr currentProfile);
  public delegate void SwigDelegateCFxProfileManagerReactor_3(IntPtr currentProfile);
  public delegate void SwigDelegateCFxProfileManagerReactor_4(IntPtr currentProfile, IntPtr pCurrentProfileSettings);
  public delegate void SwigDelegateCFxProfileManagerReactor_5(IntPtr currentProfile, IntPtr pCurrentProfileSettings);
  public delegate void SwigDelegateCFxProfileManagerReactor_6(IntPtr currentProfile);
  public delegate void SwigDelegateCFxProfileManagerReactor_7(IntPtr currentProfile);
  public delegate void SwigDelegateCFxProfileManagerReactor_8(IntPtr profileName);
  public delegate void SwigDelegateCFxProfileManagerReactor_9(IntPtr profileName);
  public delegate void SwigDelegateCFxProfileManagerReactor_10(IntPtr profileName, IntPtr pProfileSettings);
  public delegate void SwigDelegateCFxProfileManagerReactor_11(IntPtr profileName, IntPtr pProfileSettings);
  public delegate void SwigDelegateCFxProfileManagerReactor_12(IntPtr profileName);
  public delegate void SwigDelegateCFxProfileManagerReactor_13(IntPtr profileName);

  /// <summary>
  /// Parameter type lists for the reflection override check, indexed like the delegates; being
  /// static, they are built once per type rather than per instance. Each must equal the parameter
  /// list of the public virtual method with the same index.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(CFxString) };
  /// <summary>
  /// Two-type lists keep CFxString before CFxSettings, the order of the two-argument methods.
  /// </summary>
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(CFxString), typeof(CFxSettings) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(CFxString), typeof(CFxSettings) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(CFxString) };
  /// <summary>
  /// Indices 10 and 11 are the remaining two-argument signatures; 12 and 13 close the list with
  /// single CFxString parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(CFxString), typeof(CFxSettings) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(CFxString), typeof(CFxSettings) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(CFxString) };
}

}
