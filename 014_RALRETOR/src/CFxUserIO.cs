/*
 * Wraps a native user-input object so managed code can ask for selections, single entities,
 * points, strings, keywords, numbers, angles, distances, file and folder names, and can build
 * prompt text. Every instance method hands swigCPtr and its arguments to one native entry point on
 * RALVENORGlobalsPINVOKE. Wrapper arguments travel as HandleRef, or as raw addresses for a few
 * arrays. Right after each call the code checks the shared pending-exception slot, so a native
 * failure surfaces as a managed exception. Results come back as the int or bool return, as out
 * parameters, or through caller-supplied wrapper objects the native side writes into; after
 * Dispose every call passes a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxUserIO : IDisposable {
  /// <summary>
  /// Native address of the wrapped object. Wrapping it in a HandleRef with this instance as owner
  /// keeps the wrapper reachable until any P/Invoke call that receives it has returned. A zero
  /// handle marks an object that has been released or was never set.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose reads it and
  /// clears it under the lock, so delete_CFxUserIO runs at most once per wrapper. It is protected,
  /// so derived wrappers can read or change it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without copying the object behind it. Passing cMemoryOwn true
  /// makes this wrapper responsible for deleting that object in Dispose or the finalizer. Passing
  /// false leaves deletion to whoever created it. The attribute only hides the constructor from
  /// editor completion lists; it does not restrict calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxUserIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the handle they pass to native calls. A null wrapper maps to a HandleRef
  /// around IntPtr.Zero, so callers can pass null for an optional CFxUserIO argument. The native
  /// side then receives a null pointer, and no NullReferenceException is raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxUserIO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper becomes unreachable without an explicit Dispose, the finalizer still runs the
  /// same release path, so an owned native object is deleted eventually.
  /// </summary>
  ~CFxUserIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // This runs only after the release has finished, so the finalizer is skipped for an object
    // that is already released. If Dispose(true) throws, this line is never reached, and the
    // finalizer stays registered and retries the release later.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native object. The disposing argument is not consulted, so the finalizer and
  /// Dispose() take exactly the same path. The handle test makes every call after the first a
  /// no-op, because the first call sets swigCPtr to zero whether or not this wrapper owned the
  /// pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls. Two threads therefore cannot
    // both see a non-zero handle with ownership still set and delete the same pointer twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete. If delete_CFxUserIO throws, swigCPtr
          // stays non-zero, and a later Dispose or the finalizer finds ownership already false. It
          // then only zeroes the handle and does not delete the same pointer a second time.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxUserIO(swigCPtr);
        }
        // The handle is reset for owned and borrowed pointers alike. A borrowed wrapper forgets
        // the address without freeing it. Every later method call on this instance passes a zero
        // handle to the native entry point.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Sends prompt text to the native object. It returns nothing, so the pending-exception check is
  /// the only feedback the caller gets. Like every call here, the prompt wrapper is passed by its
  /// HandleRef, and a null prompt reaches native code as a zero pointer.
  /// </summary>
  public virtual void Write(CFxString prompt) {
    RALVENORGlobalsPINVOKE.CFxUserIO_Write(swigCPtr, CFxString.getCPtr(prompt));
    // An error raised on the native side during the call is stored in the shared
    // SWIGPendingException slot instead of unwinding through native frames. This test turns it
    // into a managed exception as soon as control is back in C#.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs a selection-set request with every option given. eMode is cast to its int code. keywords
  /// is a plain int, so the caller combines and casts Keywords flags: eKwWindow | eKwCrossing is 1
  /// | 4 = 5. Every wrapper argument, pSelectionSet included, is passed as a pointer to a
  /// caller-owned object. Anything the request produces can come back only through those objects or
  /// the int return.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pickPointsWCS, bool bSingleMode, int flags, TRACKER_VECTOR pTrackers) {
    // pickPointsWCS alone crosses as the raw IntPtr taken out of its HandleRef, while the other
    // wrappers cross as HandleRef. Because only the address is passed, the caller should keep the
    // array wrapper referenced until this call returns.
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_0(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pickPointsWCS).Handle, bSingleMode, flags, TRACKER_VECTOR.getCPtr(pTrackers));
    // When Pending is set, the exception from Retrieve is thrown. The int already received from
    // native code never reaches the caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same request without pTrackers. It calls its own native entry point with the _1 suffix, so the
  /// omitted argument is not sent at all, and its value is decided by that entry point.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pickPointsWCS, bool bSingleMode, int flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_1(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pickPointsWCS).Handle, bSingleMode, flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops flags as well. The remaining arguments, including the raw pickPointsWCS address, are
  /// passed exactly as in the full overload.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pickPointsWCS, bool bSingleMode) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_2(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pickPointsWCS).Handle, bSingleMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops bSingleMode too. Each shorter DoSSGet overload removes exactly one trailing parameter
  /// from the one before it, down to eMode and pSelectionSet alone. Each overload is routed to the
  /// entry point whose suffix counts how many parameters were dropped.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray pickPointsWCS) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_3(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(pickPointsWCS).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// With pickPointsWCS gone, no raw-address argument remains. From this overload down, every
  /// wrapper argument crosses as a HandleRef that keeps it alive for the call.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_4(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Also drops the filter, leaving the mode code, the set, the keyword flags and both prompt
  /// strings.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_5(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Keeps only the select prompt. sRemovePrompt is no longer sent, and the native entry point with
  /// the _6 suffix decides what is used in its place.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_6(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Mode, set and keyword flags only. Passing 0, the value of eKwNone and of eKwNEntSel, is valid
  /// as an int here; what it means is decided by the native side.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_7(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Minimal form, with only the mode code and the target set. SelectMode values from 1 to 15 are
  /// distinct codes, not bits: eCrossing, 3, equals eNormal | ePickFirst. eSingleMode, eSubobjects
  /// and eEverythingInAperture sit at 256, 512 and 1024, above that range. So eWindow | eSingleMode
  /// gives 9 + 256 = 265, which must be cast back to SelectMode before it is passed.
  /// </summary>
  public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_8(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Asks for a single entity. bPointInput is an out bool, so the compiler needs no value on entry.
  /// The marshaller assigns it when the native call returns, which happens before the
  /// pending-exception check can throw. pickPointWCS is a caller-owned point passed by pointer, so
  /// a picked point can only come back by being written into that object.
  /// </summary>
  public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, out bool bPointInput, int keywords, int flags, TRACKER_VECTOR pTrackers) {
    // Unlike DoSSGet, there is no mode enum here. keywords and flags are plain ints passed
    // unchanged, so Keywords values such as eKwEntSel, which equals eKwLast and so is 2, must be
    // cast by the caller.
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput, keywords, flags, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pTrackers, routed to the _1 entry point. All other arguments, including the
  /// out flag, are handled as in the full form.
  /// </summary>
  public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, out bool bPointInput, int keywords, int flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput, keywords, flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without flags; the keyword bits are still passed as a plain int.
  /// </summary>
  public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, out bool bPointInput, int keywords) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput, keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest DoEntsel: prompt, set, filter, pick point and the out flag. Every overload keeps the
  /// out bPointInput, so every caller has to supply a variable for it.
  /// </summary>
  public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, out bool bPointInput) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Like DoEntsel, but with pickflag, modelToWorld and containerBlocks added and no out flag.
  /// modelToWorld and containerBlocks are caller-owned objects passed by pointer. Any matrix or id
  /// list produced on the native side therefore has to be written into them, because nothing else
  /// comes back except the int.
  /// </summary>
  public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, int pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d modelToWorld, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray containerBlocks, int keywords, int flags, TRACKER_VECTOR pTrackers) {
    // containerBlocks, like pickPointsWCS in DoSSGet, crosses as a raw IntPtr pulled from its
    // HandleRef. The caller should keep that array referenced until the call returns.
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(modelToWorld), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(containerBlocks).Handle, keywords, flags, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pTrackers, sent to the _1 entry point. The raw-address handling of
  /// containerBlocks is unchanged.
  /// </summary>
  public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, int pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d modelToWorld, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray containerBlocks, int keywords, int flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(modelToWorld), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(containerBlocks).Handle, keywords, flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without flags; keywords is still passed as a plain int after containerBlocks.
  /// </summary>
  public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, int pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d modelToWorld, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray containerBlocks, int keywords) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(modelToWorld), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(containerBlocks).Handle, keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest DoNentsel. The prompt, set, filter, pick point, pickflag, matrix and container array
  /// are all still required, because the overloads drop only trailing keywords, flags and trackers.
  /// </summary>
  public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pickPointWCS, int pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d modelToWorld, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray containerBlocks) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPointWCS), pickflag, ODA.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(modelToWorld), ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(containerBlocks).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads user input into pInput, which is passed by pointer, so the caller creates and keeps the
  /// string. The int return carries the status of the read.
  /// </summary>
  public virtual int GetUserInput(CFxString pInput) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetUserInput__SWIG_0(swigCPtr, CFxString.getCPtr(pInput));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Returns the input as a new CFxString wrapper built with the ownership flag false, while the
  /// GetPrompt family passes true. By the ownership pattern this class follows, disposing the
  /// returned wrapper would not free the native string.
  /// </summary>
  public virtual CFxString GetUserInput() {
    // The wrapper is constructed before the pending-exception check. On a native error it is
    // created and then dropped without ever reaching the caller.
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetUserInput__SWIG_1(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Prompts for a point. The answer is not an out value. pReturnValueWCS is a caller-supplied
  /// point passed by pointer, and the result arrives by the native side writing into it; the int
  /// return is the status. pDefaultValue and pBasePointWCS travel the same way. The shorter
  /// overloads drop pPlane, pTrackers, the line flag, errorPrompt and the tracker, one at a time
  /// from the end.
  /// </summary>
  public virtual int GetPoint(CFxString sPrompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pPlane, routed to the _1 entry point.
  /// </summary>
  public virtual int GetPoint(CFxString sPrompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers too. bDoNotShowBasePointLine is still passed as a plain bool.
  /// </summary>
  public virtual int GetPoint(CFxString sPrompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops the base-point line flag. From here on, that choice belongs to the native entry point.
  /// </summary>
  public virtual int GetPoint(CFxString sPrompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt. The tracker object remains and is passed by its HandleRef, so null sends a
  /// zero pointer.
  /// </summary>
  public virtual int GetPoint(CFxString sPrompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_4(swigCPtr, CFxString.getCPtr(sPrompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetPoint: prompt, default, base point and result point. The result point is a
  /// parameter in every overload, so a caller always supplies the object that receives the answer.
  /// </summary>
  public virtual int GetPoint(CFxString sPrompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pReturnValueWCS) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_5(swigCPtr, CFxString.getCPtr(sPrompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pReturnValueWCS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads a string into pResult, a caller-owned CFxString passed by pointer. bIgnoreSpaces is
  /// passed unchanged as the first argument. sDefaultVal is a wrapper too, so a null default
  /// reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public virtual int GetString(bool bIgnoreSpaces, CFxString sPrompt, CFxString sDefaultVal, CFxString pResult, CFxEdInputTracker pTracker, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetString__SWIG_0(swigCPtr, bIgnoreSpaces, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefaultVal), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pTrackers, routed to the _1 entry point.
  /// </summary>
  public virtual int GetString(bool bIgnoreSpaces, CFxString sPrompt, CFxString sDefaultVal, CFxString pResult, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetString__SWIG_1(swigCPtr, bIgnoreSpaces, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefaultVal), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetString, with no tracker at all. The result still comes back only through pResult.
  /// </summary>
  public virtual int GetString(bool bIgnoreSpaces, CFxString sPrompt, CFxString sDefaultVal, CFxString pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetString__SWIG_2(swigCPtr, bIgnoreSpaces, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefaultVal), CFxString.getCPtr(pResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads a keyword into pResult, with sDefault passed alongside. All three strings are
  /// caller-owned wrappers passed by pointer. The tracker and the tracker vector are the only
  /// optional tail arguments.
  /// </summary>
  public virtual int GetKeyword(CFxString sPrompt, CFxString sDefault, CFxString pResult, CFxEdInputTracker pTracker, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetKeyword__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefault), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers; the single tracker object is still sent.
  /// </summary>
  public virtual int GetKeyword(CFxString sPrompt, CFxString sDefault, CFxString pResult, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetKeyword__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefault), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Prompt, default and result only, sent to the _2 entry point.
  /// </summary>
  public virtual int GetKeyword(CFxString sPrompt, CFxString sDefault, CFxString pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetKeyword__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefault), CFxString.getCPtr(pResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads a real number. pDefaultVal is a double passed by value. pResult is an out double that is
  /// assigned when the native call returns, even if a pending exception is then thrown. pRange is a
  /// CFxRangeDouble wrapper, so null sends a zero pointer. errorPrompt comes after the tracker in
  /// the argument order.
  /// </summary>
  public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pTrackers, routed to the _1 entry point.
  /// </summary>
  public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt; the range and the tracker are still passed.
  /// </summary>
  public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops the tracker. Only the range remains as an extra beyond the prompt, the default and the
  /// out result.
  /// </summary>
  public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetDouble. With no range wrapper sent, any limit on the value is up to the native _4
  /// entry point.
  /// </summary>
  public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_4(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Integer counterpart of GetDouble. The argument order is the same, but pDefaultVal is an int,
  /// pResult is an out int and the range is a CFxRangeInt wrapper. The out value is set from the
  /// native call before the pending-exception check.
  /// </summary>
  public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pTrackers, routed to the _1 entry point.
  /// </summary>
  public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt; the range and the tracker remain.
  /// </summary>
  public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Keeps only the range beyond the prompt, the default and the result.
  /// </summary>
  public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetInt, with prompt, default and out result only.
  /// </summary>
  public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads an angle. pBasePointWCS is a point object passed by pointer, while the result is an out
  /// double. The argument order is prompt, default, base point, result, range, tracker, error
  /// prompt, line flag, trackers and plane. The six shorter overloads drop these one at a time from
  /// the end and stop at the result.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pPlane, routed to the _1 entry point.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers too; the line flag is still passed.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops bDoNotShowBasePointLine, leaving range, tracker and error prompt.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt as well.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Only the range remains beyond the four required arguments.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetAngle: prompt, default, base point and out result.
  /// </summary>
  public virtual int GetAngle(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same parameter list and order as GetAngle, sent to the CFxUserIO_GetDirection entry points
  /// instead. The base point and the out result follow the same rules.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pPlane, routed to the _1 entry point.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers; the line flag remains.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops the line flag, leaving range, tracker and error prompt.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Range only beyond the required four.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetDirection: prompt, default, base point and out result.
  /// </summary>
  public virtual int GetDirection(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePointWCS, out double pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePointWCS), out pResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same shape as GetAngle and GetDirection, with the base point named pBasePtWCS, sent to the
  /// CFxUserIO_GetOrient entry points. The answer arrives in the out double, and the int is the
  /// status.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pPlane, routed to the _1 entry point.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers; the line flag is still passed.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops the line flag.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt; range and tracker remain.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Range only beyond the required four.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetOrient: prompt, default, base point and out result.
  /// </summary>
  public virtual int GetOrient(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Asks for a corner point. As in GetPoint, the answer comes back in pResult, an OdGePoint3d the
  /// caller supplies, and not as an out value. There is no bDoNotShowBasePointLine argument, so the
  /// order is prompt, default, base, result, tracker, error prompt, trackers and plane.
  /// </summary>
  public virtual int GetCorner(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pResult, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pPlane, routed to the _1 entry point.
  /// </summary>
  public virtual int GetCorner(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pResult, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers; the tracker and errorPrompt remain.
  /// </summary>
  public virtual int GetCorner(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pResult, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt as well.
  /// </summary>
  public virtual int GetCorner(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pResult, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetCorner: prompt, default, base point and result point.
  /// </summary>
  public virtual int GetCorner(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads a distance into an out double, with the same argument layout as GetAngle: base point by
  /// pointer, then range, tracker, error prompt, line flag, trackers and plane.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pPlane, routed to the _1 entry point.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without pTrackers; the line flag remains.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops the line flag.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops errorPrompt; range and tracker remain.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Range only beyond the required four.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetDist: prompt, default, base point and out result.
  /// </summary>
  public virtual int GetDist(CFxString prompt, double pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pBasePtWCS, out double pResult) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pBasePtWCS), out pResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Runs the note editor on an entity passed by ref. The entity's raw address is copied into cPtr
  /// and handed to native code by reference, so the native side can leave it, clear it or replace
  /// it. The finally block then makes EntType match whatever address came back. This overload
  /// carries every option, including a config object and bPinToOldLocation.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, SWIGTYPE_p_CFxNoteEditorConfigPtr config, int iHelpID, CFxString errorPrompt, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane, bool bPinToOldLocation) {
    // getCPtr is called only for a non-null entity. A null EntType starts as a zero address, which
    // the native side may overwrite with the address of another entity.
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    // The address is kept from before the call, so the finally block can tell a replaced entity
    // from an unchanged one.
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_0(swigCPtr, ref cPtr, SWIGTYPE_p_CFxNoteEditorConfigPtr.getCPtr(config), iHelpID, CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane), bPinToOldLocation);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      // The finally block runs even when the pending exception is thrown, so EntType is updated
      // before the exception reaches the caller. A zero address coming back means no entity, and
      // EntType becomes null even if it was set on entry.
      if (cPtr == IntPtr.Zero)
        EntType = null;
      // Only a new non-zero address needs a new wrapper. For example, if EntType is null on entry,
      // cPtrOrig is 0, and if native code stores a new entity address, cPtr is non-zero and
      // differs from 0, so a wrapper is created for it.
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        // The current MemoryTransaction, if there is one, decides which of the wrappers built
        // below is created with true as the third argument.
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          // With a transaction, a wrapper built with true is registered through AddObject, and the
          // one given to the caller is built with false because mt == null is false. Without a
          // transaction, only the caller's wrapper is built, and it gets true. Either way, exactly
          // one wrapper for the new address is created with true.
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Same ref handling without bPinToOldLocation, routed to the _1 entry point.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, SWIGTYPE_p_CFxNoteEditorConfigPtr config, int iHelpID, CFxString errorPrompt, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_1(swigCPtr, ref cPtr, SWIGTYPE_p_CFxNoteEditorConfigPtr.getCPtr(config), iHelpID, CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Drops pPlane too; the entity round-trip and the transaction logic are unchanged.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, SWIGTYPE_p_CFxNoteEditorConfigPtr config, int iHelpID, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_2(swigCPtr, ref cPtr, SWIGTYPE_p_CFxNoteEditorConfigPtr.getCPtr(config), iHelpID, CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Drops pTrackers. The config object, help id and error prompt remain.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, SWIGTYPE_p_CFxNoteEditorConfigPtr config, int iHelpID, CFxString errorPrompt) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_3(swigCPtr, ref cPtr, SWIGTYPE_p_CFxNoteEditorConfigPtr.getCPtr(config), iHelpID, CFxString.getCPtr(errorPrompt));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Shortest config-based form: entity, config and help id.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, SWIGTYPE_p_CFxNoteEditorConfigPtr config, int iHelpID) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_4(swigCPtr, ref cPtr, SWIGTYPE_p_CFxNoteEditorConfigPtr.getCPtr(config), iHelpID);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Second family. It has the same ref handling and finally logic, but an int nFlag replaces the
  /// config object and is passed unchanged. Its entry points run from _5 to _9.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, int nFlag, int iHelpID, CFxString errorPrompt, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane, bool bPinToOldLocation) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_5(swigCPtr, ref cPtr, nFlag, iHelpID, CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane), bPinToOldLocation);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      // If the caller passes an entity and native code leaves its address alone, cPtr equals
      // cPtrOrig and neither branch changes anything. EntType still refers to the caller's own
      // wrapper.
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// nFlag form without bPinToOldLocation, routed to the _6 entry point.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, int nFlag, int iHelpID, CFxString errorPrompt, TRACKER_VECTOR pTrackers, ODA.Kernel.TD_RootIntegrated.OdGePlane pPlane) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_6(swigCPtr, ref cPtr, nFlag, iHelpID, CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers), ODA.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// nFlag form without pPlane.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, int nFlag, int iHelpID, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_7(swigCPtr, ref cPtr, nFlag, iHelpID, CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// nFlag form without pTrackers; errorPrompt remains.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, int nFlag, int iHelpID, CFxString errorPrompt) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_8(swigCPtr, ref cPtr, nFlag, iHelpID, CFxString.getCPtr(errorPrompt));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Shortest nFlag form: entity, flag and help id. The finally block still replaces or nulls
  /// EntType.
  /// </summary>
  public virtual int GetNoteEditor(ref ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity EntType, int nFlag, int iHelpID) {
    IntPtr cPtr = (EntType == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(EntType).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetNoteEditor__SWIG_9(swigCPtr, ref cPtr, nFlag, iHelpID);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retValue;
    } finally {
      if (cPtr == IntPtr.Zero)
        EntType = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, true));
        }
        EntType = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdDbEntity), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// A static method, so it passes no swigCPtr and needs no instance. pResultMode is cast to int
  /// and passed by value, so nothing is returned through it. The chosen name arrives in pResultStr,
  /// a CFxString passed by pointer, and filterIndex is an out int. parent is a raw IntPtr passed on
  /// unchanged.
  /// </summary>
  public static int GetFileNameStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId pCodepage) {
    // eType may combine FileNameType values. For example, eOpen | eOpenNoPreview is 2 + 256 = 258,
    // and flags is cast to int the same way.
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0((int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(pCodepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pCodepage, routed to the _1 entry point.
  /// </summary>
  public static int GetFileNameStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_1((int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without flags as well; templateName is still passed.
  /// </summary>
  public static int GetFileNameStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_2((int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops templateName. filterIndex is still an out int that the native call assigns.
  /// </summary>
  public static int GetFileNameStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_3((int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest form, which also drops the out filterIndex, so the caller learns nothing about the
  /// chosen filter.
  /// </summary>
  public static int GetFileNameStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_4((int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Multi-name counterpart of GetFileNameStatic_Obsolete. The only difference is that the results
  /// come back in pResultStrs, a CFxStringArray passed by pointer.
  /// </summary>
  public static int GetFileNamesStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId pCodepage) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0((int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(pCodepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without pCodepage.
  /// </summary>
  public static int GetFileNamesStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_1((int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without flags as well.
  /// </summary>
  public static int GetFileNamesStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_2((int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops templateName; the out filterIndex remains.
  /// </summary>
  public static int GetFileNamesStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_3((int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest multi-name form, with no out filterIndex.
  /// </summary>
  public static int GetFileNamesStatic_Obsolete(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_4((int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Instance version of the file-name request. It adds prompt and defaultFileName, and bFILEDIA is
  /// an out bool placed first in the list. Like filterIndex, it is assigned when the native call
  /// returns, before the pending-exception check. The name itself comes back in pResultStr.
  /// </summary>
  public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_0(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without codepage, routed to the _1 entry point.
  /// </summary>
  public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_1(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without flags as well.
  /// </summary>
  public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_2(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops templateName; both out values remain.
  /// </summary>
  public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_3(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetFileName. It keeps the out bFILEDIA but not filterIndex.
  /// </summary>
  public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_4(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Multi-name instance version. The results go into pResultStrs, and bFILEDIA and filterIndex are
  /// out values as in GetFileName.
  /// </summary>
  public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_0(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same call without codepage.
  /// </summary>
  public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_1(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Without flags as well.
  /// </summary>
  public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_2(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Drops templateName.
  /// </summary>
  public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_3(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Shortest GetFileNames. It keeps the out bFILEDIA and loses filterIndex.
  /// </summary>
  public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_4(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Here bFILEDIA is an input bool passed by value, unlike GetFileName where it is an out value.
  /// uType is an unsigned int passed unchanged, and the int return carries the native result.
  /// </summary>
  public virtual int MessageBox(bool bFILEDIA, CFxString prompt, CFxString caption, uint uType) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_MessageBox(swigCPtr, bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(caption), uType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Sends only the flag bits. The other two overloads add keyword lists, either as a pair of
  /// global and local string arrays or as one CFxKeywordArray.
  /// </summary>
  public virtual void Initget(int iFlags) {
    RALVENORGlobalsPINVOKE.CFxUserIO_Initget__SWIG_0(swigCPtr, iFlags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Global and local keywords are two separate CFxStringArray wrappers passed by pointer; either
  /// one may be null and is then sent as a zero pointer.
  /// </summary>
  public virtual void Initget(int iFlags, CFxStringArray keywordsGlobal, CFxStringArray keywordsLocal) {
    RALVENORGlobalsPINVOKE.CFxUserIO_Initget__SWIG_1(swigCPtr, iFlags, CFxStringArray.getCPtr(keywordsGlobal), CFxStringArray.getCPtr(keywordsLocal));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keyword-array form of the call. The array crosses as a HandleRef, so it stays alive for the
  /// duration of the call.
  /// </summary>
  public virtual void Initget(int iFlags, CFxKeywordArray keywords) {
    RALVENORGlobalsPINVOKE.CFxUserIO_Initget__SWIG_2(swigCPtr, iFlags, CFxKeywordArray.getCPtr(keywords));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the bool straight through, and nothing comes back. Only an error on the native side is
  /// reported, through the pending-exception check.
  /// </summary>
  public virtual void SetIsPrintSelectResults(bool value) {
    RALVENORGlobalsPINVOKE.CFxUserIO_SetIsPrintSelectResults(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side reports a zero address. Otherwise the wrapper is created
  /// with ownership false, so disposing it leaves the formatter to the native side.
  /// </summary>
  public virtual CFxUnitsFormatter GetUnitsFormatter() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxUserIO_GetUnitsFormatter(swigCPtr);
    // The wrapper is built before the pending-exception check and is dropped if an error is
    // pending.
    CFxUnitsFormatter ret = (cPtr == IntPtr.Zero) ? null : new CFxUnitsFormatter(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an explanation string through the native entry point. The caller keeps ownership of the
  /// CFxString passed in.
  /// </summary>
  public virtual void SetPromptExplanation(CFxString explanation) {
    RALVENORGlobalsPINVOKE.CFxUserIO_SetPromptExplanation(swigCPtr, CFxString.getCPtr(explanation));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds prompt text and returns it as a new CFxString created with ownership true. The returned
  /// wrapper is responsible for the native string, unlike GetUserInput and GetActivePrompt, which
  /// pass false.
  /// </summary>
  public virtual CFxString GetPrompt(CFxString prompt) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPrompt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same as GetPrompt, but with a range string passed as a second wrapper.
  /// </summary>
  public virtual CFxString GetPrompt(CFxString prompt, CFxString range) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPrompt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), CFxString.getCPtr(range)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Prompt text for a 2-D default point. The next overload takes a 3-D point, and overload
  /// resolution picks between them by the point type.
  /// </summary>
  public virtual CFxString GetPromptPoint(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint2d pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptPoint__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(pDefaultValue)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// 3-D counterpart of the previous method, with the same ownership-true result.
  /// </summary>
  public virtual CFxString GetPromptPoint(CFxString prompt, ODA.Kernel.TD_RootIntegrated.OdGePoint3d pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptPoint__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), ODA.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pDefaultValue)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Prompt text around a string default. The overload that follows adds a range string.
  /// </summary>
  public virtual CFxString GetPromptString(CFxString prompt, CFxString pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptString__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), CFxString.getCPtr(pDefaultValue)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// String prompt with a range. All three inputs are wrappers passed by pointer.
  /// </summary>
  public virtual CFxString GetPromptString(CFxString prompt, CFxString pDefaultValue, CFxString range) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptString__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), CFxString.getCPtr(pDefaultValue), CFxString.getCPtr(range)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Distance prompt built from a double default passed by value. The result is an owned CFxString.
  /// </summary>
  public virtual CFxString GetPromptDist(CFxString prompt, double pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptDist(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Real-number prompt with the same shape as GetPromptDist, sent to a different entry point.
  /// </summary>
  public virtual CFxString GetPromptReal(CFxString prompt, double pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptReal(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Angle prompt with an extra bool, ignoreANGBASE, passed unchanged. The overload below omits it
  /// and uses the _1 entry point.
  /// </summary>
  public virtual CFxString GetPromptAngle(CFxString prompt, double pDefaultValue, bool ignoreANGBASE) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptAngle__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ignoreANGBASE), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Angle prompt without the bool argument.
  /// </summary>
  public virtual CFxString GetPromptAngle(CFxString prompt, double pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptAngle__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Integer prompt from an int default. The overload below adds a range string.
  /// </summary>
  public virtual CFxString GetPromptInt(CFxString prompt, int pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptInt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Integer prompt with a range; the result is still created with ownership true.
  /// </summary>
  public virtual CFxString GetPromptInt(CFxString prompt, int pDefaultValue, CFxString range) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptInt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, CFxString.getCPtr(range)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Keyword prompt built from a default value and an option description.
  /// </summary>
  public virtual CFxString GetPromptKeyword(CFxString pDefaultValue, CFxString pOptionDescription) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptKeyword__SWIG_0(swigCPtr, CFxString.getCPtr(pDefaultValue), CFxString.getCPtr(pOptionDescription)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Keyword prompt from the default value alone.
  /// </summary>
  public virtual CFxString GetPromptKeyword(CFxString pDefaultValue) {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptKeyword__SWIG_1(swigCPtr, CFxString.getCPtr(pDefaultValue)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Keyword prompt with no arguments, using only the object's own native state. The result is an
  /// owned CFxString.
  /// </summary>
  public virtual CFxString GetPromptKeyword() {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptKeyword__SWIG_2(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Runs a message loop and can hand back an OdResBuf through pInput by ref. It uses the same
  /// address round-trip as GetNoteEditor: a zero address coming back nulls pInput, an unchanged
  /// address leaves it alone, and a new address gets a fresh wrapper.
  /// </summary>
  public virtual void MessageLoop_Obsolete(bool bClickAllowed, bool bIgnoreWhiteSpaces, CFxTracker pInputTracker, ref ODA.Drawings.TD_DbCoreIntegrated.OdResBuf pInput, TRACKER_VECTOR pTrackers) {
    IntPtr cPtr = (pInput == null) ? IntPtr.Zero : ODA.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(pInput).Handle;
    IntPtr cPtrOrig = cPtr;
    try {
      RALVENORGlobalsPINVOKE.CFxUserIO_MessageLoop_Obsolete(swigCPtr, bClickAllowed, bIgnoreWhiteSpaces, CFxTracker.getCPtr(pInputTracker), ref cPtr, TRACKER_VECTOR.getCPtr(pTrackers));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // This runs in finally, so pInput is brought up to date even when the pending exception is
      // about to be thrown.
      if (cPtr == IntPtr.Zero)
        pInput = null;
      if ((cPtr != IntPtr.Zero) && (cPtr != cPtrOrig)) {
        ODA.Kernel.TD_RootIntegrated.MemoryTransaction mt = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          // With a transaction, a wrapper built with true is registered through AddObject and the
          // caller gets one built with false. Without a transaction, the caller's only wrapper
          // gets true.
          mt.AddObject(ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdResBuf>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), cPtr, true));
        }
        pInput = ODA.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<ODA.Drawings.TD_DbCoreIntegrated.OdResBuf>(typeof(ODA.Drawings.TD_DbCoreIntegrated.OdResBuf), cPtr, mt == null);
      }
    }
  }

  /// <summary>
  /// Returns null for a zero address, otherwise a non-owning CFxSelectionSet wrapper. Disposing it
  /// does not free the native set.
  /// </summary>
  public virtual CFxSelectionSet GetPreviousSelectionSet() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxUserIO_GetPreviousSelectionSet(swigCPtr);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id array crosses as a raw IntPtr taken from its HandleRef, so the caller should keep it
  /// referenced until the call returns.
  /// </summary>
  public virtual void SetPreviousSelectionSet(ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray ids) {
    RALVENORGlobalsPINVOKE.CFxUserIO_SetPreviousSelectionSet__SWIG_0(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(ids).Handle);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Alternative source for the previous set: an existing CFxSelectionSet passed by its HandleRef.
  /// </summary>
  public virtual void SetPreviousSelectionSet(CFxSelectionSet pSourceSet) {
    RALVENORGlobalsPINVOKE.CFxUserIO_SetPreviousSelectionSet__SWIG_1(swigCPtr, CFxSelectionSet.getCPtr(pSourceSet));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pScale is a double passed by value, so no scale can come back through it. Only the int return
  /// and any native changes to the userInput string or the view object are visible afterwards.
  /// </summary>
  public virtual int GetZoomScale(double pScale, CFxString userInput, CFxView pView) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetZoomScale(swigCPtr, pScale, CFxString.getCPtr(userInput), CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same lookup pattern as GetPreviousSelectionSet: null for a zero address, otherwise a wrapper
  /// built with ownership false.
  /// </summary>
  public virtual CFxSelectionSet GetFxCurrentSelectionSet() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxUserIO_GetFxCurrentSelectionSet(swigCPtr);
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a bool from the native object. As everywhere in this class, a pending native error takes
  /// precedence over the returned value.
  /// </summary>
  public virtual bool IsPending() {
    bool retValue = RALVENORGlobalsPINVOKE.CFxUserIO_IsPending(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reads an int through its own entry point. It takes no arguments beyond the object handle.
  /// </summary>
  public virtual int InitgetFlags() {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_InitgetFlags(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Returns the active prompt as a wrapper built with ownership false, unlike the GetPrompt
  /// family, which creates owned strings.
  /// </summary>
  public virtual CFxString GetActivePrompt() {
    CFxString retValue = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetActivePrompt(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Sets the current prompt and passes bWrite unchanged. The one-argument overload below uses a
  /// separate entry point and decides that choice natively.
  /// </summary>
  public virtual void SetCurrentPrompt(CFxString prompt, bool bWrite) {
    RALVENORGlobalsPINVOKE.CFxUserIO_SetCurrentPrompt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), bWrite);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-argument form of SetCurrentPrompt.
  /// </summary>
  public virtual void SetCurrentPrompt(CFxString prompt) {
    RALVENORGlobalsPINVOKE.CFxUserIO_SetCurrentPrompt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a caller-owned array, passed by pointer, and returns a second array wrapped with
  /// ownership false. Disposing the returned wrapper would not free it.
  /// </summary>
  public virtual CFxStringArray GetActiveGlobalKeywords(CFxStringArray activeGlobalAbbreviations) {
    CFxStringArray retValue = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxUserIO_GetActiveGlobalKeywords(swigCPtr, CFxStringArray.getCPtr(activeGlobalAbbreviations)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Local-keyword counterpart of GetActiveGlobalKeywords, with the same argument and ownership
  /// handling.
  /// </summary>
  public virtual CFxStringArray GetActiveLocalKeywords(CFxStringArray activeLocalAbbreviations) {
    CFxStringArray retValue = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxUserIO_GetActiveLocalKeywords(swigCPtr, CFxStringArray.getCPtr(activeLocalAbbreviations)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Asks for a folder path, which comes back in pResultStr, a caller-owned CFxString. parent is a
  /// raw IntPtr passed through, and the int return is the status.
  /// </summary>
  public virtual int GetFolderPath(CFxString dialogCaption, CFxString defaultDirectoryName, CFxString pResultStr, IntPtr parent) {
    int retValue = RALVENORGlobalsPINVOKE.CFxUserIO_GetFolderPath(swigCPtr, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultDirectoryName), CFxString.getCPtr(pResultStr), parent);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Result-mode codes passed to the file-name calls. The eFileNew variants are the small values 1
  /// to 3. The others sit higher: 768 is 256 + 512, so eFileOpenReadOnly carries eFileOpen's bit
  /// plus one more, and 65536 is a single bit above both.
  /// </summary>
  public enum FileNameRetVal {
    eFileNew = 1,
    eFileNewNoTemplateImperial = 2,
    eFileNewNoTemplateMetric = 3,
    eFileOpen = 256,
    eFileOpenReadOnly = 768,
    eFileSave = 65536
  }

  /// <summary>
  /// Two mask values split the type word. eTypeFilter, 255, covers the low byte holding eNew 1,
  /// eOpen 2, eSave 4 and eOpenFolder 8. eOpenFilter, 65280, covers the option bits 256 to 2048.
  /// For example, 258 &amp; 255 = 2 (eOpen) and 258 &amp; 65280 = 256 (eOpenNoPreview).
  /// </summary>
  public enum FileNameType {
    eTypeFilter = 255,
    eNew = 1,
    eOpen = 2,
    eSave = 4,
    eOpenFolder = 8,
    eOpenFilter = 65280,
    eOpenNoPreview = 256,
    eOpenNoReadOnly = 512,
    eOpenNoTemplateHandling = 1024,
    eOpenNotExist = 2048
  }

  /// <summary>
  /// Flag word for the file-name calls, cast to int when passed. Only values 0 and 1 are defined.
  /// </summary>
  public enum FileNameFlags {
    eFileNameNoFlags = 0,
    eFileNameHaveMenu = 1
  }

  /// <summary>
  /// Bit flags for the int keywords arguments, from 1 &lt;&lt; 0 to 1 &lt;&lt; 8. They can be ORed:
  /// eKwWindow | eKwALL is 1 + 8 = 9.
  /// </summary>
  public enum Keywords {
    eKwNone = 0,
    eKwWindow = 1 << 0,
    eKwLast = 1 << 1,
    eKwCrossing = 1 << 2,
    eKwALL = 1 << 3,
    eKwBOX = 1 << 4,
    eKwFence = 1 << 5,
    eKwWPolygon = 1 << 6,
    eKwCPolygon = 1 << 7,
    eKwGroup = 1 << 8,
    /// <summary>
    /// Aliases, not new bits. eKwEntSel has the value 2 of eKwLast, and eKwNEntSel has the value 0
    /// of eKwNone.
    /// </summary>
    eKwEntSel = eKwLast,
    eKwNEntSel = eKwNone
  }

  public enum SelectMode {
    eNormal = 1,
    ePickFirst = 2,
    eCrossing = 3,
    eObjectClassification = 4,
    eCrossingPolygon = 5,
    eFence = 6,
    eLast = 7,
    ePrevious = 8,
    eWindow = 9,
    eWindowPolygon = 10,
    eFilter = 11,
    eBox = 12,
    eGroup = 13,
    eByPoint = 14,
    eLasso = 15,
    /// <summary>
    /// These three values lie above the 1 to 15 code range, at 256, 512 and 1024. One of them can
    /// be ORed onto a code such as ePickFirst, giving 2 + 512 = 514 for ePickFirst | eSubobjects.
    /// </summary>
    eSingleMode = 256,
    eSubobjects = 512,
    eEverythingInAperture = 1024
  }
}

}
