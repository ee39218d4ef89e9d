/*
 * Wraps one native view object so managed code can query and drive it. It covers conversions
 * between screen, view, UCS and world points, transforms between eye, world, screen and paper
 * space, extents queries, pan, zoom, orbit and drag state, transactions, and reactor registration.
 * The constructor pairs this class's own pointer with the base class's upcast pointer, and Dispose
 * deletes the native object only when this wrapper owns it. Returned objects are created either
 * owning their native memory (matrices, extents, vectors, rects) or borrowing it (device, point
 * arrays, snapshot, stub), and drawableAt lets the current memory transaction decide which. Point
 * arguments are passed as native pointers, so any change the native side makes to them shows up in
 * the caller's objects.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {
  /// <summary>
  /// Managed view over a native CFxView. Every member forwards to RALVENORGlobalsPINVOKE through
  /// swigCPtr and then rethrows any exception the native side left pending, so native errors
  /// surface as managed exceptions after the call returns.
  /// </summary>
  public class CFxView : ODA.Kernel.TD_RootIntegrated.OdGsView {
    /// <summary>
    /// The HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so the
    /// garbage collector cannot finalize it mid-call. Dispose sets it to zero, and that is what
    /// makes a second Dispose skip the native delete.
    /// </summary>
    private HandleRef swigCPtr;
    private Object locker = new Object();

    /// <summary>
    /// The base class receives the pointer after CFxView_SWIGUpcast, while this class keeps the
    /// unconverted pointer. Both must refer to the same native object. cMemoryOwn decides whether
    /// Dispose deletes that object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public CFxView(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxView_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle rather than a NullReferenceException, so a null CFxView
    /// reaches native code as a null pointer.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(CFxView obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The whole sequence runs under lock(this), so two threads disposing at once cannot both reach
    /// delete_CFxView. After Dispose, any further member call passes a zero handle to native code.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // The ownership flag is cleared before the delete, so even if the delete throws, a
            // later Dispose will not try to delete the same object again.
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxView(swigCPtr);
          }
          // The handle is zeroed even when the wrapper never owned the object, so a borrowed
          // wrapper also stops pointing at native memory it does not control.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base Dispose runs on every call, including when the handle was already zero, so the
        // base class can release its own upcast pointer independently.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The smart-pointer wrapper is created with ownership true, so it is responsible for the
    /// native smart pointer returned by CFxView_cast. The pending-exception check runs only after
    /// that wrapper exists.
    /// </summary>
    public static SWIGTYPE_p_OdSmartPtrT_CFxView_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      SWIGTYPE_p_OdSmartPtrT_CFxView_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxView_t(RALVENORGlobalsPINVOKE.CFxView_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is static and passes no instance pointer. The class descriptor comes back through
    /// odrxCreateObjectInternalUniversal as an OdRxClass with ownership false, so disposing it does
    /// not free the native descriptor.
    /// </summary>
    public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
      ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxView_desc(), false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike desc, this passes this instance's pointer, so the class reported is the one the
    /// native object itself answers with. The result is again a non-owning OdRxClass.
    /// </summary>
    public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
      ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxView_isA(swigCPtr), false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The protocol class is passed by pointer and the result is built as a plain OdRxObject, not
    /// owned. Callers must cast it themselves to the interface they asked for.
    /// </summary>
    public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxView_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native instance and returns it inside a smart-pointer wrapper that owns it
    /// (ownership true). No CFxView wrapper is produced here.
    /// </summary>
    public static SWIGTYPE_p_OdSmartPtrT_CFxView_t createObject() {
      SWIGTYPE_p_OdSmartPtrT_CFxView_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxView_t(RALVENORGlobalsPINVOKE.CFxView_createObject(), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero pointer becomes null rather than a wrapper around nothing. Otherwise the device
    /// wrapper is non-owning, so disposing it leaves the native device's deletion to native code.
    /// </summary>
    public virtual CFxVectorizeDevice GetFxVectorizeDevice() {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxView_GetFxVectorizeDevice__SWIG_0(swigCPtr);
      CFxVectorizeDevice ret = (cPtr == IntPtr.Zero) ? null : new CFxVectorizeDevice(cPtr, false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The point array wrapper is created with ownership false, so disposing it does not free the
    /// native array it refers to.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray GetViewportInternalRegionWCS() {
      ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray(RALVENORGlobalsPINVOKE.CFxView_GetViewportInternalRegionWCS(swigCPtr), false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This mirrors GetViewportInternalRegionWCS and differs only in the native entry point it
    /// calls. The result is again non-owning.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray GetViewportExternalRegionWCS() {
      ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray ret = new ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray(RALVENORGlobalsPINVOKE.CFxView_GetViewportExternalRegionWCS(swigCPtr), false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like the other flag getters below, this reads the state from native code on every call. This
    /// class caches no view state of its own.
    /// </summary>
    public virtual bool IsOverall() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsOverall(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool IsPaperSpaceOverall() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsPaperSpaceOverall(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool IsActive() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsActive(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native bool result is returned unchanged. Any snapshot it relates to is read separately,
    /// through GetPreviousViewSettings.
    /// </summary>
    public virtual bool SetPreviousData() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_SetPreviousData(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Transaction state lives only on the native side. This wrapper keeps no nesting count, and
    /// InsideTransaction asks native code directly.
    /// </summary>
    public virtual void StartTransaction() {
      RALVENORGlobalsPINVOKE.CFxView_StartTransaction(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two EndTransaction overloads call separate native entry points. The parameterless one is
    /// not a managed default-argument shortcut, so its animate behaviour is decided natively.
    /// </summary>
    public virtual void EndTransaction(bool bAnimate) {
      RALVENORGlobalsPINVOKE.CFxView_EndTransaction__SWIG_0(swigCPtr, bAnimate);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void EndTransaction() {
      RALVENORGlobalsPINVOKE.CFxView_EndTransaction__SWIG_1(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool InsideTransaction() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_InsideTransaction(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The screen point and plane are read by the native call, and the world result goes into the
    /// pointWCS object through its pointer. The int status is passed back without interpretation.
    /// </summary>
    public virtual int PointToWCS(ODA.Kernel.TD_RootIntegrated.OdGsDCPoint pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePlane plane, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToWCS__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(plane), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same conversion as the OdGsDCPoint overload, but the screen point is the wrapped
    /// floating-point point type and uses entry point _SWIG_1.
    /// </summary>
    public virtual int PointToWCS(SWIGTYPE_p_CFxPointF pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePlane plane, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToWCS__SWIG_1(swigCPtr, SWIGTYPE_p_CFxPointF.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(plane), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The three PointToWCSOnUCS overloads differ only in the type of the source point (device
    /// point, 3d point, 2d point), and each calls its own native entry point. None takes a plane,
    /// unlike PointToWCS.
    /// </summary>
    public virtual int PointToWCSOnUCS(ODA.Kernel.TD_RootIntegrated.OdGsDCPoint pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToWCSOnUCS__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The source point here is a 3d point, sent to entry point _SWIG_1. The result is written into
    /// pointWCS.
    /// </summary>
    public virtual int PointToWCSOnUCS(ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToWCSOnUCS__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The source point here is a 2d point, sent to entry point _SWIG_2.
    /// </summary>
    public virtual int PointToWCSOnUCS(ODA.Kernel.TD_RootIntegrated.OdGePoint2d pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToWCSOnUCS__SWIG_2(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the reverse direction, from world to screen. It returns nothing, so the only result
    /// is what the native side writes into pointSCS.
    /// </summary>
    public virtual void PointToSCS(ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint pointSCS) {
      RALVENORGlobalsPINVOKE.CFxView_PointToSCS__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS), ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(pointSCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the device-point overload, but the target is the wrapped integer point type.
    /// </summary>
    public virtual void PointToSCS(ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS, SWIGTYPE_p_CFxPoint pointSCS) {
      RALVENORGlobalsPINVOKE.CFxView_PointToSCS__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS), SWIGTYPE_p_CFxPoint.getCPtr(pointSCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same again, with the target being the wrapped floating-point point type.
    /// </summary>
    public virtual void PointToSCS(ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS, SWIGTYPE_p_CFxPointF pointSCS) {
      RALVENORGlobalsPINVOKE.CFxView_PointToSCS__SWIG_2(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS), SWIGTYPE_p_CFxPointF.getCPtr(pointSCS));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Converts a screen point into a 2d view point written into viewPt. The int status comes
    /// straight from native code.
    /// </summary>
    public virtual int PointToView(ODA.Kernel.TD_RootIntegrated.OdGsDCPoint pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePoint2d viewPt) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToView__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(viewPt));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload takes the screen point as a 2d point instead of a device point.
    /// </summary>
    public virtual int PointToView(ODA.Kernel.TD_RootIntegrated.OdGePoint2d pointSCS, ODA.Kernel.TD_RootIntegrated.OdGePoint2d viewPt) {
      int ret = RALVENORGlobalsPINVOKE.CFxView_PointToView__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(pointSCS), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(viewPt));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call returns a new matrix wrapper that owns its native copy (ownership true), so it
    /// stays valid after this view is disposed and the caller should dispose it.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d EyeToPaperSpace() {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_EyeToPaperSpace__SWIG_0(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This static overload needs no view instance, only a viewport object id, so it can be called
    /// without a CFxView at hand.
    /// </summary>
    public static ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d EyeToPaperSpace(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId idViewport) {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_EyeToPaperSpace__SWIG_1(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(idViewport)), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the instance counterpart of EyeToPaperSpace in the other direction. The matrix is
    /// owned by the returned wrapper.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d PaperSpaceToEye() {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_PaperSpaceToEye__SWIG_0(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This static overload works from a viewport id alone, like the static EyeToPaperSpace.
    /// </summary>
    public static ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d PaperSpaceToEye(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId idViewport) {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_PaperSpaceToEye__SWIG_1(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(idViewport)), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: it takes an object id rather than this view. The returned matrix is owned by the
    /// caller.
    /// </summary>
    public static ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d WorldToView(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_WorldToView(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id)), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native unsigned number unchanged, with no managed range check.
    /// </summary>
    public virtual uint GetVpNum() {
      uint ret = RALVENORGlobalsPINVOKE.CFxView_GetVpNum(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native id is returned as a 16-bit short.
    /// </summary>
    public virtual short GetCadWindowId() {
      short ret = RALVENORGlobalsPINVOKE.CFxView_GetCadWindowId(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero pointer becomes null. Otherwise the snapshot wrapper is non-owning, so disposing it
    /// leaves the native snapshot alone.
    /// </summary>
    public virtual CFxViewportSnapShot GetPreviousViewSettings() {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxView_GetPreviousViewSettings(swigCPtr);
      CFxViewportSnapShot ret = (cPtr == IntPtr.Zero) ? null : new CFxViewportSnapShot(cPtr, false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the raw reactor pointer crosses to native code. This class stores no reference to
    /// pReactor, so nothing here keeps the managed reactor alive after the call returns.
    /// </summary>
    public virtual void AddViewReactor(CFxViewReactor pReactor) {
      RALVENORGlobalsPINVOKE.CFxView_AddViewReactor(swigCPtr, CFxViewReactor.getCPtr(pReactor));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removal also goes by raw pointer, so the reactor passed must wrap the same native object
    /// that was added.
    /// </summary>
    public virtual void RemoveViewReactor(CFxViewReactor pReactor) {
      RALVENORGlobalsPINVOKE.CFxView_RemoveViewReactor(swigCPtr, CFxViewReactor.getCPtr(pReactor));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The elevation is sent as given, with no managed validation. Elevation reads it back from
    /// native state.
    /// </summary>
    public virtual void SetElevation(double dElev) {
      RALVENORGlobalsPINVOKE.CFxView_SetElevation(swigCPtr, dElev);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual double Elevation() {
      double ret = RALVENORGlobalsPINVOKE.CFxView_Elevation(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Answered by native code on every call.
    /// </summary>
    public virtual bool IsRectangular() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsRectangular(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The extents are written into the caller's bound block through its pointer. The bool return
    /// is passed through unchanged.
    /// </summary>
    public virtual bool ViewExtentsWCS(ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d extents) {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_ViewExtentsWCS(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(extents));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bound block is passed by pointer, in the same way as ViewExtentsWCS.
    /// </summary>
    public virtual bool ZoomExtentsWCS(ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d pExtents) {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_ZoomExtentsWCS(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(pExtents));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drag state is native. IsDragging reports it, and LeaveDragMode is the matching exit call.
    /// </summary>
    public virtual void EnterDragMode() {
      RALVENORGlobalsPINVOKE.CFxView_EnterDragMode(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool IsDragging() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsDragging(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void LeaveDragMode() {
      RALVENORGlobalsPINVOKE.CFxView_LeaveDragMode(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The extents wrapper owns its native copy. The overload without abortFlag calls its own entry
    /// point instead of supplying a managed default.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeExtents3d GetRealExtents(bool abortFlag) {
      ODA.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeExtents3d(RALVENORGlobalsPINVOKE.CFxView_GetRealExtents__SWIG_0(swigCPtr, abortFlag), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual ODA.Kernel.TD_RootIntegrated.OdGeExtents3d GetRealExtents() {
      ODA.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeExtents3d(RALVENORGlobalsPINVOKE.CFxView_GetRealExtents__SWIG_1(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Results go into the caller's bound block. The overload without abortFlag again uses a
    /// separate native entry point.
    /// </summary>
    public virtual bool GetGeomExtents(ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d bounds, bool abortFlag) {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_GetGeomExtents__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(bounds), abortFlag);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool GetGeomExtents(ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d bounds) {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_GetGeomExtents__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(bounds));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pan, zoom and orbit setters each write their own native flag. This wrapper does not
    /// clear one mode when another is set; any such rule belongs to native code.
    /// </summary>
    public virtual void SetPanMode(bool bVal) {
      RALVENORGlobalsPINVOKE.CFxView_SetPanMode(swigCPtr, bVal);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool IsPanMode() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsPanMode(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetZoomMode(bool bVal) {
      RALVENORGlobalsPINVOKE.CFxView_SetZoomMode(swigCPtr, bVal);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool IsZoomMode() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsZoomMode(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetOrbitMode(bool bVal) {
      RALVENORGlobalsPINVOKE.CFxView_SetOrbitMode(swigCPtr, bVal);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool IsOrbitMode() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsOrbitMode(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports native state about the previous vectorization pass. It does not trigger a new one.
    /// </summary>
    public virtual bool IsPreviousVectorizationAborted() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsPreviousVectorizationAborted(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The direction vector is an owned copy, so changing it does not change the view.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeVector3d viewDir() {
      ODA.Kernel.TD_RootIntegrated.OdGeVector3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeVector3d(RALVENORGlobalsPINVOKE.CFxView_viewDir(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double focalLength() {
      double ret = RALVENORGlobalsPINVOKE.CFxView_focalLength(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owned matrix, so two calls give two independent objects.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d getWorldToEyeTransform() {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_getWorldToEyeTransform(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is an owned matrix, like getWorldToEyeTransform.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d getEyeToWorldTransform() {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_getEyeToWorldTransform(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is an owned matrix, like the other transform getters.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d getEyeToScreenMatrix() {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_getEyeToScreenMatrix(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is cast to int for marshalling, so its managed values must match the native enum's
    /// numbering.
    /// </summary>
    public virtual double GetDeviation(ODA.Kernel.TD_RootIntegrated.OdGiDeviationType deviationType, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointOnCurve) {
      double ret = RALVENORGlobalsPINVOKE.CFxView_GetDeviation(swigCPtr, (int)deviationType, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointOnCurve));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The lower-left and upper-right corners are written into the two caller-supplied device
    /// points.
    /// </summary>
    public virtual void screenRect(ODA.Kernel.TD_RootIntegrated.OdGsDCPoint lowerLeft, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint upperRight) {
      RALVENORGlobalsPINVOKE.CFxView_screenRect__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(lowerLeft), ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(upperRight));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same output as the device-point overload, but into 2d double points.
    /// </summary>
    public virtual void screenRect(ODA.Kernel.TD_RootIntegrated.OdGePoint2d lowerLeft, ODA.Kernel.TD_RootIntegrated.OdGePoint2d upperRight) {
      RALVENORGlobalsPINVOKE.CFxView_screenRect__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The rect wrapper owns its native copy and is rebuilt on every call.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble visibleScreenRect() {
      ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble ret = new ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxView_visibleScreenRect(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is an owned rect, like visibleScreenRect, but from a separate native query.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble visibleScreenRectInViewCoordinates() {
      ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble ret = new ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxView_visibleScreenRectInViewCoordinates(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The screen and visible width and height getters return native doubles with no managed
    /// rounding.
    /// </summary>
    public virtual double screenWidth() {
      double ret = RALVENORGlobalsPINVOKE.CFxView_screenWidth(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double screenHeight() {
      double ret = RALVENORGlobalsPINVOKE.CFxView_screenHeight(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double visibleWidth() {
      double ret = RALVENORGlobalsPINVOKE.CFxView_visibleWidth(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double visibleHeight() {
      double ret = RALVENORGlobalsPINVOKE.CFxView_visibleHeight(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero pointer becomes null. Otherwise the stub wrapper is non-owning.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdDbStub viewportObjectId() {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxView_viewportObjectId(swigCPtr);
      ODA.Kernel.TD_RootIntegrated.OdDbStub ret = (cPtr == IntPtr.Zero) ? null : new ODA.Kernel.TD_RootIntegrated.OdDbStub(cPtr, false);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an owned matrix, built new on each call.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d GetCorrectionScreenMatrix() {
      ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxView_GetCorrectionScreenMatrix(swigCPtr), true);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// drawableAt passes its index straight to native code, so callers use this count to stay
    /// within range.
    /// </summary>
    public virtual uint numDrawables() {
      uint ret = RALVENORGlobalsPINVOKE.CFxView_numDrawables(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The current memory transaction is read before the native call. With a transaction, two
    /// wrappers are made over the same pointer: an owning one handed to the transaction and a
    /// non-owning one returned, so releasing the drawable is left to the transaction. Without one,
    /// the returned wrapper owns the drawable itself. For example, inside a transaction, disposing
    /// the returned drawable does not release it.
    /// </summary>
    public virtual ODA.Kernel.TD_RootIntegrated.OdGiDrawable drawableAt(uint iIndex) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxView_drawableAt(swigCPtr, iIndex);
        ODA.Kernel.TD_RootIntegrated.OdGiDrawable ret;
        if (tr != null)
       {
           tr.AddObject((ODA.Kernel.TD_RootIntegrated.OdGiDrawable)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiDrawable), cPtr, true));
           ret = (ODA.Kernel.TD_RootIntegrated.OdGiDrawable)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiDrawable), cPtr, false);
       }
       else
       {
           ret = (ODA.Kernel.TD_RootIntegrated.OdGiDrawable)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdGiDrawable), cPtr, true);
       }
       // The pending-exception check comes after the wrappers are built, so a transaction may
       // already hold the owning wrapper when this throws.
       if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The flag is read from native code on every call. SetFieldAspectMaintained is the matching
    /// setter.
    /// </summary>
    public virtual bool IsFieldAspectMaintained() {
      bool ret = RALVENORGlobalsPINVOKE.CFxView_IsFieldAspectMaintained(swigCPtr);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetFieldAspectMaintained(bool bMaintain) {
      RALVENORGlobalsPINVOKE.CFxView_SetFieldAspectMaintained(swigCPtr, bMaintain);
      if(RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
