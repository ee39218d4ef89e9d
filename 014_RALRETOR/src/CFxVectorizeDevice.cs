/*
 * Wraps a native vectorize device behind managed methods. Each method passes the stored native
 * pointer and its arguments to a matching entry point in RALVENORGlobalsPINVOKE, then rethrows any
 * exception the native side left pending. Returned pointers of zero become null. Views, draw
 * contexts and the palette come back in wrappers created with ownership false. The static members
 * cast, createObject, desc and GetModelLineWeights call native code without passing a device
 * pointer. Layout, palette, background, plot area and regeneration state live on the native side,
 * and this class holds only the pointer to it.
 */
namespace RALRETOR {

using System;

public class CFxVectorizeDevice : ODA.Kernel.TD_RootIntegrated.OdGsDevice {
  /// <summary>
  /// Native pointer for this wrapper. As a HandleRef it keeps this object reachable until each
  /// native call returns. Dispose resets it to zero, after which every method passes a null
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after CFxVectorizeDevice_SWIGUpcast converts it to the
  /// OdGsDevice base, while this class keeps the unconverted pointer. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxVectorizeDevice(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// raising a NullReferenceException in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CFxVectorizeDevice obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected
 override
 void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never pointed anywhere, so deletion
      // is skipped.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deletion, so a repeated Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxVectorizeDevice(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls
        // through it pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base can release
      // its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  public virtual CFxViewDrawContext CreateDrawContext(int iRenderEngine, int iRenderMode) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_CreateDrawContext(swigCPtr, iRenderEngine, iRenderMode);
    // The context wrapper is built with ownership false, so disposing it leaves the native context
    // alive. DestroyDrawContext is the method here that takes a context back.
    CFxViewDrawContext ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxViewDrawContext(cPtr, false);
    // Checked only after the native call and after the wrapper is built. If the native side
    // recorded an exception, it is thrown here and ret is discarded. Every method below follows
    // the same order.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The returned smart-pointer wrapper is created with ownership true, so it owns its native
    // smart-pointer object. Unlike the other methods, it does not map a zero result to null.
    SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Gets the class descriptor without an instance, whereas isA asks the native object itself.
    // Both build the OdRxClass through the universal factory with ownership false.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxVectorizeDevice_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxVectorizeDevice_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The native result is wrapped through the universal factory as a plain OdRxObject, without
    // ownership. The caller casts it to the protocol type it asked for.
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxVectorizeDevice_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t createObject() {
    // Creates a new native device and returns it in an owning smart-pointer wrapper rather than as
    // a CFxVectorizeDevice.
    SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DestroyDrawContext(CFxViewDrawContext pContext) {
    // The context is passed through getCPtr, so a null context reaches native code as a null
    // pointer.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_DestroyDrawContext(swigCPtr, CFxViewDrawContext.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetDeviceWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetDeviceWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetDeviceHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetDeviceHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool InitializeLayout(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId idLayout) {
    // The layout id goes over by native pointer, and the success flag comes straight from native
    // code.
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_InitializeLayout(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(idLayout));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DestroyLayout() {
    // Takes no arguments and returns nothing; only the pending-exception check reports failure.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_DestroyLayout(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Update(double width, double height, bool bAttachDatabase) {
    // Width and height are passed through unchanged as doubles. bAttachDatabase goes to native
    // code as given.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_Update(swigCPtr, width, height, bAttachDatabase);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxDatabase GetFxDatabase() {
    // The factory result is cast to CFxDatabase. If the factory produced a different type, the
    // cast raises InvalidCastException before the pending check runs.
    CFxDatabase ret = (CFxDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabase), RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetFxDatabase__SWIG_0(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AddDeviceReactor(CFxDeviceReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_AddDeviceReactor(swigCPtr, CFxDeviceReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveDeviceReactor(CFxDeviceReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_RemoveDeviceReactor(swigCPtr, CFxDeviceReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetCurrentRenderEngine() {
    int ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetCurrentRenderEngine(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId GetLayoutId() {
    // The id wrapper is created with ownership true, so it owns the native id object it holds,
    // unlike the view wrappers here.
    ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetLayoutId(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPalette(uint[] pPalette) {
    // The managed array is handed over as is, with no separate count, so native code decides how
    // many entries it reads.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetPalette(swigCPtr, pPalette);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_ODCOLORREF GetPalette() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPalette(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper does not own the native palette memory.
    SWIGTYPE_p_ODCOLORREF ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetBackground(uint color) {
    // Calls a separate entry point from the two-argument overload, with no usePlotPalette value
    // passed.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetBackground__SWIG_0(swigCPtr, color);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBackground(uint color, bool usePlotPalette) {
    // Passes usePlotPalette alongside the colour to the second native overload.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetBackground__SWIG_1(swigCPtr, color, usePlotPalette);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetBackground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetBackground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetForeground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetForeground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView GetActiveFxView() {
    // A zero result becomes null. Any returned view is wrapped without ownership.
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetActiveFxView__SWIG_0(swigCPtr);
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView GetFxViewByCadWindowId(short number) {
    // number is passed as a 16-bit short. A missing view arrives as zero and is returned as null.
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetFxViewByCadWindowId(swigCPtr, number);
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView GetPaperSpaceOverallView() {
    // Same null mapping as the other view getters: a non-owning wrapper or null.
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPaperSpaceOverallView(swigCPtr);
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView HitTest(ODA.Kernel.TD_RootIntegrated.OdGsDCPoint ptInput) {
    // The point goes over by native pointer. A zero result becomes null, and any other result
    // becomes a non-owning view wrapper.
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_HitTest(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCPoint.getCPtr(ptInput));
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsRegeneration() {
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_IsRegeneration(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetRegeneration(bool bRegen) {
    // Stores the flag on the native side, where IsRegeneration reads it back.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetRegeneration(swigCPtr, bRegen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InvalidateGeometry() {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_InvalidateGeometry(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetPixelPerMM() {
    double ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPixelPerMM(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AdjustBeforeUpdate(CFxViewDrawContext ctx, CFxViewDrawInfo rDrawInfo, CFxView view) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_AdjustBeforeUpdate(swigCPtr, CFxViewDrawContext.getCPtr(ctx), CFxViewDrawInfo.getCPtr(rDrawInfo), CFxView.getCPtr(view));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetModelLineWeights(ODA.Kernel.TD_RootIntegrated.OdUInt8Array lweights, double scale) {
    // Static, so no device pointer is passed. The array goes over as its raw native pointer taken
    // from the HandleRef's Handle, along with scale.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetModelLineWeights(ODA.Kernel.TD_RootIntegrated.OdUInt8Array.getCPtr(lweights).Handle, scale);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetPlotArea(ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble out_) {
    // Passes out_ by native pointer and returns the native success flag.
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPlotArea__SWIG_0(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble.getCPtr(out_));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetPlotArea() {
    // Calls a separate entry point that takes no rectangle and returns only the native flag.
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPlotArea__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPlotArea(ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble area) {
    // The rectangle goes over by native pointer through getCPtr.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetPlotArea(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGsDCRectDouble.getCPtr(area));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetUsePlotTransparency(bool value) {
    // Stores the flag on the native side, where UsePlotTransparency reads it back.
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetUsePlotTransparency(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool UsePlotTransparency() {
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_UsePlotTransparency(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsInitialUpdate() {
    // Returns the native flag directly, with no managed state involved.
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_IsInitialUpdate(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
