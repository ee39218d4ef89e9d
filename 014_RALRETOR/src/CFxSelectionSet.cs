/*
 * Wraps a native selection set and its nested merge types, so .NET code can work with a set of
 * object ids and subentity paths. Each member hands the wrapper's native handle to a matching
 * entry point in RALVENORGlobalsPINVOKE, then checks SWIGPendingException.Pending and rethrows
 * anything the native side recorded during the call. The swigCMemOwn flag decides whether Dispose
 * deletes the native object or only forgets the handle. Static Select* factories and
 * CreateIterator return non-owning wrappers, or null for a zero pointer. Merge returns an owning
 * MergeResult that the caller must dispose.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every wrapper of this class, owning or not, reaches the same native object through swigCPtr, and
/// there is no managed copy of the set's contents.
/// </summary>
public class CFxSelectionSet : IDisposable {
  /// <summary>
  /// Native pointer, wrapped in a HandleRef that names this wrapper as its owner. The runtime keeps
  /// the wrapper alive for the length of any P/Invoke call that takes it, so the finalizer cannot
  /// free the object mid-call. Once Dispose has run, the pointer is IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the native side keeps ownership and
  /// disposing only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer and is hidden from editor completion. Pass cMemoryOwn true
  /// only if this wrapper should free the object; otherwise a second owner could delete it twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSelectionSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that native calls expect. A null wrapper becomes a zero HandleRef, so passing
  /// null as an argument sends a null pointer rather than throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSelectionSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It frees
  /// an owned native object when the wrapper is collected.
  /// </summary>
  ~CFxSelectionSet() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native object now if it is owned. SuppressFinalize stops the finalizer from
  /// queueing, which would have no work left to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The finalizer and Dispose() both run this body, and the disposing argument is not read. The
  /// lock on this keeps two threads from both seeing a live handle and deleting the object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed, or was built around a null pointer,
      // so a repeated call does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the delete is never tried a second
          // time even if it throws before the handle is zeroed.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxSelectionSet(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Removal flags are distinct powers of two, so they can be combined with bitwise OR into one
  /// int. MergeOptions.m_RemoveOptions is an int of the same type. eRemoveNone (0) sets no bits.
  /// </summary>
  public const int eRemoveNone = 0;
  public const int eRemoveOnLockedLayers = 1;
  public const int eRemoveOnOffLayers = 2;
  public const int eRemoveOnFrozenLayers = 4;
  public const int eRemoveNotInCurrentSpace = 8;
  public const int eRemoveNotRectViewports = 16;
  public const int eRemoveOverallViewports = 32;
  public const int eRemoveNotInWorkingSet = 64;
  public const int eRemoveCloud = 128;
  /// <summary>
  /// 33 = 1 | 32, so it combines eRemoveOnLockedLayers and eRemoveOverallViewports.
  /// </summary>
  public const int eRemoveDefExceptNotInCurrentSpaceInvalid = 33;
  /// <summary>
  /// 105 = 1 | 8 | 32 | 64: eRemoveOnLockedLayers, eRemoveNotInCurrentSpace,
  /// eRemoveOverallViewports and eRemoveNotInWorkingSet. Neither eRemoveOnOffLayers (2),
  /// eRemoveOnFrozenLayers (4), eRemoveNotRectViewports (16) nor eRemoveCloud (128) is included.
  /// </summary>
  public const int eRemoveDefaultInvalid = 105;
  /// <summary>
  /// Holds the same value, 105, and so the same four bits as eRemoveDefaultInvalid. The two cannot
  /// be told apart at run time.
  /// </summary>
  public const int eRemoveDefaultInvalidButNonRectViewports = 105;

  /// <summary>
  /// Wraps a native struct of unsigned counters that Merge fills in. Every property reads or writes
  /// the native field directly, so values are live rather than a snapshot taken when Merge
  /// returned.
  /// </summary>
  public class MergeResult : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Adopts a native MergeResult pointer. Merge calls this with cMemoryOwn true, so the caller
    /// becomes responsible for freeing it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MergeResult(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null MergeResult becomes a zero handle for native calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(MergeResult obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Only has work to do if Dispose() was skipped and the wrapper still owns its native struct.
    /// </summary>
    ~MergeResult() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same ownership rule as the outer class: delete only when owned, clear the flag first, then
    /// zero the handle so later calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxSelectionSet_MergeResult(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each counter property follows one pattern. The setter writes the native field and the getter
    /// reads it, and both then rethrow any pending native exception. After Dispose, both pass a
    /// zero handle.
    /// </summary>
    public uint m_Found { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Found_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Found_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same read/write pattern as m_Found. The value is a uint, so it can never be negative.
    /// </summary>
    public uint m_Duplicated { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Duplicated_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Duplicated_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Native counter read and written through the handle. An exception recorded by the native call
    /// is rethrown after the call returns.
    /// </summary>
    public uint m_Removed { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Removed_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Removed_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter read and written through native calls, with no managed caching.
    /// </summary>
    public uint m_Groups { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Groups_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_Groups_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Another counter stored on the native side only. Each get is a fresh P/Invoke call.
    /// </summary>
    public uint m_FoundNotInCurrentSpace { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_FoundNotInCurrentSpace_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_FoundNotInCurrentSpace_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter that matches the eRemoveOnLockedLayers flag by name. It is read and written like the
    /// others.
    /// </summary>
    public uint m_RemovedOnLockedLayers { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedOnLockedLayers_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedOnLockedLayers_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter that matches eRemoveOnOffLayers by name, using the same native get/set pattern.
    /// </summary>
    public uint m_RemovedOnOffLayers { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedOnOffLayers_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedOnOffLayers_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter that matches eRemoveOnFrozenLayers by name, using the same native get/set pattern.
    /// </summary>
    public uint m_RemovedOnFrozenLayers { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedOnFrozenLayers_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedOnFrozenLayers_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter that matches eRemoveNotInCurrentSpace by name, using the same native get/set
    /// pattern.
    /// </summary>
    public uint m_RemovedNotInCurrentSpace { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedNotInCurrentSpace_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedNotInCurrentSpace_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter that matches eRemoveNotInWorkingSet by name, using the same native get/set pattern.
    /// </summary>
    public uint m_RemovedNotInWorkingSet { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedNotInWorkingSet_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedNotInWorkingSet_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Counter that matches eRemoveCloud by name, using the same native get/set pattern.
    /// </summary>
    public uint m_RemovedCloud { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedCloud_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeResult_m_RemovedCloud_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native struct and takes ownership (true), so Dispose or the finalizer
    /// deletes it. The pending-exception check runs only after the wrapper is built around whatever
    /// pointer came back.
    /// </summary>
    public MergeResult() : this(RALVENORGlobalsPINVOKE.new_CFxSelectionSet_MergeResult(), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Wraps a native options struct that is passed to either Merge overload. It holds a removal bit
  /// mask, a filter pointer and a class list, each reached through native get/set calls.
  /// </summary>
  public class MergeOptions : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Adopts a native pointer. Pass cMemoryOwn true only when this wrapper should delete the
    /// struct.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MergeOptions(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null MergeOptions becomes a zero handle, which is what Merge receives when options is
    /// null.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(MergeOptions obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees an owned native struct if Dispose() was never called.
    /// </summary>
    ~MergeOptions() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes only when owned. The flag is cleared before the delete, and the handle is zeroed
    /// afterwards so repeat calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxSelectionSet_MergeOptions(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Bit mask built from the eRemove* constants of the outer class. For example,
    /// eRemoveOnLockedLayers | eRemoveOnFrozenLayers gives 5. The value goes to native code
    /// unchanged and is not checked here.
    /// </summary>
    public int m_RemoveOptions { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeOptions_m_RemoveOptions_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeOptions_m_RemoveOptions_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter stores the filter's native pointer, and a null value stores a null pointer. The
    /// getter returns null for a zero pointer. Otherwise it returns a fresh non-owning wrapper, so
    /// disposing that wrapper does not free the filter.
    /// </summary>
    public fdt_resbufW m_pFilter { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeOptions_m_pFilter_set(swigCPtr, fdt_resbufW.getCPtr(value));
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeOptions_m_pFilter_get(swigCPtr);
        // false marks the wrapper as non-owning, so every get creates a new wrapper over the same
        // native data.
        fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as m_pFilter. The native pointer is stored or read, and a zero pointer maps to
    /// null.
    /// </summary>
    public ClassPtrArray m_Classes { set {
        RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeOptions_m_Classes_set(swigCPtr, ClassPtrArray.getCPtr(value));
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_MergeOptions_m_Classes_get(swigCPtr);
        // Non-owning wrapper. The ClassPtrArray stays tied to the lifetime of the native options
        // struct.
        ClassPtrArray ret = (cPtr == IntPtr.Zero) ? null : new ClassPtrArray(cPtr, false);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native options struct owned by this wrapper, so it should be disposed once both
    /// Merge calls that use it are finished.
    /// </summary>
    public MergeOptions() : this(RALVENORGlobalsPINVOKE.new_CFxSelectionSet_MergeOptions(), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Returns the count reported by native code. Any native failure surfaces as a rethrown exception
  /// rather than a sentinel value.
  /// </summary>
  public virtual uint GetNumber() {
    uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_GetNumber(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The kernel helper turns the returned native pointer into a managed object of type CFxDatabase,
  /// and the result is cast to that type.
  /// </summary>
  public virtual CFxDatabase GetFxDatabase() {
    CFxDatabase ret = (CFxDatabase)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDatabase), RALVENORGlobalsPINVOKE.CFxSelectionSet_GetFxDatabase(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native count returned as uint, so an empty set gives 0 rather than a negative value.
  /// </summary>
  public virtual uint GetLength() {
    uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_GetLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native total returned as uint. Compare it with GetLength, which counts the set's top-level
  /// entries.
  /// </summary>
  public virtual uint GetTotalSubents() {
    uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_GetTotalSubents(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is passed to native code without any range test on this side. A wrapper is always built,
  /// with no null check, even if native code reports an error, and that error is rethrown
  /// afterwards.
  /// </summary>
  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId GetId(uint index) {
    ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxSelectionSet_GetId(swigCPtr, index), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is forwarded unchecked. The returned count is the bound for subentIndex in SubentGetId.
  /// </summary>
  public virtual uint SubentGetLength(uint index) {
    uint ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_SubentGetLength(swigCPtr, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both indexes go to native code unchecked. The returned path wrapper is non-owning (false), and
  /// one is built on every call.
  /// </summary>
  public virtual ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath SubentGetId(uint index, uint subentIndex) {
    ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath ret = new ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath(RALVENORGlobalsPINVOKE.CFxSelectionSet_SubentGetId(swigCPtr, index, subentIndex), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empties the native set. Wrappers handed out earlier by GetId or SubentGetId are not updated by
  /// anything here.
  /// </summary>
  public virtual void Clear() {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_Clear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Id overload. The native call receives the id's handle, and a null id becomes a null pointer.
  /// </summary>
  public virtual bool IsMember(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId id) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_IsMember__SWIG_0(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subentity-path overload, sent to a separate native entry point from the id version.
  /// </summary>
  public virtual bool IsMember(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_IsMember__SWIG_1(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vectors are passed by handle so native code can work on them in place. A null vector
  /// becomes a null pointer.
  /// </summary>
  public virtual void GetClassesFound(CLASS_VECTOR classes, SIZE_T_VECTOR objects) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_GetClassesFound(swigCPtr, CLASS_VECTOR.getCPtr(classes), SIZE_T_VECTOR.getCPtr(objects));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The kernel helper builds a managed OdRxClass from the returned pointer, and the result is cast
  /// back to that type.
  /// </summary>
  public virtual ODA.Kernel.TD_RootIntegrated.OdRxClass GetCommonBaseClass() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxSelectionSet_GetCommonBaseClass(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same construction as GetCommonBaseClass, but through a separate native entry point.
  /// </summary>
  public virtual ODA.Kernel.TD_RootIntegrated.OdRxClass GetCommonBasePEClass() {
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.CFxSelectionSet_GetCommonBasePEClass(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClass crosses as a HandleRef, while the id array crosses as the bare IntPtr taken from its
  /// HandleRef.
  /// </summary>
  public virtual void GetObjectsByClass(ODA.Kernel.TD_RootIntegrated.OdRxClass pClass, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray objects) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_GetObjectsByClass(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(objects).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the uint indexes used elsewhere, index is a signed int here. Negative values go to
  /// native code unchanged. data is passed by its handle, and a null wrapper becomes a null
  /// pointer.
  /// </summary>
  public virtual int GetNTHX(int index, SWIGTYPE_p_p_fdt_resbufW data) {
    int ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_GetNTHX(swigCPtr, index, SWIGTYPE_p_p_fdt_resbufW.getCPtr(data));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from native code. Nothing on this side checks for duplicates
  /// before adding.
  /// </summary>
  public virtual bool Add(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId objId) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_Add(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objId));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned unchanged. The managed side keeps no list of members to update.
  /// </summary>
  public virtual bool Remove(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId objId) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_Remove(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objId));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subentity counterpart of Add, sent to its own native entry point.
  /// </summary>
  public virtual bool SubentAdd(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_SubentAdd(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subentity counterpart of Remove. A null path becomes a null pointer.
  /// </summary>
  public virtual bool SubentRemove(ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_SubentRemove(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the filter's native pointer is handed over. A null filter sends a null pointer.
  /// </summary>
  public virtual void SetCustomFilter(SWIGTYPE_p_CFxSelectionSetFilter pFilter) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_SetCustomFilter(swigCPtr, SWIGTYPE_p_CFxSelectionSetFilter.getCPtr(pFilter));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it builds a new non-owning wrapper on each call, so
  /// disposing it leaves the filter alone.
  /// </summary>
  public virtual SWIGTYPE_p_CFxSelectionSetFilter GetCustomFilter() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_GetCustomFilter(swigCPtr);
    SWIGTYPE_p_CFxSelectionSetFilter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxSelectionSetFilter(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pClass becomes a null pointer through getCPtr. No checks happen on the managed side.
  /// </summary>
  public virtual void AddObjectFilter(ODA.Kernel.TD_RootIntegrated.OdRxClass pClass) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_AddObjectFilter(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native-side reset of the class filters that AddObjectFilter adds.
  /// </summary>
  public virtual void ClearObjectFilters() {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_ClearObjectFilters(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The MergeResult is created as owning (true), so the caller must Dispose it or leave it to the
  /// finalizer. A null pSS or options becomes a null pointer.
  /// </summary>
  public virtual CFxSelectionSet.MergeResult Merge(CFxSelectionSet pSS, CFxSelectionSet.MergeOptions options) {
    CFxSelectionSet.MergeResult ret = new CFxSelectionSet.MergeResult(RALVENORGlobalsPINVOKE.CFxSelectionSet_Merge__SWIG_0(swigCPtr, CFxSelectionSet.getCPtr(pSS), CFxSelectionSet.MergeOptions.getCPtr(options)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id array crosses as a bare IntPtr, while options crosses as a HandleRef. The result is
  /// owned by the caller, as in the other overload.
  /// </summary>
  public virtual CFxSelectionSet.MergeResult Merge(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray idsToMerge, CFxSelectionSet.MergeOptions options) {
    CFxSelectionSet.MergeResult ret = new CFxSelectionSet.MergeResult(RALVENORGlobalsPINVOKE.CFxSelectionSet_Merge__SWIG_1(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(idsToMerge).Handle, CFxSelectionSet.MergeOptions.getCPtr(options)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the reactor's native pointer is registered. The managed wrapper is not stored anywhere on
  /// this side.
  /// </summary>
  public virtual void AddReactor(CFxSelectionSetReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_AddReactor(swigCPtr, CFxSelectionSetReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the same kind of handle as AddReactor, so the native side can match the reactor by
  /// pointer.
  /// </summary>
  public virtual void RemoveReactor(CFxSelectionSetReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_RemoveReactor(swigCPtr, CFxSelectionSetReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native flag that SetHighlightEnabled writes.
  /// </summary>
  public virtual bool IsHighlightEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_IsHighlightEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag straight to the native set, with no managed copy.
  /// </summary>
  public virtual void SetHighlightEnabled(bool enable) {
    RALVENORGlobalsPINVOKE.CFxSelectionSet_SetHighlightEnabled(swigCPtr, enable);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns a non-owning iterator wrapper, so
  /// Dispose on it does not free the native iterator.
  /// </summary>
  public virtual CFxIteratorSelectionData CreateIterator() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_CreateIterator(swigCPtr);
    CFxIteratorSelectionData ret = (cPtr == IntPtr.Zero) ? null : new CFxIteratorSelectionData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answer comes from native code, as a separate call from GetLength.
  /// </summary>
  public virtual bool IsEmpty() {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionSet_IsEmpty(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each static Select* factory wraps the returned set as non-owning, so disposing it never
  /// deletes the native set, and a zero pointer gives null. Any pending native exception is thrown
  /// only after the wrapper is built.
  /// </summary>
  public static CFxSelectionSet SelectByPoint(ODA.Kernel.TD_RootIntegrated.OdGePoint3d pointWCS, double pickboxEYE, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByPoint(ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pointWCS), pickboxEYE, CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two corner points are passed by handle in the order given.
  /// </summary>
  public static CFxSelectionSet SelectByBox(ODA.Kernel.TD_RootIntegrated.OdGePoint3d firstPointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d secondPointWCS, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByBox(ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPointWCS), CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as SelectByBox. Only the native entry point differs.
  /// </summary>
  public static CFxSelectionSet SelectByWindow(ODA.Kernel.TD_RootIntegrated.OdGePoint3d firstPointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d secondPointWCS, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByWindow(ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPointWCS), CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same arguments as SelectByWindow, sent to a different native routine.
  /// </summary>
  public static CFxSelectionSet SelectByCrossingWindow(ODA.Kernel.TD_RootIntegrated.OdGePoint3d firstPointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d secondPointWCS, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByCrossingWindow(ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPointWCS), CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point array crosses as a bare IntPtr taken from its HandleRef, while the view crosses as a
  /// HandleRef.
  /// </summary>
  public static CFxSelectionSet SelectByPolygon(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pointsWCS, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByPolygon(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pointsWCS).Handle, CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument handling as SelectByPolygon.
  /// </summary>
  public static CFxSelectionSet SelectByCrossingPolygon(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pointsWCS, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByCrossingPolygon(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pointsWCS).Handle, CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point array passed as a raw pointer, as in the polygon variants.
  /// </summary>
  public static CFxSelectionSet SelectByFence(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pointsWCS, CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByFence(ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pointsWCS).Handle, CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The document is passed by handle, and null becomes a null pointer. The result is non-owning,
  /// or null.
  /// </summary>
  public static CFxSelectionSet SelectAll(CFxDocument pDoc) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectAll(CFxDocument.getCPtr(pDoc));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same document-based pattern as SelectAll.
  /// </summary>
  public static CFxSelectionSet SelectLast(CFxDocument pDoc) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectLast(CFxDocument.getCPtr(pDoc));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single object id rather than a document or view.
  /// </summary>
  public static CFxSelectionSet SelectGroup(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId idGroup) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectGroup(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(idGroup));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same document-based pattern as SelectAll and SelectLast.
  /// </summary>
  public static CFxSelectionSet SelectPrevious(CFxDocument pDoc) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectPrevious(CFxDocument.getCPtr(pDoc));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the view. The result is non-owning, or null for a zero pointer.
  /// </summary>
  public static CFxSelectionSet SelectByView(CFxView pView) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectByView(CFxView.getCPtr(pView));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view, pick point and extents are each passed by handle, in that order.
  /// </summary>
  public static CFxSelectionSet SelectForHatch(CFxView pView, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, ODA.Kernel.TD_RootIntegrated.OdGeExtents3d extents) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionSet_SelectForHatch(CFxView.getCPtr(pView), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), ODA.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
}

}
