/*
 * Wraps a native draw-info object in a managed handle, so callers can set up a view and read back
 * its drawing state. A constructor pairs a native pointer with an ownership flag. Dispose, or the
 * finalizer, deletes the native object only when that flag is set, then zeroes the handle. Each
 * other instance method passes swigCPtr and its converted arguments to a matching
 * RALVENORGlobalsPINVOKE entry, then checks SWIGPendingException and throws what it holds, so
 * native errors surface as managed exceptions after the call returns. The Initialize methods feed
 * geometry, output size, palette and database in; the getters, setters and static matrix helpers
 * read or change the resulting state.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using ODA.Kernel.TD_RootIntegrated;
using ODA.Drawings.TD_DbCoreIntegrated;

public class CFxViewDrawInfo : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef whose wrapper object is this instance, so the instance
  /// stays reachable while the HandleRef is passed into a native call; Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this instance must delete the native object itself; Dispose clears it before
  /// deleting, so the native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxViewDrawInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxViewDrawInfo obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero instead of throwing, so static
    // helpers below that take a CFxViewDrawInfo hand a zero pointer to native code when given
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same release path.
  /// </summary>
  ~CFxViewDrawInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed after the release so the finalizer cannot repeat the work on an
    // already zeroed handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the handle check, the delete and the zeroing one step when Dispose is called
    // from several threads at once.
    lock(this) {
      // A zero handle means the object was already disposed or never had a native pointer, so a
      // second Dispose does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even a reentrant Dispose cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxViewDrawInfo(swigCPtr);
        }
        // The handle is zeroed whether or not this instance owned it, so methods called afterwards
        // pass a zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native object and passes true as the ownership flag, so this wrapper's Dispose
  /// deletes it.
  /// </summary>
  public CFxViewDrawInfo() : this(RALVENORGlobalsPINVOKE.new_CFxViewDrawInfo(), true) {
    // The pending-exception check runs after the chained constructor has already stored the
    // pointer and ownership flag.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The projection enum is sent as its int value; position and target go as raw IntPtr values
  /// taken from their HandleRefs, while upVector goes as the HandleRef itself.
  /// </summary>
  public void InitializeView(OdGePoint3d position, OdGePoint3d target, OdGeVector3d upVector, double fieldWidth, double fieldHeight, OdGsView_Projection projectionType) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeView__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(position).Handle, OdGePoint3d.getCPtr(target).Handle, OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight, (int)projectionType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above minus the projection argument; it calls a separate native entry, so
  /// the projection used then is whatever that native entry chooses.
  /// </summary>
  public void InitializeView(OdGePoint3d position, OdGePoint3d target, OdGeVector3d upVector, double fieldWidth, double fieldHeight) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeView__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(position).Handle, OdGePoint3d.getCPtr(target).Handle, OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets up the view from a 3D extents box alone; a null extents wrapper becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  public void InitializeViewByExtents(OdGeExtents3d extents) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeViewByExtents(swigCPtr, OdGeExtents3d.getCPtr(extents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like InitializeViewByExtents, but also passes the view direction vector along with the
  /// extents.
  /// </summary>
  public void InitializeViewByExtentsAndDirection(OdGeExtents3d extents, OdGeVector3d viewDirection) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeViewByExtentsAndDirection(swigCPtr, OdGeExtents3d.getCPtr(extents), OdGeVector3d.getCPtr(viewDirection));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height go across as doubles, unlike InitializeFromDbViewport, which takes ints.
  /// </summary>
  public void InitializeOutputSize(double width, double height) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeOutputSize(swigCPtr, width, height);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the array goes across, with no separate count, so the native side decides how many
  /// entries it reads from pPalette.
  /// </summary>
  public void InitializePalette(uint[] pPalette) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializePalette(swigCPtr, pPalette);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null database wrapper is passed as a zero pointer through CFxDatabase.getCPtr.
  /// </summary>
  public void InitializeDatabase(CFxDatabase pDatabase) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeDatabase(swigCPtr, CFxDatabase.getCPtr(pDatabase));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native bool result is held until the pending-exception check, so a native error throws
  /// instead of returning a value.
  /// </summary>
  public bool InitializeFromFxView(CFxView pFxView) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeFromFxView(swigCPtr, CFxView.getCPtr(pFxView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isPlotGeneration is forwarded unchanged with the viewport id and integer output size;
  /// IsPlotGeneration below reads that state back.
  /// </summary>
  public bool InitializeFromDbViewport(OdDbObjectId idViewport, int width, int height, bool isPlotGeneration) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeFromDbViewport(swigCPtr, OdDbObjectId.getCPtr(idViewport), width, height, isPlotGeneration);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the other upper-case getters read a flag straight from the native object on every
  /// call; nothing is cached on the managed side.
  /// </summary>
  public bool GetFILLMODE() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFILLMODE(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads another native flag as a bool, with the same pending-exception check as the other
  /// getters.
  /// </summary>
  public bool GetQTEXTMODE() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetQTEXTMODE(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetQTEXTMODE, for a different native flag.
  /// </summary>
  public bool GetXCLIPFRAME() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetXCLIPFRAME(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SetDrawImages below; both work on the same native value.
  /// </summary>
  public bool GetDrawImages() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetDrawImages(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value read back by GetDrawImages.
  /// </summary>
  public void SetDrawImages(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetDrawImages(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only here; no matching setter appears in this class.
  /// </summary>
  public bool GetTEXTFILL() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetTEXTFILL(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a short, while the static GetCadWindowId below returns an int; widen before comparing
  /// the two.
  /// </summary>
  public short GetFxCadWindowId() {
    short ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFxCadWindowId(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes true as the ownership flag of the returned OdDbObjectId wrapper, unlike GetLayoutId,
  /// which passes false.
  /// </summary>
  public OdDbObjectId GetViewportId() {
    OdDbObjectId ret = new OdDbObjectId(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetViewportId(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no named member still comes back
  /// as that number.
  /// </summary>
  public OdDbRasterVariables_FrameSettings GetIMAGEFRAME() {
    OdDbRasterVariables_FrameSettings ret = (OdDbRasterVariables_FrameSettings)RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetIMAGEFRAME(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, the reverse of the cast in GetIMAGEFRAME.
  /// </summary>
  public void SetIMAGEFRAME(OdDbRasterVariables_FrameSettings frameSettings) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetIMAGEFRAME(swigCPtr, (int)frameSettings);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back plot-generation state, which InitializeFromDbViewport takes as an argument.
  /// </summary>
  public bool IsPlotGeneration() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsPlotGeneration(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter half of a pair with SetUseGsModel.
  /// </summary>
  public bool UseGsModel() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseGsModel(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value UseGsModel reads.
  /// </summary>
  public void SetUseGsModel(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseGsModel(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the value UseTransparency reads.
  /// </summary>
  public void SetUseTransparency(bool value) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseTransparency(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of the pair with SetUseTransparency above.
  /// </summary>
  public bool UseTransparency() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseTransparency(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only; no setter for line smoothing exists in this class.
  /// </summary>
  public bool UseLineSmoothing() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseLineSmoothing(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only query of the native object's state, with the usual pending-exception check.
  /// </summary>
  public bool IsInitialUpdate() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsInitialUpdate(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter half of a pair with SetDrawSkipped.
  /// </summary>
  public bool IsDrawSkipped() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsDrawSkipped(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value IsDrawSkipped reads.
  /// </summary>
  public void SetDrawSkipped(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetDrawSkipped(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetInsideSelect.
  /// </summary>
  public bool IsInsideSelect() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsInsideSelect(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value IsInsideSelect reads.
  /// </summary>
  public void SetInsideSelect(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInsideSelect(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as an unsigned 16-bit value.
  /// </summary>
  public ushort GetVIEWRES() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVIEWRES(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only; InitializeView's projection argument is the only setter-like input here.
  /// </summary>
  public bool IsPerspective() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsPerspective(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a double; GetVisibleWidthInDevicePixels below returns an int instead.
  /// </summary>
  public double GetPixelWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPixelWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of GetPixelWidth.
  /// </summary>
  public double GetPixelHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPixelHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visible counterpart of GetPixelWidth, also a double.
  /// </summary>
  public double GetVisiblePixelWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisiblePixelWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of GetVisiblePixelWidth.
  /// </summary>
  public double GetVisiblePixelHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisiblePixelHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned rectangle wrapper gets true as its ownership flag.
  /// </summary>
  public OdGsDCRect GetVisibleRectInDevicePixels() {
    OdGsDCRect ret = new OdGsDCRect(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleRectInDevicePixels(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer width of the visible area, from a separate native entry rather than a conversion of
  /// GetVisiblePixelWidth.
  /// </summary>
  public int GetVisibleWidthInDevicePixels() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleWidthInDevicePixels(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of GetVisibleWidthInDevicePixels.
  /// </summary>
  public int GetVisibleHeightInDevicePixels() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleHeightInDevicePixels(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SetFrontClip; IsFrontClipped is a separate native query.
  /// </summary>
  public double GetFrontClip() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFrontClip(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SetBackClip; IsBackClipped is a separate native query.
  /// </summary>
  public double GetBackClip() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetBackClip(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the distance is forwarded; any change to IsFrontClipped depends on the native side.
  /// </summary>
  public void SetFrontClip(double z) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetFrontClip(swigCPtr, z);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Back-plane counterpart of SetFrontClip.
  /// </summary>
  public void SetBackClip(double z) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetBackClip(swigCPtr, z);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queried separately from GetFrontClip, so read both when both matter.
  /// </summary>
  public bool IsFrontClipped() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsFrontClipped(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Back-plane counterpart of IsFrontClipped.
  /// </summary>
  public bool IsBackClipped() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsBackClipped(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only here; GetLensLength and SetLensLength use separate native entries.
  /// </summary>
  public double GetFocalLength() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFocalLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper gets false as its ownership flag, unlike GetPosition and
  /// GetTarget, which pass true.
  /// </summary>
  public OdGeVector3d GetViewDir() {
    OdGeVector3d ret = new OdGeVector3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetViewDir(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point wrapper gets true as its ownership flag.
  /// </summary>
  public OdGePoint3d GetPosition() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPosition(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetViewDir, the up vector wrapper gets false as its ownership flag.
  /// </summary>
  public OdGeVector3d GetUpVector() {
    OdGeVector3d ret = new OdGeVector3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetUpVector(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes true as the ownership flag, matching GetPosition.
  /// </summary>
  public OdGePoint3d GetTarget() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetTarget(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width of the view field as a double; InitializeView takes it as fieldWidth.
  /// </summary>
  public double GetFieldWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFieldWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of GetFieldWidth.
  /// </summary>
  public double GetFieldHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFieldHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only flag, queried on every call.
  /// </summary>
  public bool IsRapidMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsRapidMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned extents wrapper gets false as its ownership flag.
  /// </summary>
  public OdGeExtents3d GetInitialActiveAreaInViewCoordinates() {
    OdGeExtents3d ret = new OdGeExtents3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears whatever the SetInitialActiveArea methods below stored, through its own native entry.
  /// </summary>
  public void ResetInitialActiveAreaInViewCoordinates() {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_ResetInitialActiveAreaInViewCoordinates(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the active area directly from an extents box; the other setters below derive it from a
  /// view or a contour.
  /// </summary>
  public void SetInitialActiveAreaInViewCoordinates(OdGeExtents3d rect) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaInViewCoordinates(swigCPtr, OdGeExtents3d.getCPtr(rect));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null view is passed as a zero pointer through CFxView.getCPtr.
  /// </summary>
  public void SetInitialActiveAreaByViewport(CFxView pFxView) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaByViewport(swigCPtr, CFxView.getCPtr(pFxView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native pointer of the single pointsWCS wrapper together with nPoints as the
  /// contour's point count.
  /// </summary>
  public void SetInitialActiveAreaByWCSContour(CFxView pFxView, OdGePoint3d pointsWCS, int nPoints) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaByWCSContour(swigCPtr, CFxView.getCPtr(pFxView), OdGePoint3d.getCPtr(pointsWCS), nPoints);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 2D counterpart of the WCS contour setter, taking an OdGePoint2d pointer and the same count
  /// argument.
  /// </summary>
  public void SetInitialActiveAreaByEYEContour(CFxView pFxView, OdGePoint2d pointsEYE, int nPoints) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaByEYEContour(swigCPtr, CFxView.getCPtr(pFxView), OdGePoint2d.getCPtr(pointsEYE), nPoints);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colour returned as a uint, like GetForeground and GetColor.
  /// </summary>
  public uint GetBackground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetBackground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same encoding as GetBackground.
  /// </summary>
  public uint GetForeground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetForeground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise the wrapper gets false as its ownership flag.
  /// </summary>
  public SWIGTYPE_p_ODCOLORREF GetPalette() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPalette(swigCPtr);
    SWIGTYPE_p_ODCOLORREF ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up one colour by a 16-bit index; the range check, if any, is done natively.
  /// </summary>
  public uint GetColor(ushort colorIndex) {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetColor(swigCPtr, colorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native int cast to the render-mode enum, as in GetIMAGEFRAME.
  /// </summary>
  public OdGsView_RenderMode GetRenderMode() {
    OdGsView_RenderMode ret = (OdGsView_RenderMode)RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetRenderMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes across as its int value.
  /// </summary>
  public void SetRenderMode(OdGsView_RenderMode mode) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetRenderMode(swigCPtr, (int)mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetIsDragging.
  /// </summary>
  public bool IsDragging() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsDragging(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value IsDragging reads.
  /// </summary>
  public void SetIsDragging(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetIsDragging(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetFadeMode.
  /// </summary>
  public bool IsFadeMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsFadeMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value IsFadeMode reads.
  /// </summary>
  public void SetFadeMode(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetFadeMode(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to DrawDecoration, so a combination such as kHidden | kHighlight comes
  /// back as 0x0003, which has no member name.
  /// </summary>
  public CFxViewDrawInfo.DrawDecoration GetDrawDecoration() {
    CFxViewDrawInfo.DrawDecoration ret = (CFxViewDrawInfo.DrawDecoration)RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetDrawDecoration(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combined flags pass through as their int sum, e.g. kHighlight | kFaded goes as 0x0082.
  /// </summary>
  public void SetDrawDecoration(CFxViewDrawInfo.DrawDecoration eDD) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetDrawDecoration(swigCPtr, (int)eDD);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetExtentsCalculationActive.
  /// </summary>
  public bool IsExtentsCalculationActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsExtentsCalculationActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value IsExtentsCalculationActive reads.
  /// </summary>
  public void SetExtentsCalculationActive(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetExtentsCalculationActive(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a plain int with no enum attached.
  /// </summary>
  public int GetDebugMode() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetDebugMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built through Helpers.odrxCreateObjectInternalUniversal with false as the ownership argument,
  /// instead of a direct constructor call.
  /// </summary>
  public CFxDatabase GetFxDatabase() {
    CFxDatabase ret = (CFxDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabase), RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFxDatabase(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Array wrapper gets false as its ownership flag, as do GetFrozenLayerListNames and
  /// GetFrozenLayerList.
  /// </summary>
  public OdDbStubPtrArray GetFrozenLayerStubs() {
    OdDbStubPtrArray ret = new OdDbStubPtrArray(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFrozenLayerStubs(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Names counterpart of GetFrozenLayerList, read through its own native entry.
  /// </summary>
  public OdStringArray GetFrozenLayerListNames() {
    OdStringArray ret = new OdStringArray(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFrozenLayerListNames(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the id list that SetFrozenLayerList writes.
  /// </summary>
  public OdDbObjectIdArray GetFrozenLayerList() {
    OdDbObjectIdArray ret = new OdDbObjectIdArray(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFrozenLayerList(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the array's raw IntPtr, taken from its HandleRef, rather than the HandleRef itself.
  /// </summary>
  public void SetFrozenLayerList(OdDbObjectIdArray ids) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetFrozenLayerList(swigCPtr, OdDbObjectIdArray.getCPtr(ids).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetUseLinetyper.
  /// </summary>
  public bool UseLinetyper() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseLinetyper(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value UseLinetyper reads.
  /// </summary>
  public void SetUseLinetyper(bool bUse) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseLinetyper(swigCPtr, bUse);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetUseLineWeights.
  /// </summary>
  public bool UseLineWeights() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseLineWeights(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value UseLineWeights reads.
  /// </summary>
  public void SetUseLineWeights(bool bUse) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseLineWeights(swigCPtr, bUse);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Spelled with "Dc" here but "DC" in both setters, so search for both spellings.
  /// </summary>
  public double GetLineweightToDcScaleOverride() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetLineweightToDcScaleOverride(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit scale through one native entry.
  /// </summary>
  public void SetLineweightToDCScaleOverride(double dLineweightToDCScale) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetLineweightToDCScaleOverride__SWIG_0(swigCPtr, dLineweightToDCScale);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload with no argument calls a different native entry, not the one above with a default
  /// value filled in managed code.
  /// </summary>
  public void SetLineweightToDCScaleOverride() {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetLineweightToDCScaleOverride__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with SetOrbitMode.
  /// </summary>
  public bool IsOrbitMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsOrbitMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value IsOrbitMode reads.
  /// </summary>
  public void SetOrbitMode(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetOrbitMode(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero native pointer; otherwise the view wrapper gets false as its ownership
  /// flag.
  /// </summary>
  public CFxView GetFxView() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFxView(swigCPtr);
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a plain int.
  /// </summary>
  public int GetPDFFRAME() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPDFFRAME(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SetLensLength; GetFocalLength is a separate native query.
  /// </summary>
  public double GetLensLength() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetLensLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value GetLensLength reads.
  /// </summary>
  public void SetLensLength(double dLensLength) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetLensLength(swigCPtr, dLensLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix wrapper gets false as its ownership flag, unlike the static matrix helpers below,
  /// which pass true.
  /// </summary>
  public OdGeMatrix3d GetEyeToOutput() {
    OdGeMatrix3d ret = new OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetEyeToOutput(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the matrix by its HandleRef; a null matrix becomes a zero pointer.
  /// </summary>
  public void SetEyeToOutput(OdGeMatrix3d rMatrix) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetEyeToOutput(swigCPtr, OdGeMatrix3d.getCPtr(rMatrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rectangle wrapper gets false as its ownership flag, as do the two visible-rect getters below.
  /// </summary>
  public OdGsDCRectDouble GetScreenRect() {
    OdGsDCRectDouble ret = new OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetScreenRect(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visible-area counterpart of GetScreenRect.
  /// </summary>
  public OdGsDCRectDouble GetVisibleScreenRect() {
    OdGsDCRectDouble ret = new OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleScreenRect(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same visible rectangle, expressed in view coordinates.
  /// </summary>
  public OdGsDCRectDouble GetVisibleScreenRectInViewCoordinates() {
    OdGsDCRectDouble ret = new OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as an unsigned int.
  /// </summary>
  public uint GetVpNum() {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVpNum(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no draw-info instance, only a viewport id.
  /// </summary>
  public static int GetCadWindowId(OdDbObjectId idViewport) {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetCadWindowId(OdDbObjectId.getCPtr(idViewport));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The draw-info object is passed explicitly, and the returned matrix wrapper gets true as its
  /// ownership flag.
  /// </summary>
  public static OdGeMatrix3d GetWorldToEyeMatrix(CFxViewDrawInfo pInfo) {
    OdGeMatrix3d ret = new OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetWorldToEyeMatrix(CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds near and far eye distances to the draw-info argument; the result gets true as its
  /// ownership flag.
  /// </summary>
  public static OdGeMatrix3d GetAdjustedProjectionMatrix(CFxViewDrawInfo pInfo, double dNearEye, double dFarEye) {
    OdGeMatrix3d ret = new OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetAdjustedProjectionMatrix(CFxViewDrawInfo.getCPtr(pInfo), dNearEye, dFarEye), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as GetViewportMatrix, through a separate native entry.
  /// </summary>
  public static OdGeMatrix3d GetAdjustedViewportMatrix(CFxViewDrawInfo pInfo) {
    OdGeMatrix3d ret = new OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetAdjustedViewportMatrix(CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static like the matrix helpers above; a null pInfo reaches native code as a zero pointer.
  /// </summary>
  public static OdGeMatrix3d GetViewportMatrix(CFxViewDrawInfo pInfo) {
    OdGeMatrix3d ret = new OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetViewportMatrix(CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write-only; no matching getter exists in this class.
  /// </summary>
  public void SetScalePixelSize(double scale) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetScalePixelSize(swigCPtr, scale);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of a pair with AllowHardwareTransformations.
  /// </summary>
  public bool HardwareTransformationsAllowed() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_HardwareTransformationsAllowed(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value HardwareTransformationsAllowed reads.
  /// </summary>
  public void AllowHardwareTransformations(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_AllowHardwareTransformations(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isModel is filled by the native call through the out parameter; the id wrapper gets false as
  /// its ownership flag.
  /// </summary>
  public OdDbObjectId GetLayoutId(out bool isModel) {
    OdDbObjectId ret = new OdDbObjectId(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetLayoutId(swigCPtr, out isModel), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only flag, queried on every call.
  /// </summary>
  public bool IsScalingLineweights() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsScalingLineweights(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null boundary is passed as a zero pointer through OdGiClipBoundary.getCPtr.
  /// </summary>
  public void SetClipBoundary(OdGiClipBoundary pClipBoundary) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetClipBoundary(swigCPtr, OdGiClipBoundary.getCPtr(pClipBoundary));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero native pointer, otherwise a wrapper with false as its ownership flag.
  /// </summary>
  public OdGiClipBoundary GetClipBoundary() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetClipBoundary(swigCPtr);
    OdGiClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdGiClipBoundary(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built through the same Helpers call as GetFxDatabase, with false as the ownership argument.
  /// </summary>
  public OdGiVisualStyle GetVisualStyle() {
    OdGiVisualStyle ret = (OdGiVisualStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiVisualStyle), RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisualStyle(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each member except kNone is a distinct single bit, so values combine with bitwise OR and are
  /// tested with AND, e.g. (d &amp; kFaded) != 0.
  /// </summary>
  public enum DrawDecoration {
    kNone = 0x0000,
    kHidden = 0x0001,
    kHighlight = 0x0002,
    kNegativeHighlight = 0x0004,
    kTrackHighlight = 0x0008,
    kDrawAttDefs = 0x0010,
    kDisableDepth = 0x0020,
    kRenderMode2D = 0x0040,
    kFaded = 0x0080,
    kXeDangling = 0x0100,
    /// <summary>
    /// Highest bit in use is 0x0200, so every combination of these members fits below 0x0400.
    /// </summary>
    kXeDragHighlight = 0x0200
  }

}

}
