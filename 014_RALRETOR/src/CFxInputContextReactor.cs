/*
 * Wraps a native input-context reactor object for .NET and lets managed subclasses receive its
 * begin/end notifications for point, angle, distance, orientation, corner, scale, string, keyword,
 * integer, file name, colour, real, entity selection, selection set and drag prompts. Each public
 * virtual method forwards to a native entry point in RALVENORGlobalsPINVOKE. When a subclass
 * overrides the method, it uses the explicit entry point, and afterwards it rethrows any exception
 * the native side left pending. The parameterless constructor creates the native object;
 * SwigDirectorConnect then uses reflection to find overridden methods, wraps each in a delegate
 * and hands them all to the native object. Calls coming back from native code land in the private
 * SwigDirectorMethod handlers, which turn raw pointers into wrapper objects, call the virtual
 * method and pass any managed exception on to a native error helper. Dispose deletes the native
 * object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

using ODA.Drawings.TD_DbCoreIntegrated;
using ODA.Kernel.TD_RootIntegrated;
/// <summary>
/// Derives from OdRxObject, so the base disposal logic and the swigCMemOwn ownership flag used in
/// Dispose come from there. This class adds its own native pointer, one delegate field per
/// overridable callback, and the reflection tables that decide which callbacks get connected.
/// </summary>
public class CFxInputContextReactor : ODA.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pointer to the native object in this class's own view, kept beside the upcast pointer the base
  /// class holds. Being a HandleRef, it keeps this wrapper reachable for the length of each native
  /// call it is passed to. Dispose resets it to a zero handle, and later Dispose calls test for
  /// that zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields 0 to 38 line up by index with the tables swigMethodTypes0 to 38 and the
  /// delegate types declared at the end. Each field stays null unless SwigDirectorConnect finds an
  /// override. Keeping them in fields keeps every connected delegate reachable as long as this
  /// wrapper lives, because the native object holds only function pointers made from them, which
  /// the garbage collector does not track.
  /// </summary>
  private SwigDelegateCFxInputContextReactor_0 swigDelegate0;
  private SwigDelegateCFxInputContextReactor_1 swigDelegate1;
  /// <summary>
  /// Index 2 belongs to copyFrom, which is declared on OdRxObject rather than among the methods of
  /// this class, yet it is still detected and connected like the others.
  /// </summary>
  private SwigDelegateCFxInputContextReactor_2 swigDelegate2;
  private SwigDelegateCFxInputContextReactor_3 swigDelegate3;
  private SwigDelegateCFxInputContextReactor_4 swigDelegate4;
  private SwigDelegateCFxInputContextReactor_5 swigDelegate5;
  private SwigDelegateCFxInputContextReactor_6 swigDelegate6;
  private SwigDelegateCFxInputContextReactor_7 swigDelegate7;
  private SwigDelegateCFxInputContextReactor_8 swigDelegate8;
  private SwigDelegateCFxInputContextReactor_9 swigDelegate9;
  private SwigDelegateCFxInputContextReactor_10 swigDelegate10;
  private SwigDelegateCFxInputContextReactor_11 swigDelegate11;
  private SwigDelegateCFxInputContextReactor_12 swigDelegate12;
  private SwigDelegateCFxInputContextReactor_13 swigDelegate13;
  private SwigDelegateCFxInputContextReactor_14 swigDelegate14;
  private SwigDelegateCFxInputContextReactor_15 swigDelegate15;
  private SwigDelegateCFxInputContextReactor_16 swigDelegate16;
  private SwigDelegateCFxInputContextReactor_17 swigDelegate17;
  private SwigDelegateCFxInputContextReactor_18 swigDelegate18;
  private SwigDelegateCFxInputContextReactor_19 swigDelegate19;
  private SwigDelegateCFxInputContextReactor_20 swigDelegate20;
  private SwigDelegateCFxInputContextReactor_21 swigDelegate21;
  private SwigDelegateCFxInputContextReactor_22 swigDelegate22;
  private SwigDelegateCFxInputContextReactor_23 swigDelegate23;
  private SwigDelegateCFxInputContextReactor_24 swigDelegate24;
  private SwigDelegateCFxInputContextReactor_25 swigDelegate25;
  private SwigDelegateCFxInputContextReactor_26 swigDelegate26;
  private SwigDelegateCFxInputContextReactor_27 swigDelegate27;
  private SwigDelegateCFxInputContextReactor_28 swigDelegate28;
  private SwigDelegateCFxInputContextReactor_29 swigDelegate29;
  private SwigDelegateCFxInputContextReactor_30 swigDelegate30;
  private SwigDelegateCFxInputContextReactor_31 swigDelegate31;
  private SwigDelegateCFxInputContextReactor_32 swigDelegate32;
  private SwigDelegateCFxInputContextReactor_33 swigDelegate33;
  private SwigDelegateCFxInputContextReactor_34 swigDelegate34;
  private SwigDelegateCFxInputContextReactor_35 swigDelegate35;
  private SwigDelegateCFxInputContextReactor_36 swigDelegate36;
  private SwigDelegateCFxInputContextReactor_37 swigDelegate37;
  private SwigDelegateCFxInputContextReactor_38 swigDelegate38;
  private object locker = new object();

	/// <summary>
	/// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later deletes that
	/// native object. The attribute only hides this constructor from editor completion lists and
	/// does not restrict who may call it.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxInputContextReactor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxInputContextReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer converted by CFxInputContextReactor_SWIGUpcast to its
    // OdRxObject view, while swigCPtr keeps the unconverted pointer that every
    // CFxInputContextReactor_ entry point expects. Under native multiple inheritance the two
    // addresses need not be equal, so they must not be swapped.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

	/// <summary>
	/// Gives native calls a handle for obj. A null obj yields a zero handle with no wrapper
	/// attached, so callers may pass null and native code receives a null pointer instead of this
	/// method throwing.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CFxInputContextReactor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes a lock on the instance so two threads disposing at once cannot both reach the delete
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran; in that case only the base disposal is
      // repeated.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any later call, including one reentering on
          // the same thread while the lock is held, skips the delete and the native object is
          // freed at most once. Wrappers created with cMemoryOwn false, such as those built in the
          // callback handlers, never delete and only drop the pointer.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxInputContextReactor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, first or repeated, so the base class can release the pointer it holds
      // under its own rules.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper (cMemoryOwn true), so disposing this wrapper
  /// deletes it.
  /// </summary>
  public CFxInputContextReactor() : this(RALVENORGlobalsPINVOKE.new_CFxInputContextReactor(), true) {
    // Checked before any callbacks are wired: if native construction failed, the stored exception
    // is thrown here and no delegates are built or registered.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to follow creation, since connecting passes swigCPtr to the native object. For an
    // instance of exactly this class every delegate remains null; a subclass gets one delegate per
    // method it overrides.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled in when this
    // object is handed over.
    ODA.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result in a smart-pointer wrapper
  /// created with ownership true. A null pObj reaches native code as a zero handle. The new
  /// modifier hides the static cast inherited from OdRxObject, which has a different return type.
  /// </summary>
  new public static SWIGTYPE_p_OdSmartPtrT_CFxInputContextReactor_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxInputContextReactor_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxInputContextReactor_t(RALVENORGlobalsPINVOKE.CFxInputContextReactor_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor. The false flag makes the returned OdRxClass wrapper non-owning,
  /// so disposing it leaves the native descriptor in place.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxInputContextReactor_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is used. An override that calls
  /// base.isA() then reaches the native base implementation directly, instead of native virtual
  /// dispatch sending the call back through the callback into the same override and recursing
  /// without end. Without an override, the ordinary entry point is called. The result is wrapped
  /// without ownership.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxInputContextReactor_isASwigExplicitCFxInputContextReactor(swigCPtr) : RALVENORGlobalsPINVOKE.CFxInputContextReactor_isA(swigCPtr)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA. protocolClass goes over as its handle, which is zero for
  /// null, and the returned object is wrapped without ownership.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = (ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? RALVENORGlobalsPINVOKE.CFxInputContextReactor_queryXSwigExplicitCFxInputContextReactor(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxInputContextReactor_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that returns a new native instance in an owning smart-pointer wrapper. Unlike
  /// the constructor, it builds no managed subclass and calls SwigDirectorConnect for nothing, so
  /// no managed override can receive its callbacks.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxInputContextReactor_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxInputContextReactor_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxInputContextReactor_t(RALVENORGlobalsPINVOKE.CFxInputContextReactor_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every notification method from here to EndDragSequence follows one pattern. It checks by
  /// reflection whether the runtime type overrides the method, calls the explicit native entry
  /// point if so and the ordinary one if not, then throws any exception the native call left
  /// pending. The reflection lookup runs again on every call; its result is not cached.
  /// </summary>
  public virtual void BeginQuiescentState() {
    if (SwigDerivedClassHasMethod("BeginQuiescentState", swigMethodTypes3))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginQuiescentStateSwigExplicitCFxInputContextReactor(swigCPtr);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginQuiescentState(swigCPtr);
    // A native exception cannot unwind through the interop boundary, so the native layer records
    // it as pending and it is thrown here after the call returns.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of BeginQuiescentState with the same argument-free shape; its override is detected
  /// through swigMethodTypes4, an empty table.
  /// </summary>
  public virtual void EndQuiescentState() {
    if (SwigDerivedClassHasMethod("EndQuiescentState", swigMethodTypes4))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndQuiescentStateSwigExplicitCFxInputContextReactor(swigCPtr);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndQuiescentState(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the user I/O object by handle; a null arg0 reaches native code as a zero pointer. The
  /// lookup uses swigMethodTypes5, a single CFxUserIO parameter, so an override with any other
  /// parameter list is not detected and the ordinary entry point is used.
  /// </summary>
  public virtual void BeginGetPoint(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetPoint", swigMethodTypes5))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetPointSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetPoint(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes returnStatus as a plain int and both objects by handle; neither is copied on the
  /// managed side, so the native call receives the addresses the wrappers already hold.
  /// </summary>
  public virtual void EndGetPoint(int returnStatus, CFxUserIO arg1, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointOut) {
    if (SwigDerivedClassHasMethod("EndGetPoint", swigMethodTypes6))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetPointSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointOut));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetPoint(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointOut));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like BeginGetPoint, and like every other Begin method except BeginGetInteger, BeginGetColor
  /// and BeginGetReal, this one takes only a CFxUserIO; the methods differ just in their entry
  /// points and type table.
  /// </summary>
  public virtual void BeginGetAngle(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetAngle", swigMethodTypes7))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetAngleSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetAngle(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle travels by value as a double. With an override present, the explicit entry point
  /// runs the native base version, so a base call from the override does not loop back into it.
  /// </summary>
  public virtual void EndGetAngle(int returnStatus, CFxUserIO arg1, double dAngle) {
    if (SwigDerivedClassHasMethod("EndGetAngle", swigMethodTypes8))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetAngleSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dAngle);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetAngle(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dAngle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes9; forwards the user I/O handle exactly as BeginGetPoint does.
  /// </summary>
  public virtual void BeginGetDistance(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetDistance", swigMethodTypes9))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetDistanceSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetDistance(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dDistance is passed by value, so any change an override makes to its own copy of the parameter
  /// has no effect on the value native code holds.
  /// </summary>
  public virtual void EndGetDistance(int returnStatus, CFxUserIO arg1, double dDistance) {
    if (SwigDerivedClassHasMethod("EndGetDistance", swigMethodTypes10))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetDistanceSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dDistance);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetDistance(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dDistance);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes11; a null arg0 again becomes a zero pointer on the native
  /// side.
  /// </summary>
  public virtual void BeginGetOrientation(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetOrientation", swigMethodTypes11))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetOrientationSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetOrientation(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument shape as EndGetAngle, but a separate table, swigMethodTypes12, so overriding one
  /// of the two does not switch the other to its explicit entry point.
  /// </summary>
  public virtual void EndGetOrientation(int returnStatus, CFxUserIO arg1, double dAngle) {
    if (SwigDerivedClassHasMethod("EndGetOrientation", swigMethodTypes12))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetOrientationSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dAngle);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetOrientation(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dAngle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes13; otherwise identical in flow to the other single-argument
  /// Begin methods.
  /// </summary>
  public virtual void BeginGetCorner(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetCorner", swigMethodTypes13))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetCornerSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetCorner(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shares its argument shape with EndGetPoint, yet swigMethodTypes14 is its own table, so each
  /// method's override is detected on its own.
  /// </summary>
  public virtual void EndGetCorner(int returnStatus, CFxUserIO arg1, ODA.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    if (SwigDerivedClassHasMethod("EndGetCorner", swigMethodTypes14))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetCornerSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetCorner(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes15; the user I/O object is the only argument forwarded.
  /// </summary>
  public virtual void BeginGetScaleFactor(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetScaleFactor", swigMethodTypes15))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetScaleFactorSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetScaleFactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dScale is forwarded by value as a double, after returnStatus and the user I/O handle.
  /// </summary>
  public virtual void EndGetScaleFactor(int returnStatus, CFxUserIO arg1, double dScale) {
    if (SwigDerivedClassHasMethod("EndGetScaleFactor", swigMethodTypes16))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetScaleFactorSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dScale);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetScaleFactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), dScale);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes17; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginGetString(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetString", swigMethodTypes17))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetStringSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetString(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// outString is handed over by its handle, so the native implementation works on the same string
  /// object this wrapper refers to rather than on a copy.
  /// </summary>
  public virtual void EndGetString(int returnStatus, CFxUserIO arg1, CFxString outString) {
    if (SwigDerivedClassHasMethod("EndGetString", swigMethodTypes18))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetStringSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxString.getCPtr(outString));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetString(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxString.getCPtr(outString));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes19; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginGetKeyword(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetKeyword", swigMethodTypes19))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetKeywordSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetKeyword(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as EndGetString: outKeyword is passed by handle, so native code sees the object the
  /// wrapper points at.
  /// </summary>
  public virtual void EndGetKeyword(int returnStatus, CFxUserIO arg1, CFxString outKeyword) {
    if (SwigDerivedClassHasMethod("EndGetKeyword", swigMethodTypes20))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetKeywordSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxString.getCPtr(outKeyword));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetKeyword(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxString.getCPtr(outKeyword));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pDefault is an out parameter handed straight to the native entry point, which assigns it. The
  /// reflection table swigMethodTypes21 matches it with typeof(int).MakeByRefType(), because
  /// reflection treats out parameters as by-reference types.
  /// </summary>
  public virtual void BeginGetInteger(out int pDefault, CFxUserIO arg1) {
    if (SwigDerivedClassHasMethod("BeginGetInteger", swigMethodTypes21))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetIntegerSwigExplicitCFxInputContextReactor(swigCPtr, out pDefault, CFxUserIO.getCPtr(arg1));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetInteger(swigCPtr, out pDefault, CFxUserIO.getCPtr(arg1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// retValue is forwarded by value as an int after returnStatus and the user I/O handle.
  /// </summary>
  public virtual void EndGetInteger(int returnStatus, CFxUserIO arg1, int retValue) {
    if (SwigDerivedClassHasMethod("EndGetInteger", swigMethodTypes22))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetIntegerSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), retValue);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetInteger(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), retValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes23; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginGetFileName(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetFileName", swigMethodTypes23))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetFileNameSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetFileName(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// retValue here is a CFxString passed by handle, not a copy of its text.
  /// </summary>
  public virtual void EndGetFileName(int returnStatus, CFxUserIO arg1, CFxString retValue) {
    if (SwigDerivedClassHasMethod("EndGetFileName", swigMethodTypes24))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetFileNameSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxString.getCPtr(retValue));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetFileName(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxString.getCPtr(retValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes25; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginGetFileNames(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginGetFileNames", swigMethodTypes25))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetFileNamesSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetFileNames(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// retValue is a CFxStringArray passed by handle, matching the third entry of swigMethodTypes26.
  /// </summary>
  public virtual void EndGetFileNames(int returnStatus, CFxUserIO arg1, CFxStringArray retValue) {
    if (SwigDerivedClassHasMethod("EndGetFileNames", swigMethodTypes26))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetFileNamesSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxStringArray.getCPtr(retValue));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetFileNames(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), CFxStringArray.getCPtr(retValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same out-parameter shape as BeginGetInteger; the colour default is written into pDefault by
  /// the native call as a plain int.
  /// </summary>
  public virtual void BeginGetColor(out int pDefault, CFxUserIO arg1) {
    if (SwigDerivedClassHasMethod("BeginGetColor", swigMethodTypes27))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetColorSwigExplicitCFxInputContextReactor(swigCPtr, out pDefault, CFxUserIO.getCPtr(arg1));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetColor(swigCPtr, out pDefault, CFxUserIO.getCPtr(arg1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The selected colour travels by value as an int.
  /// </summary>
  public virtual void EndGetColor(int returnStatus, CFxUserIO arg1, int retValue) {
    if (SwigDerivedClassHasMethod("EndGetColor", swigMethodTypes28))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetColorSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), retValue);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetColor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), retValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double counterpart of the out-parameter pattern; its table entry is
  /// typeof(double).MakeByRefType().
  /// </summary>
  public virtual void BeginGetReal(out double pDefault, CFxUserIO arg1) {
    if (SwigDerivedClassHasMethod("BeginGetReal", swigMethodTypes29))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetRealSwigExplicitCFxInputContextReactor(swigCPtr, out pDefault, CFxUserIO.getCPtr(arg1));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginGetReal(swigCPtr, out pDefault, CFxUserIO.getCPtr(arg1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// retValue is forwarded by value as a double.
  /// </summary>
  public virtual void EndGetReal(int returnStatus, CFxUserIO arg1, double retValue) {
    if (SwigDerivedClassHasMethod("EndGetReal", swigMethodTypes30))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetRealSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), retValue);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndGetReal(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), retValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes31; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginEntsel(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginEntsel", swigMethodTypes31))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginEntselSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginEntsel(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// entPicked, an object id wrapper, is passed by handle after returnStatus and the user I/O
  /// handle.
  /// </summary>
  public virtual void EndEntsel(int returnStatus, CFxUserIO arg1, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId entPicked) {
    if (SwigDerivedClassHasMethod("EndEntsel", swigMethodTypes32))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndEntselSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(entPicked));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndEntsel(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(entPicked));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes33; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginNentsel(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginNentsel", swigMethodTypes33))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginNentselSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginNentsel(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes four arguments: the status, the user I/O object, the picked subentity path and the pick
  /// point, the last two by handle. swigMethodTypes34 lists all four types in this order.
  /// </summary>
  public virtual void EndNentsel(int returnStatus, CFxUserIO arg1, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath entPicked, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint) {
    if (SwigDerivedClassHasMethod("EndNentsel", swigMethodTypes34))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndNentselSwigExplicitCFxInputContextReactor(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(entPicked), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndNentsel(swigCPtr, returnStatus, CFxUserIO.getCPtr(arg1), ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(entPicked), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes35; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginSSGet(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginSSGet", swigMethodTypes35))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginSSGetSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginSSGet(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other End methods, the selection-set array goes over as its raw .Handle pointer
  /// rather than as a HandleRef. Its status parameter is named iResult but plays the same position
  /// as returnStatus elsewhere.
  /// </summary>
  public virtual void EndSSGet(int iResult, CFxUserIO arg1, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray ss) {
    if (SwigDerivedClassHasMethod("EndSSGet", swigMethodTypes36))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndSSGetSwigExplicitCFxInputContextReactor(swigCPtr, iResult, CFxUserIO.getCPtr(arg1), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(ss).Handle);
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndSSGet(swigCPtr, iResult, CFxUserIO.getCPtr(arg1), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(ss).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Detected through swigMethodTypes37; forwards only the user I/O handle.
  /// </summary>
  public virtual void BeginDragSequence(CFxUserIO arg0) {
    if (SwigDerivedClassHasMethod("BeginDragSequence", swigMethodTypes37))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginDragSequenceSwigExplicitCFxInputContextReactor(swigCPtr, CFxUserIO.getCPtr(arg0));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_BeginDragSequence(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter order differs from the other End methods: the user I/O object comes last, after
  /// the pick point and the vector. The vector, like the array in EndSSGet, is passed as its raw
  /// .Handle.
  /// </summary>
  public virtual void EndDragSequence(int iResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, ODA.Kernel.TD_RootIntegrated.OdGeVector3d vector, CFxUserIO arg3) {
    if (SwigDerivedClassHasMethod("EndDragSequence", swigMethodTypes38))
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndDragSequenceSwigExplicitCFxInputContextReactor(swigCPtr, iResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector).Handle, CFxUserIO.getCPtr(arg3));
    else
      RALVENORGlobalsPINVOKE.CFxInputContextReactor_EndDragSequence(swigCPtr, iResult, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), ODA.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector).Handle, CFxUserIO.getCPtr(arg3));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither virtual nor part of the callback set, so it calls the native method directly with no
  /// override check. A zero pointer yields null. Any other pointer gets a non-owning wrapper, so
  /// disposing the returned CFxInputPointManager never deletes the native manager.
  /// </summary>
  public CFxInputPointManager GetInputContextManager() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxInputContextReactor_GetInputContextManager(swigCPtr);
    CFxInputPointManager ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxInputPointManager(cPtr, false);
    // The exception check comes after the wrapper is built, so on failure the new wrapper is
    // simply dropped and the exception thrown.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each overridden virtual method, bound to the matching private
  /// SwigDirectorMethod handler, then passes all 39 slots, null or not, to the native object in
  /// index order. For example, a subclass that overrides only EndGetPoint ends up with
  /// swigDelegate6 set and the other 38 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    // queryX and isA, at indexes 0 and 1, are connected too, so a managed subclass can answer type
    // queries that the native object makes.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxInputContextReactor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxInputContextReactor_1(SwigDirectorMethodisA);
    // copyFrom is checked against its OdRxObject signature; an override of it in a subclass is
    // connected like any other.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxInputContextReactor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("BeginQuiescentState", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxInputContextReactor_3(SwigDirectorMethodBeginQuiescentState);
    if (SwigDerivedClassHasMethod("EndQuiescentState", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxInputContextReactor_4(SwigDirectorMethodEndQuiescentState);
    if (SwigDerivedClassHasMethod("BeginGetPoint", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxInputContextReactor_5(SwigDirectorMethodBeginGetPoint);
    if (SwigDerivedClassHasMethod("EndGetPoint", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxInputContextReactor_6(SwigDirectorMethodEndGetPoint);
    if (SwigDerivedClassHasMethod("BeginGetAngle", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxInputContextReactor_7(SwigDirectorMethodBeginGetAngle);
    if (SwigDerivedClassHasMethod("EndGetAngle", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxInputContextReactor_8(SwigDirectorMethodEndGetAngle);
    if (SwigDerivedClassHasMethod("BeginGetDistance", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxInputContextReactor_9(SwigDirectorMethodBeginGetDistance);
    if (SwigDerivedClassHasMethod("EndGetDistance", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxInputContextReactor_10(SwigDirectorMethodEndGetDistance);
    if (SwigDerivedClassHasMethod("BeginGetOrientation", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxInputContextReactor_11(SwigDirectorMethodBeginGetOrientation);
    if (SwigDerivedClassHasMethod("EndGetOrientation", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCFxInputContextReactor_12(SwigDirectorMethodEndGetOrientation);
    if (SwigDerivedClassHasMethod("BeginGetCorner", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCFxInputContextReactor_13(SwigDirectorMethodBeginGetCorner);
    if (SwigDerivedClassHasMethod("EndGetCorner", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCFxInputContextReactor_14(SwigDirectorMethodEndGetCorner);
    if (SwigDerivedClassHasMethod("BeginGetScaleFactor", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCFxInputContextReactor_15(SwigDirectorMethodBeginGetScaleFactor);
    if (SwigDerivedClassHasMethod("EndGetScaleFactor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCFxInputContextReactor_16(SwigDirectorMethodEndGetScaleFactor);
    if (SwigDerivedClassHasMethod("BeginGetString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCFxInputContextReactor_17(SwigDirectorMethodBeginGetString);
    if (SwigDerivedClassHasMethod("EndGetString", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCFxInputContextReactor_18(SwigDirectorMethodEndGetString);
    if (SwigDerivedClassHasMethod("BeginGetKeyword", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCFxInputContextReactor_19(SwigDirectorMethodBeginGetKeyword);
    if (SwigDerivedClassHasMethod("EndGetKeyword", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCFxInputContextReactor_20(SwigDirectorMethodEndGetKeyword);
    if (SwigDerivedClassHasMethod("BeginGetInteger", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCFxInputContextReactor_21(SwigDirectorMethodBeginGetInteger);
    if (SwigDerivedClassHasMethod("EndGetInteger", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCFxInputContextReactor_22(SwigDirectorMethodEndGetInteger);
    if (SwigDerivedClassHasMethod("BeginGetFileName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCFxInputContextReactor_23(SwigDirectorMethodBeginGetFileName);
    if (SwigDerivedClassHasMethod("EndGetFileName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCFxInputContextReactor_24(SwigDirectorMethodEndGetFileName);
    if (SwigDerivedClassHasMethod("BeginGetFileNames", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCFxInputContextReactor_25(SwigDirectorMethodBeginGetFileNames);
    if (SwigDerivedClassHasMethod("EndGetFileNames", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCFxInputContextReactor_26(SwigDirectorMethodEndGetFileNames);
    if (SwigDerivedClassHasMethod("BeginGetColor", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCFxInputContextReactor_27(SwigDirectorMethodBeginGetColor);
    if (SwigDerivedClassHasMethod("EndGetColor", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCFxInputContextReactor_28(SwigDirectorMethodEndGetColor);
    if (SwigDerivedClassHasMethod("BeginGetReal", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCFxInputContextReactor_29(SwigDirectorMethodBeginGetReal);
    if (SwigDerivedClassHasMethod("EndGetReal", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCFxInputContextReactor_30(SwigDirectorMethodEndGetReal);
    if (SwigDerivedClassHasMethod("BeginEntsel", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCFxInputContextReactor_31(SwigDirectorMethodBeginEntsel);
    if (SwigDerivedClassHasMethod("EndEntsel", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCFxInputContextReactor_32(SwigDirectorMethodEndEntsel);
    if (SwigDerivedClassHasMethod("BeginNentsel", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCFxInputContextReactor_33(SwigDirectorMethodBeginNentsel);
    if (SwigDerivedClassHasMethod("EndNentsel", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCFxInputContextReactor_34(SwigDirectorMethodEndNentsel);
    if (SwigDerivedClassHasMethod("BeginSSGet", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCFxInputContextReactor_35(SwigDirectorMethodBeginSSGet);
    if (SwigDerivedClassHasMethod("EndSSGet", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCFxInputContextReactor_36(SwigDirectorMethodEndSSGet);
    if (SwigDerivedClassHasMethod("BeginDragSequence", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCFxInputContextReactor_37(SwigDirectorMethodBeginDragSequence);
    if (SwigDerivedClassHasMethod("EndDragSequence", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCFxInputContextReactor_38(SwigDirectorMethodEndDragSequence);
    // The argument order must follow the delegate indexes. Any other order would route a native
    // callback to a handler with a different parameter list. Only the parameterless constructor
    // calls this method, once per instance.
    RALVENORGlobalsPINVOKE.CFxInputContextReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38);
  }

  /// <summary>
  /// Looks up, on the runtime type, the public or non-public instance method named methodName with
  /// exactly the parameter types in methodTypes, and reports whether a class derived from
  /// CFxInputContextReactor declares it. For a plain CFxInputContextReactor the method's
  /// DeclaringType is CFxInputContextReactor itself, and IsSubclassOf returns false for the same
  /// type, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: if MyReactor overrides EndGetAngle, GetMethod returns MyReactor.EndGetAngle, whose
    // DeclaringType MyReactor is a subclass, giving true. A grandchild inheriting that override
    // without redeclaring it also gets true. methodInfo is used without a null check, so every
    // table entry must exactly match a method that exists.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxInputContextReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer without ownership, calls the
  /// virtual queryX (which resolves to the override), and returns the raw pointer taken from the
  /// result's handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor the override supplies. Only the address crosses
  /// back; no ownership is transferred by this handler.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource without ownership and calls copyFrom, which resolves virtually to the subclass
  /// override that caused this delegate to be connected.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Each catch clause hands e on at its own static type, so overload resolution on
    // throw_native_OdError can select by that type. The more specific clauses come first because
    // C# uses the first matching catch. Any other exception is reduced to its ToString text for
    // throw_native_exception_string. The same four-clause pattern guards every void handler below.
    try {
      copyFrom((ODA.Kernel.TD_RootIntegrated.OdRxObject)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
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
  /// Reached from native code only through delegate 3, which exists only when a subclass overrides
  /// BeginQuiescentState, so the call always lands in that override.
  /// </summary>
  private void SwigDirectorMethodBeginQuiescentState() {
    try {
      BeginQuiescentState();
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
  /// Reached through delegate 4 and dispatched to the EndQuiescentState override, with the same
  /// exception handling as above.
  /// </summary>
  private void SwigDirectorMethodEndQuiescentState() {
    try {
      EndQuiescentState();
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
  /// A zero arg0 becomes null. Any other pointer gets a CFxUserIO wrapper created with ownership
  /// false, so disposing that wrapper does not delete the native user I/O object.
  /// </summary>
  private void SwigDirectorMethodBeginGetPoint(global::System.IntPtr arg0) {
    try {
      BeginGetPoint((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// pointOut is wrapped without the zero check applied to arg1 and without ownership, so the
  /// override reads and writes the native point through that wrapper.
  /// </summary>
  private void SwigDirectorMethodEndGetPoint(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr pointOut) {
    try {
      EndGetPoint(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(pointOut, false));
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
  /// Converts the user I/O pointer the same way as the BeginGetPoint handler, then calls the
  /// BeginGetAngle override.
  /// </summary>
  private void SwigDirectorMethodBeginGetAngle(global::System.IntPtr arg0) {
    try {
      BeginGetAngle((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// dAngle arrives as a double and is forwarded unchanged; only the user I/O pointer needs
  /// conversion.
  /// </summary>
  private void SwigDirectorMethodEndGetAngle(int returnStatus, global::System.IntPtr arg1, double dAngle) {
    try {
      EndGetAngle(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), dAngle);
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
  /// Same conversion as the other single-pointer handlers; zero gives null and any other pointer a
  /// non-owning wrapper.
  /// </summary>
  private void SwigDirectorMethodBeginGetDistance(global::System.IntPtr arg0) {
    try {
      BeginGetDistance((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// dDistance passes through by value; the override's changes to it stay local to the managed
  /// call.
  /// </summary>
  private void SwigDirectorMethodEndGetDistance(int returnStatus, global::System.IntPtr arg1, double dDistance) {
    try {
      EndGetDistance(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), dDistance);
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
  /// Converts the user I/O pointer and calls the BeginGetOrientation override.
  /// </summary>
  private void SwigDirectorMethodBeginGetOrientation(global::System.IntPtr arg0) {
    try {
      BeginGetOrientation((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// Passes returnStatus and dAngle through unchanged and converts only the user I/O pointer.
  /// </summary>
  private void SwigDirectorMethodEndGetOrientation(int returnStatus, global::System.IntPtr arg1, double dAngle) {
    try {
      EndGetOrientation(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), dAngle);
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
  /// Converts the user I/O pointer and calls the BeginGetCorner override.
  /// </summary>
  private void SwigDirectorMethodBeginGetCorner(global::System.IntPtr arg0) {
    try {
      BeginGetCorner((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// secondPoint is wrapped without ownership and without a zero check, like pointOut in the
  /// EndGetPoint handler.
  /// </summary>
  private void SwigDirectorMethodEndGetCorner(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr secondPoint) {
    try {
      EndGetCorner(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(secondPoint, false));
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
  /// Converts the user I/O pointer and calls the BeginGetScaleFactor override.
  /// </summary>
  private void SwigDirectorMethodBeginGetScaleFactor(global::System.IntPtr arg0) {
    try {
      BeginGetScaleFactor((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// dScale passes through by value; only the user I/O pointer is converted.
  /// </summary>
  private void SwigDirectorMethodEndGetScaleFactor(int returnStatus, global::System.IntPtr arg1, double dScale) {
    try {
      EndGetScaleFactor(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), dScale);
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
  /// Converts the user I/O pointer and calls the BeginGetString override.
  /// </summary>
  private void SwigDirectorMethodBeginGetString(global::System.IntPtr arg0) {
    try {
      BeginGetString((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// outString is wrapped without ownership, so the override works on the native string itself and
  /// disposing the wrapper leaves that string alive.
  /// </summary>
  private void SwigDirectorMethodEndGetString(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr outString) {
    try {
      EndGetString(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new CFxString(outString, false));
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
  /// Converts the user I/O pointer and calls the BeginGetKeyword override.
  /// </summary>
  private void SwigDirectorMethodBeginGetKeyword(global::System.IntPtr arg0) {
    try {
      BeginGetKeyword((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// outKeyword is wrapped without ownership, like outString in the EndGetString handler.
  /// </summary>
  private void SwigDirectorMethodEndGetKeyword(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr outKeyword) {
    try {
      EndGetKeyword(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new CFxString(outKeyword, false));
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
  /// pDefault arrives by value and is passed on as an out argument, so the override never reads the
  /// incoming value and must assign one before returning.
  /// </summary>
  private void SwigDirectorMethodBeginGetInteger(int pDefault, global::System.IntPtr arg1) {
    try {
      BeginGetInteger(out pDefault, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false));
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
  /// retValue passes through as an int; only the user I/O pointer is converted.
  /// </summary>
  private void SwigDirectorMethodEndGetInteger(int returnStatus, global::System.IntPtr arg1, int retValue) {
    try {
      EndGetInteger(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), retValue);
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
  /// Converts the user I/O pointer and calls the BeginGetFileName override.
  /// </summary>
  private void SwigDirectorMethodBeginGetFileName(global::System.IntPtr arg0) {
    try {
      BeginGetFileName((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// retValue is wrapped as a non-owning CFxString over the native string.
  /// </summary>
  private void SwigDirectorMethodEndGetFileName(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr retValue) {
    try {
      EndGetFileName(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new CFxString(retValue, false));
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
  /// Converts the user I/O pointer and calls the BeginGetFileNames override.
  /// </summary>
  private void SwigDirectorMethodBeginGetFileNames(global::System.IntPtr arg0) {
    try {
      BeginGetFileNames((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// retValue is wrapped as a non-owning CFxStringArray, so the override sees the native array
  /// directly.
  /// </summary>
  private void SwigDirectorMethodEndGetFileNames(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr retValue) {
    try {
      EndGetFileNames(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new CFxStringArray(retValue, false));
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
  /// Same out-argument handling as the BeginGetInteger handler: the incoming pDefault is never
  /// visible to the override.
  /// </summary>
  private void SwigDirectorMethodBeginGetColor(int pDefault, global::System.IntPtr arg1) {
    try {
      BeginGetColor(out pDefault, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false));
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
  /// retValue passes through as an int; only the user I/O pointer is converted.
  /// </summary>
  private void SwigDirectorMethodEndGetColor(int returnStatus, global::System.IntPtr arg1, int retValue) {
    try {
      EndGetColor(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), retValue);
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
  /// The double form of the out-argument handling used for BeginGetInteger and BeginGetColor.
  /// </summary>
  private void SwigDirectorMethodBeginGetReal(double pDefault, global::System.IntPtr arg1) {
    try {
      BeginGetReal(out pDefault, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false));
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
  /// retValue passes through as a double; only the user I/O pointer is converted.
  /// </summary>
  private void SwigDirectorMethodEndGetReal(int returnStatus, global::System.IntPtr arg1, double retValue) {
    try {
      EndGetReal(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), retValue);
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
  /// Converts the user I/O pointer and calls the BeginEntsel override.
  /// </summary>
  private void SwigDirectorMethodBeginEntsel(global::System.IntPtr arg0) {
    try {
      BeginEntsel((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// entPicked is wrapped as a non-owning OdDbObjectId, with no zero check.
  /// </summary>
  private void SwigDirectorMethodEndEntsel(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr entPicked) {
    try {
      EndEntsel(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(entPicked, false));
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
  /// Converts the user I/O pointer and calls the BeginNentsel override.
  /// </summary>
  private void SwigDirectorMethodBeginNentsel(global::System.IntPtr arg0) {
    try {
      BeginNentsel((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// Both entPicked and pickPoint are wrapped without ownership and without zero checks; only arg1
  /// can become null.
  /// </summary>
  private void SwigDirectorMethodEndNentsel(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr entPicked, global::System.IntPtr pickPoint) {
    try {
      EndNentsel(returnStatus, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath(entPicked, false), new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(pickPoint, false));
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
  /// Converts the user I/O pointer and calls the BeginSSGet override.
  /// </summary>
  private void SwigDirectorMethodBeginSSGet(global::System.IntPtr arg0) {
    try {
      BeginSSGet((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// Unlike the other wrappers built in these handlers, the array wrapper is created with ownership
  /// true, so it takes charge of the native array that ss points to.
  /// </summary>
  private void SwigDirectorMethodEndSSGet(int iResult, global::System.IntPtr arg1, global::System.IntPtr ss) {
    try {
      EndSSGet(iResult, (arg1 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg1, false), new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(ss, true));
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
  /// Converts the user I/O pointer and calls the BeginDragSequence override.
  /// </summary>
  private void SwigDirectorMethodBeginDragSequence(global::System.IntPtr arg0) {
    try {
      BeginDragSequence((arg0 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg0, false));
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
  /// The vector is wrapped with ownership true while pickPoint is not. The user I/O pointer, the
  /// last parameter here, is the one checked for zero.
  /// </summary>
  private void SwigDirectorMethodEndDragSequence(int iResult, global::System.IntPtr pickPoint, global::System.IntPtr vector, global::System.IntPtr arg3) {
    try {
      EndDragSequence(iResult, new ODA.Kernel.TD_RootIntegrated.OdGePoint3d(pickPoint, false), new ODA.Kernel.TD_RootIntegrated.OdGeVector3d(vector, true), (arg3 == global::System.IntPtr.Zero ) ? null : new CFxUserIO(arg3, false));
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
  /// Signature tables for SwigDerivedClassHasMethod, indexed like the delegates: entry N lists the
  /// parameter types of virtual method N in declaration order. They must change whenever a method
  /// signature changes, or the override lookup finds no method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// isA takes no parameters, so its table is empty; an empty array still restricts GetMethod to
  /// the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(ODA.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(double) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(double) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(double) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(ODA.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(double) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(CFxString) };
  /// <summary>
  /// MakeByRefType yields int&amp;, the type reflection reports for an out int parameter; plain
  /// typeof(int) would not match BeginGetInteger.
  /// </summary>
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(int).MakeByRefType(), typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(int) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(CFxString) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(CFxStringArray) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(int).MakeByRefType(), typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(int) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(double).MakeByRefType(), typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(double) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath), typeof(ODA.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(CFxUserIO) };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(int), typeof(CFxUserIO), typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(CFxUserIO) };
  /// <summary>
  /// Puts CFxUserIO last, matching the parameter order of EndDragSequence.
  /// </summary>
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(int), typeof(ODA.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(ODA.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(CFxUserIO) };

  /// <summary>
  /// Delegate types that native code calls through. Object arguments arrive as IntPtr and are
  /// wrapped by the handlers, while int and double values pass by value. Delegates 0 and 1 return
  /// IntPtr for queryX and isA; all the others return nothing.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateCFxInputContextReactor_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateCFxInputContextReactor_1();
  public delegate void SwigDelegateCFxInputContextReactor_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateCFxInputContextReactor_3();
  public delegate void SwigDelegateCFxInputContextReactor_4();
  public delegate void SwigDelegateCFxInputContextReactor_5(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_6(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr pointOut);
  public delegate void SwigDelegateCFxInputContextReactor_7(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_8(int returnStatus, global::System.IntPtr arg1, double dAngle);
  public delegate void SwigDelegateCFxInputContextReactor_9(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_10(int returnStatus, global::System.IntPtr arg1, double dDistance);
  public delegate void SwigDelegateCFxInputContextReactor_11(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_12(int returnStatus, global::System.IntPtr arg1, double dAngle);
  public delegate void SwigDelegateCFxInputContextReactor_13(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_14(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr secondPoint);
  public delegate void SwigDelegateCFxInputContextReactor_15(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_16(int returnStatus, global::System.IntPtr arg1, double dScale);
  public delegate void SwigDelegateCFxInputContextReactor_17(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_18(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr outString);
  public delegate void SwigDelegateCFxInputContextReactor_19(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_20(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr outKeyword);
  /// <summary>
  /// The default arrives here as a plain int, not by reference, even though the managed
  /// BeginGetInteger declares it out.
  /// </summary>
  public delegate void SwigDelegateCFxInputContextReactor_21(int pDefault, global::System.IntPtr arg1);
  public delegate void SwigDelegateCFxInputContextReactor_22(int returnStatus, global::System.IntPtr arg1, int retValue);
  public delegate void SwigDelegateCFxInputContextReactor_23(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_24(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr retValue);
  public delegate void SwigDelegateCFxInputContextReactor_25(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_26(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr retValue);
  public delegate void SwigDelegateCFxInputContextReactor_27(int pDefault, global::System.IntPtr arg1);
  public delegate void SwigDelegateCFxInputContextReactor_28(int returnStatus, global::System.IntPtr arg1, int retValue);
  public delegate void SwigDelegateCFxInputContextReactor_29(double pDefault, global::System.IntPtr arg1);
  public delegate void SwigDelegateCFxInputContextReactor_30(int returnStatus, global::System.IntPtr arg1, double retValue);
  public delegate void SwigDelegateCFxInputContextReactor_31(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_32(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr entPicked);
  public delegate void SwigDelegateCFxInputContextReactor_33(global::System.IntPtr arg0);
  public delegate void SwigDelegateCFxInputContextReactor_34(int returnStatus, global::System.IntPtr arg1, global::System.IntPtr entPicked, global::System.IntPtr pickPoint);
  public delegate void SwigDelegateCFxInputContextReactor_35(global::System.IntPtr arg0);
  /// <summary>
  /// ss arrives as a raw pointer, which the handler wraps with ownership.
  /// </summary>
  public delegate void SwigDelegateCFxInputContextReactor_36(int iResult, global::System.IntPtr arg1, global::System.IntPtr ss);
  public delegate void SwigDelegateCFxInputContextReactor_37(global::System.IntPtr arg0);
  /// <summary>
  /// Mirrors EndDragSequence, with the user I/O pointer last.
  /// </summary>
  public delegate void SwigDelegateCFxInputContextReactor_38(int iResult, global::System.IntPtr pickPoint, global::System.IntPtr vector, global::System.IntPtr arg3);
}

}
