/*
 * Gives managed code read and write access to file and folder locations held by one native object,
 * reached through the handle in swigCPtr. Single locations cross the boundary as CFxString and
 * lists of locations as CFxStringArray. Each getter hands back a new wrapper around the pointer
 * its native call returns, and each setter passes only the argument's handle. The handle and the
 * ownership flag are the only state the members share: the constructor sets both, every accessor
 * reads the handle, and Dispose or the finalizer clears it. Accessors called after Dispose pass a
 * zero handle to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

/// <summary>
/// Wraps one native settings object through swigCPtr. Every member forwards to a RALVENORGlobalsPINVOKE
/// entry point with that handle, then rethrows any error the native side recorded during the call.
/// Members are virtual, so a derived wrapper may replace any getter or setter.
/// </summary>
public class CFxSystemFiles : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Because it is a HandleRef, the wrapper stays
  /// reachable for the whole of each platform call, so the finalizer cannot delete the native
  /// object while a call through it is still running. It is replaced by a zero handle once the
  /// object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected, so a derived wrapper
  /// can read or change it. Dispose clears it before deleting, which limits the delete to a single
  /// call.
  /// </summary>
  protected bool swigCMemOwn;
  private readonly object locker = new object();

  /// <summary>
  /// Takes an existing native pointer rather than creating one, and cMemoryOwn decides whether
  /// Dispose or the finalizer deletes it later. Passing false lets a wrapper use a pointer without
  /// ever deleting it. The attribute hides the constructor from editor completion lists.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSystemFiles(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper itself is stored as the HandleRef's owning object, which ties its lifetime to
    // each use of the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can accept null. Code that needs the raw handle of a wrapper that may be
  /// missing calls this instead of reading the private field.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSystemFiles obj) {
    // Null maps to a zero handle, so getCPtr(null) yields HandleRef(null, IntPtr.Zero). Otherwise
    // the stored handle is returned as it is, which is zero if the object was already disposed.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path, with disposing set to false.
  /// </summary>
  ~CFxSystemFiles() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release: the native object is deleted now instead of whenever the garbage collector
  /// finalizes this wrapper.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Called after the release so that the finalizer does not run a second Dispose pass later.
    GC.SuppressFinalize(this);
  }

   /// <summary>
   /// Releases the native object at most once, and the disposing argument does not change what the
   /// body does. For an owned wrapper, the first call sees a nonzero handle and a true flag, clears
   /// the flag, deletes the object and zeroes the handle; a second call sees the zero handle and
   /// does nothing. For a non-owned wrapper only the handle is zeroed and nothing is deleted. An
   /// override that skips this base call leaves the native object undeleted.
   /// </summary>
   protected virtual void Dispose(bool disposing) {
      // Locks on the wrapper itself, so two threads calling Dispose at once cannot both pass the
      // checks below and delete the same native object twice.
      lock(this) {
        // A zero handle means the object was already disposed or was built around a null pointer,
        // so there is nothing to release.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the native delete. If the delete throws, the handle stays nonzero,
            // and the next call sees the false flag and only zeroes the handle instead of deleting
            // again.
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxSystemFiles(swigCPtr);
          }
          // Zeroed whether or not this wrapper owned the object, so later accessors and getCPtr
          // see the wrapper as released.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

  /// <summary>
  /// Returns a list of locations. Each call builds a new CFxStringArray wrapper around the pointer
  /// the native call returns, passing true as its second argument, the same position where this
  /// class's constructor takes its ownership flag.
  /// </summary>
  public virtual CFxStringArray GetSupportPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetSupportPath(swigCPtr), true);
    // The check comes after the wrapper is built. If the native call recorded an error, the
    // exception is thrown and the wrapper just built is never returned to the caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No argument check happens here: whatever CFxStringArray.getCPtr gives for supportPaths,
  /// including for null, goes straight to the native setter.
  /// </summary>
  public virtual void SetSupportPath(CFxStringArray supportPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetSupportPath(swigCPtr, CFxStringArray.getCPtr(supportPaths));
    // A setter returns nothing, so this check is the only result the caller sees. When it throws,
    // the native call has already run.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as GetSupportPath: a list result wrapped in a new CFxStringArray, then the
  /// pending-error check before returning.
  /// </summary>
  public virtual CFxStringArray GetDrawingsPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetDrawingsPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the drawings list through the native setter. The wrapper passed in is only read for
  /// its handle, and this method does not dispose it.
  /// </summary>
  public virtual void SetDrawingsPath(CFxStringArray drawingPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetDrawingsPath(swigCPtr, CFxStringArray.getCPtr(drawingPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a distinct wrapper object from its own native call, so two results should be
  /// compared by content, not by reference.
  /// </summary>
  public virtual CFxStringArray GetMenusPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetMenusPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of menuPaths. No managed copy is kept, so a later GetMenusPath reads back
  /// whatever the native object now holds.
  /// </summary>
  public virtual void SetMenusPath(CFxStringArray menuPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetMenusPath(swigCPtr, CFxStringArray.getCPtr(menuPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter for font locations, paired with SetFontsPath; the result is a new CFxStringArray
  /// wrapper on every call.
  /// </summary>
  public virtual CFxStringArray GetFontsPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetFontsPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the font list to the native object. Errors the native setter records surface here as an
  /// exception, not as a return value.
  /// </summary>
  public virtual void SetFontsPath(CFxStringArray fontPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetFontsPath(swigCPtr, CFxStringArray.getCPtr(fontPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the font list above, this is a single value, so the result is a CFxString built with
  /// true as its second argument.
  /// </summary>
  public virtual CFxString GetFontCachePath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetFontCachePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-value setter: the argument's handle from CFxString.getCPtr is passed after this
  /// object's handle.
  /// </summary>
  public virtual void SetFontCachePath(CFxString fontCachePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetFontCachePath(swigCPtr, CFxString.getCPtr(fontCachePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fresh CFxString is built on every call, even when the native value has not changed since the
  /// last read.
  /// </summary>
  public virtual CFxString GetTempPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetTempPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the temporary folder value. Nothing is cached on the managed side, so the next
  /// GetTempPath goes back to the native object.
  /// </summary>
  public virtual void SetTempPath(CFxString tempPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetTempPath(swigCPtr, CFxString.getCPtr(tempPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; the pending-error check runs before the new wrapper is returned.
  /// </summary>
  public virtual CFxString GetHelpFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetHelpFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards only the handle of helpFile; the caller keeps its own wrapper and disposes it as
  /// usual.
  /// </summary>
  public virtual void SetHelpFile(CFxString helpFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetHelpFile(swigCPtr, CFxString.getCPtr(helpFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one value; the result is a new CFxString on each call.
  /// </summary>
  public virtual CFxString GetPlotFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPlotFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-value write, followed by the same pending-error check as every setter here.
  /// </summary>
  public virtual void SetPlotFile(CFxString plotFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPlotFile(swigCPtr, CFxString.getCPtr(plotFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a single CFxString, not a list, even though the name reads like a folder of tables.
  /// </summary>
  public virtual CFxString GetPlotStyleTablesPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPlotStyleTablesPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of plotStyleTablesPath unchanged to the native setter.
  /// </summary>
  public virtual void SetPlotStyleTablesPath(CFxString plotStyleTablesPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPlotStyleTablesPath(swigCPtr, CFxString.getCPtr(plotStyleTablesPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; keep the name as it stands, since it matches the native entry point it
  /// calls.
  /// </summary>
  public virtual CFxString GetWBLOCKPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetWBLOCKPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native entry point is named after the method, so renaming one without the other breaks the
  /// binding.
  /// </summary>
  public virtual void SetWBLOCKPath(CFxString wblockPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetWBLOCKPath(swigCPtr, CFxString.getCPtr(wblockPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter, built and checked in the same order as the others.
  /// </summary>
  public virtual CFxString GetLibFileLocPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetLibFileLocPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for the value GetLibFileLocPath reads back.
  /// </summary>
  public virtual void SetLibFileLocPath(CFxString libFileLocPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetLibFileLocPath(swigCPtr, CFxString.getCPtr(libFileLocPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns one CFxString; a caller that needs several locations gets them from the list getters
  /// instead.
  /// </summary>
  public virtual CFxString GetMultilineStylePath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetMultilineStylePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of multilineStylePath, then checks for a pending native error.
  /// </summary>
  public virtual void SetMultilineStylePath(CFxString multilineStylePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetMultilineStylePath(swigCPtr, CFxString.getCPtr(multilineStylePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; each call makes one native call and builds one wrapper.
  /// </summary>
  public virtual CFxString GetLinetypesPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetLinetypesPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetLinetypesPath.
  /// </summary>
  public virtual void SetLinetypesPath(CFxString linetypesPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetLinetypesPath(swigCPtr, CFxString.getCPtr(linetypesPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the autosave location.
  /// </summary>
  public virtual CFxString GetAutosavePath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetAutosavePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is checked on the managed side before the value is written.
  /// </summary>
  public virtual void SetAutosavePath(CFxString autosavePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetAutosavePath(swigCPtr, CFxString.getCPtr(autosavePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter, same build-then-check order.
  /// </summary>
  public virtual CFxString GetAliasPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetAliasPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetAliasPath; only the handle of aliasPath crosses the boundary.
  /// </summary>
  public virtual void SetAliasPath(CFxString aliasPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetAliasPath(swigCPtr, CFxString.getCPtr(aliasPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only getter here that takes an argument: projectName selects which stored path is
  /// returned, and its handle is passed after this object's handle.
  /// </summary>
  public virtual CFxString GetProjectFilePath(CFxString projectName) {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetProjectFilePath(swigCPtr, CFxString.getCPtr(projectName)), true);
    // On a pending error the wrapper built from the native result is dropped and the exception
    // propagates to the caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed write: projectName selects the entry and projectFilePath is its value. The handles are
  /// passed to the native call in that order, so swapping the arguments passes the path as the key.
  /// </summary>
  public virtual void SetProjectFilePath(CFxString projectName, CFxString projectFilePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetProjectFilePath(swigCPtr, CFxString.getCPtr(projectName), CFxString.getCPtr(projectFilePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter; the result is a new CFxStringArray rather than a single CFxString.
  /// </summary>
  public virtual CFxStringArray GetWorkspacePath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetWorkspacePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole workspace list with the one passed in; there is no per-item add or remove
  /// here.
  /// </summary>
  public virtual void SetWorkspacePath(CFxStringArray workspacePaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetWorkspacePath(swigCPtr, CFxStringArray.getCPtr(workspacePaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter, same build-then-check order as GetSupportPath.
  /// </summary>
  public virtual CFxStringArray GetDriversPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetDriversPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetDriversPath; takes an array handle.
  /// </summary>
  public virtual void SetDriversPath(CFxStringArray driversPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetDriversPath(swigCPtr, CFxStringArray.getCPtr(driversPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the menu file.
  /// </summary>
  public virtual CFxString GetMenuFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetMenuFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of menuFile to the native setter.
  /// </summary>
  public virtual void SetMenuFile(CFxString menuFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetMenuFile(swigCPtr, CFxString.getCPtr(menuFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; independent of GetMenuFile, each calling its own native entry point.
  /// </summary>
  public virtual CFxString GetEnterpriseMenuFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetEnterpriseMenuFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetEnterpriseMenuFile.
  /// </summary>
  public virtual void SetEnterpriseMenuFile(CFxString enterpriseMenuFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetEnterpriseMenuFile(swigCPtr, CFxString.getCPtr(enterpriseMenuFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the custom icon location.
  /// </summary>
  public virtual CFxString GetCustomIconPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetCustomIconPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of customIconPath, then checks for a pending error.
  /// </summary>
  public virtual void SetCustomIconPath(CFxString customIconPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetCustomIconPath(swigCPtr, CFxString.getCPtr(customIconPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a CFxString like the file paths; nothing here parses or validates it as a URL.
  /// </summary>
  public virtual CFxString GetDefaultInternetURL() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetDefaultInternetURL(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through unchanged and is not checked on the managed side.
  /// </summary>
  public virtual void SetDefaultInternetURL(CFxString defaultInternetURL) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetDefaultInternetURL(swigCPtr, CFxString.getCPtr(defaultInternetURL));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The class exposes no matching setter for this value, so it can only be read through this
  /// wrapper.
  /// </summary>
  public virtual CFxString GetConfigFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetConfigFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-value getter for the text editor setting.
  /// </summary>
  public virtual CFxString GetTextEditor() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetTextEditor(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetTextEditor.
  /// </summary>
  public virtual void SetTextEditor(CFxString textEditor) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetTextEditor(swigCPtr, CFxString.getCPtr(textEditor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; paired with SetMainDictionary below.
  /// </summary>
  public virtual CFxString GetMainDictionary() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetMainDictionary(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of mainDictionary to the native setter.
  /// </summary>
  public virtual void SetMainDictionary(CFxString mainDictionary) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetMainDictionary(swigCPtr, CFxString.getCPtr(mainDictionary));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from the main dictionary; each has its own native entry point.
  /// </summary>
  public virtual CFxString GetCustomDictionary() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetCustomDictionary(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetCustomDictionary.
  /// </summary>
  public virtual void SetCustomDictionary(CFxString customDictionary) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetCustomDictionary(swigCPtr, CFxString.getCPtr(customDictionary));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the alternate font file.
  /// </summary>
  public virtual CFxString GetAltFontFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetAltFontFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of altFontFile, then checks for a pending error.
  /// </summary>
  public virtual void SetAltFontFile(CFxString altFontFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetAltFontFile(swigCPtr, CFxString.getCPtr(altFontFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a single CFxString holding a file location, not as a parsed map.
  /// </summary>
  public virtual CFxString GetFontFileMap() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetFontFileMap(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetFontFileMap.
  /// </summary>
  public virtual void SetFontFileMap(CFxString fontFileMap) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetFontFileMap(swigCPtr, CFxString.getCPtr(fontFileMap));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the print file.
  /// </summary>
  public virtual CFxString GetPrintFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrintFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of printFile unchanged.
  /// </summary>
  public virtual void SetPrintFile(CFxString printFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrintFile(swigCPtr, CFxString.getCPtr(printFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; the result is a new CFxString.
  /// </summary>
  public virtual CFxString GetPrintSpoolExecutable() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrintSpoolExecutable(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetPrintSpoolExecutable.
  /// </summary>
  public virtual void SetPrintSpoolExecutable(CFxString printSpoolExecutable) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrintSpoolExecutable(swigCPtr, CFxString.getCPtr(printSpoolExecutable));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the PostScript prolog file.
  /// </summary>
  public virtual CFxString GetPostScriptPrologFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPostScriptPrologFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of postScriptPrologFile, then checks for a pending error.
  /// </summary>
  public virtual void SetPostScriptPrologFile(CFxString postScriptPrologFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPostScriptPrologFile(swigCPtr, CFxString.getCPtr(postScriptPrologFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single value, unlike the printer lists that follow, which come back as arrays.
  /// </summary>
  public virtual CFxString GetPrintSpoolerPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrintSpoolerPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetPrintSpoolerPath.
  /// </summary>
  public virtual void SetPrintSpoolerPath(CFxString printSpoolerPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrintSpoolerPath(swigCPtr, CFxString.getCPtr(printSpoolerPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter; the result is a new CFxStringArray.
  /// </summary>
  public virtual CFxStringArray GetPrinterConfigPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrinterConfigPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the printer config list as a whole.
  /// </summary>
  public virtual void SetPrinterConfigPath(CFxStringArray printerConfigPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrinterConfigPath(swigCPtr, CFxStringArray.getCPtr(printerConfigPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter for printer description locations.
  /// </summary>
  public virtual CFxStringArray GetPrinterDescPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrinterDescPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetPrinterDescPath; takes an array handle.
  /// </summary>
  public virtual void SetPrinterDescPath(CFxStringArray printerDescPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrinterDescPath(swigCPtr, CFxStringArray.getCPtr(printerDescPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter, same build-then-check order.
  /// </summary>
  public virtual CFxStringArray GetPrinterStyleSheetPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrinterStyleSheetPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of printerStyleSheetPaths.
  /// </summary>
  public virtual void SetPrinterStyleSheetPath(CFxStringArray printerStyleSheetPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrinterStyleSheetPath(swigCPtr, CFxStringArray.getCPtr(printerStyleSheetPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter for color book locations.
  /// </summary>
  public virtual CFxStringArray GetColorBookPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetColorBookPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetColorBookPath.
  /// </summary>
  public virtual void SetColorBookPath(CFxStringArray colorBookPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetColorBookPath(swigCPtr, CFxStringArray.getCPtr(colorBookPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the template file.
  /// </summary>
  public virtual CFxString GetSmartNewTemplateFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetSmartNewTemplateFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of smartNewTemplateFile.
  /// </summary>
  public virtual void SetSmartNewTemplateFile(CFxString smartNewTemplateFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetSmartNewTemplateFile(swigCPtr, CFxString.getCPtr(smartNewTemplateFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; the name is kept as it stands to match its native entry point.
  /// </summary>
  public virtual CFxString GetPageSetupOverridesTemplateFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPageSetupOverridesTemplateFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetPageSetupOverridesTemplateFile.
  /// </summary>
  public virtual void SetPageSetupOverridesTemplateFile(CFxString pageSetupOverridesTemplateFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPageSetupOverridesTemplateFile(swigCPtr, CFxString.getCPtr(pageSetupOverridesTemplateFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter; returns a new CFxStringArray.
  /// </summary>
  public virtual CFxStringArray GetToolPalettePath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetToolPalettePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the tool palette list as a whole.
  /// </summary>
  public virtual void SetToolPalettePath(CFxStringArray toolPalettePaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetToolPalettePath(swigCPtr, CFxStringArray.getCPtr(toolPalettePaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the log file location.
  /// </summary>
  public virtual CFxString GetLogFilePath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetLogFilePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetLogFilePath.
  /// </summary>
  public virtual void SetLogFilePath(CFxString logFilePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetLogFilePath(swigCPtr, CFxString.getCPtr(logFilePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; the name is used as it stands.
  /// </summary>
  public virtual CFxString GetDGNMapFilePath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetDGNMapFilePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of dgnMapFilePath.
  /// </summary>
  public virtual void SetDGNMapFilePath(CFxString dgnMapFilePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetDGNMapFilePath(swigCPtr, CFxString.getCPtr(dgnMapFilePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from GetLogFilePath; each reads its own native value.
  /// </summary>
  public virtual CFxString GetPlotLogFilePath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPlotLogFilePath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetPlotLogFilePath.
  /// </summary>
  public virtual void SetPlotLogFilePath(CFxString plotLogFilePath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPlotLogFilePath(swigCPtr, CFxString.getCPtr(plotLogFilePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the template location.
  /// </summary>
  public virtual CFxString GetTemplateDWGPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetTemplateDWGPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of templateDWGPath.
  /// </summary>
  public virtual void SetTemplateDWGPath(CFxString templateDWGPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetTemplateDWGPath(swigCPtr, CFxString.getCPtr(templateDWGPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; independent of GetTempPath and GetXRefPath.
  /// </summary>
  public virtual CFxString GetTempXRefPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetTempXRefPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetTempXRefPath.
  /// </summary>
  public virtual void SetTempXRefPath(CFxString tempXRefPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetTempXRefPath(swigCPtr, CFxString.getCPtr(tempXRefPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter for texture map locations.
  /// </summary>
  public virtual CFxStringArray GetTextureMapPath() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetTextureMapPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the texture map list as a whole.
  /// </summary>
  public virtual void SetTextureMapPath(CFxStringArray textureMapPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetTextureMapPath(swigCPtr, CFxStringArray.getCPtr(textureMapPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the alternate tablet menu file.
  /// </summary>
  public virtual CFxString GetAltTabletMenuFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetAltTabletMenuFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetAltTabletMenuFile.
  /// </summary>
  public virtual void SetAltTabletMenuFile(CFxString altTabletMenuFile) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetAltTabletMenuFile(swigCPtr, CFxString.getCPtr(altTabletMenuFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The class exposes no setter for this value, so it is read-only through this wrapper.
  /// </summary>
  public virtual CFxString GetLicenseServer() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetLicenseServer(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Like every getter here, the result reaches the caller only if no native error is pending.
    return ret;
  }

  /// <summary>
  /// Single-value getter; the name is used as it stands.
  /// </summary>
  public virtual CFxString GetVSTATemplatesPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetVSTATemplatesPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetVSTATemplatesPath.
  /// </summary>
  public virtual void SetVSTATemplatesPath(CFxString vstaTemplatesPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetVSTATemplatesPath(swigCPtr, CFxString.getCPtr(vstaTemplatesPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a CFxString like the path values, with no managed-side parsing.
  /// </summary>
  public virtual CFxString GetVSTAHostId() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetVSTAHostId(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of vstaHostId unchanged.
  /// </summary>
  public virtual void SetVSTAHostId(CFxString vstaHostId) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetVSTAHostId(swigCPtr, CFxString.getCPtr(vstaHostId));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter; separate from GetTempXRefPath.
  /// </summary>
  public virtual CFxString GetXRefPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetXRefPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetXRefPath.
  /// </summary>
  public virtual void SetXRefPath(CFxString xrefPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetXRefPath(swigCPtr, CFxString.getCPtr(xrefPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-value getter for the print settings location.
  /// </summary>
  public virtual CFxString GetPrintSettingsPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetPrintSettingsPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle of printSettingsPath.
  /// </summary>
  public virtual void SetPrintSettingsPath(CFxString printSettingsPath) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetPrintSettingsPath(swigCPtr, CFxString.getCPtr(printSettingsPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No matching setter exists in this class, so this value can only be read here.
  /// </summary>
  public virtual CFxString GetApplicationPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetApplicationPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also getter-only in this class.
  /// </summary>
  public virtual CFxString GetUserDataPath() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetUserDataPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List getter; the name is plural like the other array getters it follows.
  /// </summary>
  public virtual CFxStringArray GetDrawingBorderPaths() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetDrawingBorderPaths(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the drawing border list as a whole.
  /// </summary>
  public virtual void SetDrawingBorderPaths(CFxStringArray drawingBorderPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetDrawingBorderPaths(swigCPtr, CFxStringArray.getCPtr(drawingBorderPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List getter for title block locations.
  /// </summary>
  public virtual CFxStringArray GetTitleBlockPaths() {
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetTitleBlockPaths(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of GetTitleBlockPaths; takes an array handle.
  /// </summary>
  public virtual void SetTitleBlockPaths(CFxStringArray titleBlockPaths) {
    RALVENORGlobalsPINVOKE.CFxSystemFiles_SetTitleBlockPaths(swigCPtr, CFxStringArray.getCPtr(titleBlockPaths));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last accessor and getter-only: the class exposes no way to change the session folder.
  /// </summary>
  public virtual CFxString GetSessionFolder() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemFiles_GetSessionFolder(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Returned only when the check above finds no pending native error.
    return ret;
  }

}

}
