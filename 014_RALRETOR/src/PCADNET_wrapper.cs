/*
 * Wraps native entity, evaluation-mode, file and geometry-clipper objects for managed callers.
 * Each wrapper holds a pointer to its native object and forwards every method through
 * RALVENORGlobalsPINVOKE. Each wrapper stores that pointer in a HandleRef, plus a flag saying
 * whether disposing the wrapper deletes the native object. Objects returned from methods are
 * mostly wrapped as non-owning, so their native memory stays with whoever created it. After every
 * native call the code checks SWIGPendingException and rethrows any error the native side
 * recorded, so a native failure surfaces as a managed exception rather than as a return value.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native entity record: its object id, layer, draw order, flag bits and index, plus a set
/// of subentity paths that can be queried, added to, removed from and iterated.
/// </summary>
public class CFxEntityData : IDisposable {
  /// <summary>
  /// Native pointer used by every call; Dispose resets it to zero, after which calls pass a zero
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; Dispose clears it before deleting so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without copying the object; pass cMemoryOwn true only when
  /// this wrapper alone should delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxEntityData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper yields a zero handle, so native code
  /// receives a null pointer instead of the managed side throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxEntityData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, releasing an owned native object from the finalizer.
  /// </summary>
  ~CFxEntityData() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposing keeps the finalizer from running Dispose(false) again
  /// on an already cleared handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a concurrent Dispose and finalizer from both deleting; the handle is zeroed
  /// whether or not it was owned, so a second call finds zero and does nothing. The disposing
  /// argument is not read here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxEntityData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId GetId() {
    // The id wraps the native result as non-owning; the pending-exception check must follow each
    // call because native errors are recorded and only raised here, after the call returns.
    ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxEntityData_GetId(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId GetLayerId() {
    ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxEntityData_GetLayerId(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetDrawOrder() {
    uint ret = RALVENORGlobalsPINVOKE.CFxEntityData_GetDrawOrder(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ODA.Kernel.TD_RootIntegrated.OdRxClass GetClass() {
    // The class descriptor comes from the library's object factory as a non-owning wrapper, so
    // disposing it leaves the native descriptor alive.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxEntityData_GetClass(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxEntityData.Flags GetFlags() {
    // The native int is cast straight to Flags; since the values are separate bits, eGroup
    // together with eHatch arrives as 6, which has no named member and prints as 6 because the
    // enum lacks FlagsAttribute.
    int ret = RALVENORGlobalsPINVOKE.CFxEntityData_GetFlags(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxEntityData.Flags)ret;
  }

  public virtual int GetIndex() {
    int ret = RALVENORGlobalsPINVOKE.CFxEntityData_GetIndex(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsWholeEntitySelected() {
    bool ret = RALVENORGlobalsPINVOKE.CFxEntityData_IsWholeEntitySelected(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count of subentity paths held, as an unsigned native value.
  /// </summary>
  public virtual uint SubentGetLength() {
    uint ret = RALVENORGlobalsPINVOKE.CFxEntityData_SubentGetLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null path is sent as a zero pointer through getCPtr rather than rejected here.
  /// </summary>
  public virtual bool ContainsSubent(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    bool ret = RALVENORGlobalsPINVOKE.CFxEntityData_ContainsSubent(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SubentAdd and SubentRemove pass the path's handle through and return the native bool
  /// unchanged.
  /// </summary>
  public virtual bool SubentAdd(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath subentPath) {
    bool ret = RALVENORGlobalsPINVOKE.CFxEntityData_SubentAdd(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(subentPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SubentRemove(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath subentPath) {
    bool ret = RALVENORGlobalsPINVOKE.CFxEntityData_SubentRemove(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(subentPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t CreateIterator() {
    // A zero pointer from native code becomes null rather than a wrapper, so callers must check
    // for null before iterating; the wrapper never deletes the iterator.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxEntityData_CreateIterator(swigCPtr);
    SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values are single bits 1, 2, 4 and 8, so several can be set at once; eUnset 0 means no bit is
  /// set.
  /// </summary>
  public enum Flags {
    eUnset = 0,
    eNonAssociative = 1,
    eGroup = 2,
    eHatch = 4,
    eViewport = 8
  }

}

/// <summary>
/// Wraps a native handler with a paired DoEvalMode and UndoEvalMode call, each returning the native
/// bool as is.
/// </summary>
public class CFxEvalModeHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxEvalModeHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxEvalModeHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxEvalModeHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxEvalModeHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool DoEvalMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxEvalModeHandler_DoEvalMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool UndoEvalMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxEvalModeHandler_UndoEvalMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Wraps native file metadata: plain and pretty file names, file type, DWG and FLX versions,
/// read-only and lock states, cloud storage data and template name, plus static factories.
/// </summary>
public class CFxFileData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxFileData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxFileData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxFileData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxFileData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The result is wrapped as non-owning whatever pointer native code returns, so disposing it
  /// never deletes that object.
  /// </summary>
  public virtual CFxFileData Assign(CFxFileData source) {
    CFxFileData ret = new CFxFileData(RALVENORGlobalsPINVOKE.CFxFileData_Assign(swigCPtr, CFxFileData.getCPtr(source)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsReadOnly() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsReadOnly(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetReadOnly(bool bReadOnly) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetReadOnly(swigCPtr, bReadOnly);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetFilename() {
    // The string wrapper does not own its native memory, unlike the result of GetAutoName.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxFileData_GetFilename(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetPrettyFilename() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxFileData_GetPrettyFilename(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFilename(CFxString str) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetFilename(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPrettyFilename(CFxString str) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetPrettyFilename(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declares a new GetType that hides object.GetType: a call through a CFxFileData reference
  /// returns the file type, while a call through an object reference still returns the System.Type.
  /// </summary>
  public virtual CFxFileData.FileType GetType() {
    // A native -1 maps to kUnknown; any other number outside the enum is cast without a check.
    int ret = RALVENORGlobalsPINVOKE.CFxFileData_GetType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxFileData.FileType)ret;
  }

  public virtual void SetType(CFxFileData.FileType type) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetType(swigCPtr, (int)type);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DWG version crosses as a plain int and is cast both ways with no range check.
  /// </summary>
  public virtual ODA.Kernel.TD_RootIntegrated.DwgVersion GetDwgVersion() {
    int ret = RALVENORGlobalsPINVOKE.CFxFileData_GetDwgVersion(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (ODA.Kernel.TD_RootIntegrated.DwgVersion)ret;
  }

  public virtual void SetDwgVersion(ODA.Kernel.TD_RootIntegrated.DwgVersion version) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetDwgVersion(swigCPtr, (int)version);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxFileData.FlxVersion GetFlxVersion() {
    int ret = RALVENORGlobalsPINVOKE.CFxFileData_GetFlxVersion(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (CFxFileData.FlxVersion)ret;
  }

  public virtual void SetFlxVersion(CFxFileData.FlxVersion version) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetFlxVersion(swigCPtr, (int)version);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the per-file lock state; IsLockedGlobal is a separate native query from IsLocked.
  /// </summary>
  public virtual void Lock(bool bLock) {
    RALVENORGlobalsPINVOKE.CFxFileData_Lock(swigCPtr, bLock);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsLocked() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsLocked(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsLockedGlobal() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsLockedGlobal(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsCloudStorageFile() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsCloudStorageFile(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The map wrapper is non-owning, and the setter passes only the map's handle.
  /// </summary>
  public virtual SWIGTYPE_p_QMapT_QString_QVariant_t GetCloudStorageData() {
    SWIGTYPE_p_QMapT_QString_QVariant_t ret = new SWIGTYPE_p_QMapT_QString_QVariant_t(RALVENORGlobalsPINVOKE.CFxFileData_GetCloudStorageData(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetCloudStorageData(SWIGTYPE_p_QMapT_QString_QVariant_t arg0) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetCloudStorageData(swigCPtr, SWIGTYPE_p_QMapT_QString_QVariant_t.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsNewFile() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsNewFile(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetTemplateFileName() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxFileData_GetTemplateFileName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Create overload returns null when native creation yields a zero pointer, and otherwise a
  /// non-owning wrapper, so disposing the result does not delete the native file data.
  /// </summary>
  public static CFxFileData Create(CFxString fileName) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxFileData_Create__SWIG_0(CFxString.getCPtr(fileName));
    CFxFileData ret = (cPtr == IntPtr.Zero) ? null : new CFxFileData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxFileData Create() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxFileData_Create__SWIG_1();
    CFxFileData ret = (cPtr == IntPtr.Zero) ? null : new CFxFileData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes another file data object as source; a null argument passes a zero pointer.
  /// </summary>
  public static CFxFileData Create(CFxFileData arg0) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxFileData_Create__SWIG_2(CFxFileData.getCPtr(arg0));
    CFxFileData ret = (cPtr == IntPtr.Zero) ? null : new CFxFileData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other string getters, this CFxString owns its native memory and deletes it when
  /// disposed.
  /// </summary>
  public static CFxString GetAutoName() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxFileData_GetAutoName(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// kDwgMechCurrent shares value 19 with kDwgMech2022, so the two compare equal and a native 19
  /// matches both; kUnknown is -1.
  /// </summary>
  public enum FileType {
    kDwg = 0,
    kDxf = 1,
    kDxb = 2,
    kFlx = 3,
    kDwf = 4,
    kDwt = 5,
    kShp = 6,
    kDws = 7,
    kDae = 8,
    kRfa = 9,
    kDgn = 10,
    kRvt = 11,
    kDwgMech2012 = 12,
    kDwgMech2013 = 13,
    kDwgMech2014 = 14,
    kDwgMech2015 = 15,
    kDwgMech2016 = 16,
    kDwgMech2018 = 17,
    kDwgMech2021 = 18,
    kDwgMech2022 = 19,
    kDwgMechCurrent = 19,
    kUnknown = -1
  }

  /// <summary>
  /// Values are native numbers, not a sequence: 4, 9, 11, 14, 15. VNR_CURRENT equals VNR70 at 14,
  /// not VNR80 at 15, so a comparison with VNR_CURRENT matches VNR70.
  /// </summary>
  public enum FlxVersion {
    VNR40 = 4,
    VNR50 = 9,
    VNR60 = 11,
    VNR70 = 14,
    VNR80 = 15,
    VNR_CURRENT = 14
  }

}

/// <summary>
/// Wraps a native clipper that takes a boundary from a view or an explicit clip boundary, plus an
/// input and output transform, and returns a conveyor geometry for a given one.
/// </summary>
public class CFxGeometryClipper : ODA.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Holds the clipper's own pointer, while the base class keeps the upcast pointer passed by the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The pointer is upcast before reaching the base OdRxObject, since the base view of the object
  /// may sit at a different address; the ownership flag goes to the base, where swigCMemOwn lives.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxGeometryClipper(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxGeometryClipper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxGeometryClipper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the clipper's own native deleter and clears swigCMemOwn before base.Dispose
  /// runs inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxGeometryClipper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object to a clipper natively. With a current memory transaction, an owning
  /// wrapper is added to that transaction and a second, non-owning wrapper is returned, so the
  /// caller's wrapper never deletes the native object. With no transaction, the returned wrapper
  /// owns it.
  /// </summary>
  public static CFxGeometryClipper cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction m = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxGeometryClipper_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    CFxGeometryClipper ret = null;
    if (m != null) {
      m.AddObject((System.IDisposable)(CFxGeometryClipper)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, true));
      ret = (CFxGeometryClipper)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, false);
    } else {
      ret = (CFxGeometryClipper)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, true);
    }
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for the clipper type itself, needing no instance, as a non-owning
  /// wrapper.
  /// </summary>
  public static ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxGeometryClipper_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxGeometryClipper_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The queried protocol object comes back as a non-owning generic wrapper.
  /// </summary>
  public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), RALVENORGlobalsPINVOKE.CFxGeometryClipper_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: transaction-owned when a transaction is current,
  /// caller-owned otherwise.
  /// </summary>
  public static CFxGeometryClipper createObject() {
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction m = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxGeometryClipper_createObject();
    CFxGeometryClipper ret = null;
    if (m != null) {
      m.AddObject((System.IDisposable)(CFxGeometryClipper)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, true));
      ret = (CFxGeometryClipper)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, false);
    } else {
      ret = (CFxGeometryClipper)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, true);
    }
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetClipBoundary(CFxView pView) {
    RALVENORGlobalsPINVOKE.CFxGeometryClipper_SetClipBoundary__SWIG_0(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetClipBoundary(ODA.Kernel.TD_RootIntegrated.OdGiClipBoundary pClipBoundary) {
    RALVENORGlobalsPINVOKE.CFxGeometryClipper_SetClipBoundary__SWIG_1(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pClipBoundary));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both matrices are passed by handle; a null matrix passes a zero pointer.
  /// </summary>
  public virtual void SetTransform(ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d input, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d output) {
    RALVENORGlobalsPINVOKE.CFxGeometryClipper_SetTransform(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(input), ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(output));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ODA.Kernel.TD_RootIntegrated.OdGiConveyorGeometry GetClipper(ODA.Kernel.TD_RootIntegrated.OdGiConveyorGeometry geometry) {
    // GetInterfaceCPtr is called on the argument directly, so a null geometry throws
    // NullReferenceException before any native call; the result is wrapped as non-owning.
    ODA.Kernel.TD_RootIntegrated.OdGiConveyorGeometry ret = new ODA.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_GetClipper(swigCPtr, geometry.GetInterfaceCPtr()), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and works on a raw pointer, so it needs no wrapper instance; returns the native class
  /// name string.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = RALVENORGlobalsPINVOKE.CFxGeometryClipper_getRealClassName(ptr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
