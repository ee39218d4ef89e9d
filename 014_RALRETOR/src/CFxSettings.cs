/*
 * Wraps a native settings store of named groups that hold typed keys, passing each query and edit
 * to RALVENORGlobalsPINVOKE along with the held native pointer. After each native call the
 * SWIGPendingException flag is checked, so an error recorded on the native side is thrown as a
 * managed exception once the call returns. Values cross the boundary as OdResBuf objects, tagged
 * by the ValueType enum. The native object is deleted by Dispose or the finalizer, and only when
 * this wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxSettings : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSettings obj) {
    // A null wrapper becomes a zero handle, so the native call gets a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag and zeroing the handle inside the lock turns any later Dispose
  /// into a no-op, including the finalizer after an explicit Dispose. A wrapper that does not own
  /// the object only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool HasGroup(CFxString group) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSettings_HasGroup(swigCPtr, CFxString.getCPtr(group));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasKey(CFxString group, CFxString key) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSettings_HasKey(swigCPtr, CFxString.getCPtr(group), CFxString.getCPtr(key));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxStringArray GetGroups(CFxString group) {
    // The returned array owns the native result, so disposing it frees that memory; GetKeys below
    // works the same way.
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSettings_GetGroups(swigCPtr, CFxString.getCPtr(group)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxStringArray GetKeys(CFxString group) {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSettings_GetKeys(swigCPtr, CFxString.getCPtr(group)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because it takes parameters, this overloads object.GetType() rather than hiding it. The native
  /// integer is cast to ValueType without any range check.
  /// </summary>
  public virtual CFxSettings.ValueType GetType(CFxString group, CFxString key) {
    CFxSettings.ValueType ret = (CFxSettings.ValueType)RALVENORGlobalsPINVOKE.CFxSettings_GetType(swigCPtr, CFxString.getCPtr(group), CFxString.getCPtr(key));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// defaultType is passed as its integer value, so kRegDouble goes across as 3.
  /// </summary>
  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdResBuf Read(CFxString group, CFxString key, CFxSettings.ValueType defaultType) {
    ODA.Kernel.TD_RootIntegrated.MemoryTransaction mgdTransation = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = RALVENORGlobalsPINVOKE.CFxSettings_Read(swigCPtr, CFxString.getCPtr(group), CFxString.getCPtr(key), (int)defaultType);
    ODA.Drawings.TD_DbCoreIntegrated.OdResBuf ret;
    // When a memory transaction is active, two wrappers are made over the same pointer. The owning
    // one is registered with the transaction through AddObject, and the caller gets a non-owning
    // one, so the buffer's lifetime follows the transaction and not the returned object.
    if (mgdTransation != null) {
      mgdTransation.AddObject((global::System.IDisposable)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), intPtr, true));
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdResBuf)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), intPtr, false);
    }
    else {
      // With no active transaction, the wrapper returned to the caller owns the native buffer.
      ret = (ODA.Drawings.TD_DbCoreIntegrated.OdResBuf)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), intPtr, true);
    }
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Write(CFxString group, CFxString key, ODA.Drawings.TD_DbCoreIntegrated.OdResBuf value) {
    RALVENORGlobalsPINVOKE.CFxSettings_Write(swigCPtr, CFxString.getCPtr(group), CFxString.getCPtr(key), ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveKey(CFxString group, CFxString key) {
    RALVENORGlobalsPINVOKE.CFxSettings_RemoveKey(swigCPtr, CFxString.getCPtr(group), CFxString.getCPtr(key));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveGroup(CFxString group) {
    RALVENORGlobalsPINVOKE.CFxSettings_RemoveGroup(swigCPtr, CFxString.getCPtr(group));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The numeric values are the integers exchanged with the native calls in Read and GetType.
  /// </summary>
  public enum ValueType {
    kRegNone = 0,
    kRegInt32 = 1,
    kRegInt64 = 2,
    kRegDouble = 3,
    kRegString = 4,
    kRegBinaryData = 5,
    kRegBool = 6
  }

}

}
