/*
 * Wraps a native system-services object in a managed class. Each method forwards to a matching
 * entry point in RALVENORGlobalsPINVOKE, passing the held HandleRef and the handle from each
 * argument's getCPtr. It then rethrows any exception the native side left pending in
 * SWIGPendingException. Results come back in three shapes: plain values and enums cast from int;
 * object getters that turn a zero pointer into null and otherwise wrap it with false as the second
 * argument; and creators (SendStringToExecute, CreateRasterImage, CreateGeometryClipper,
 * CreateBagFiler, ExecuteStringOnPause) that register one wrapper with the current
 * MemoryTransaction when there is one. The nested CFxExpressionParserData uses the same
 * handle-and-ownership pattern and keeps its boolean flags in native memory.
 */
namespace RALRETOR {
using System;
using System.Runtime.InteropServices;
using ODA.Kernel.TD_RootIntegrated;
using ODA.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// Holds one native pointer in swigCPtr and a flag, swigCMemOwn, that decides whether Dispose
/// deletes it. Every instance method reads swigCPtr as it stands. After Dispose, the methods still
/// run but pass a zero handle to the native entry points.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="delete_CFxSystemServices")]
public class CFxSystemServices : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper so the wrapper stays reachable for the length of
  /// any native call that receives the handle. Dispose replaces it with a zero handle, and the zero
  /// value marks the released state.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose clears it before calling the
  /// native delete, so one wrapper deletes its object at most once.
  /// </summary>
  protected bool swigCMemOwn;

   private object locker = new object();

  /// <summary>
  /// Initializes a new instance of the CFxSystemServices class.
  ///</summary>
  /// <param name="cPtr">The C pointer.</param>
  /// <param name="cMemoryOwn">If set to <c>true</c> [c memory own].</param>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSystemServices(IntPtr cPtr, bool cMemoryOwn) {
    // cPtr is stored without any check. A zero pointer gives a wrapper whose Dispose does nothing,
    // because Dispose first tests the handle for zero. The ownership flag is set exactly as
    // passed, so the caller decides whether this wrapper frees the native object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
   }

  /// <param name="obj">The object.</param>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSystemServices obj) {
    // A null wrapper maps to a zero handle, so an omitted argument reaches native code as a null
    // pointer rather than raising NullReferenceException here. A disposed wrapper also yields a
    // zero handle, because Dispose resets swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizes an instance of the <see cref="CFxSystemServices"/> class
  /// </summary>
   ~CFxSystemServices() {
     // Runs only when Dispose() was never called, since Dispose() removes the object from
     // finalization. It goes through the same release path, because Dispose(bool) does not branch
     // on its argument: an owning wrapper that is never disposed still has its native object
     // deleted here.
     Dispose(false);
   }

   public void Dispose() {
    // Does the release first and then suppresses finalization. If the release throws,
    // SuppressFinalize is not reached and the finalizer can still run later.
    Dispose(true);
    // Without this call the finalizer would run Dispose(false) again. That would be harmless,
    // because the handle is already zero, but it would keep the object alive for an extra
    // collection.
    GC.SuppressFinalize(this);
   }

  /// <summary>
  /// Releases unmanaged and - optionally - managed resources.
  /// </summary>
  /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so that two Dispose calls on different threads cannot both pass the
    // ownership test and delete the same native object twice.
    lock(this) {
      // A zero handle means the wrapper was built around a zero pointer or has already been
      // released, so repeated Dispose calls end here without touching native code.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a later Dispose sees
          // false and skips the delete, even though the handle is still non-zero.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxSystemServices(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at native memory that someone else may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <param name="dwgName">dwgName</param>
  /// <param name="isXref">isXref</param>
  /// <param name="password">password</param>
  public virtual bool GetPassword(CFxString dwgName, bool isXref, ref String password) {
    // Copies the current managed password into unmanaged UTF-16 memory so the native side can read
    // it. For a null password, Marshal.StringToCoTaskMemUni returns IntPtr.Zero, so the native
    // side then starts from a null pointer.
    System.IntPtr password_BSTR = Marshal.StringToCoTaskMemUni(password);
    // Keeps the pointer that was sent in, so the finally block can tell whether the native call
    // replaced it through the ref parameter.
    IntPtr password_BSTR_initial = password_BSTR;
    try {
      // password_BSTR goes by reference, so the native side may overwrite it with a pointer to
      // another string. dwgName may be null and then crosses as a zero handle. The bool result is
      // returned only when no native exception is pending.
      bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_GetPassword(swigCPtr, CFxString.getCPtr(dwgName), isXref, ref password_BSTR);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The string is read back only when the pointer changed; if it is unchanged, password keeps
      // its earlier managed value even if the native side edited the memory in place. Example:
      // password null goes out as zero, native returns a non-zero pointer, and password becomes
      // the null-terminated text there. Being in finally, this also runs when a pending exception
      // is rethrown.
      if(password_BSTR != password_BSTR_initial)
        password = Marshal.PtrToStringUni(password_BSTR);
    }
  }

  /// <param name="pAuditInfo">pAuditInfo</param>
  /// <param name="str">str</param>
  public virtual void AuditPrintReport(OdDbAuditInfo pAuditInfo, CFxString str) {
    // Sends the audit info and the text as handles and returns nothing. A pending native exception
    // is rethrown right after the call, and a null for either argument is sent as a zero pointer.
    RALVENORGlobalsPINVOKE.CFxSystemServices_AuditPrintReport(swigCPtr, OdDbAuditInfo.getCPtr(pAuditInfo), CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="sFile">sFile</param>
  /// <param name="bDisplayMessage">bDisplayMessage</param>
  /// <param name="pDb">pDb</param>
  /// <param name="hint">hint</param>
  public virtual CFxString FindFile(CFxString sFile, bool bDisplayMessage, OdRxObject pDb, OdDbBaseHostAppServices_FindFileHint hint) {
    // The four FindFile overloads call four separate native entry points, each shorter one leaving
    // out trailing arguments. hint crosses as its int value. The result is always wrapped as a new
    // CFxString with true as its second argument; there is no zero-pointer check here, unlike the
    // object getters further on.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_0(swigCPtr, CFxString.getCPtr(sFile), bDisplayMessage, OdRxObject.getCPtr(pDb), (int)hint), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="sFile">sFile</param>
  /// <param name="bDisplayMessage">bDisplayMessage</param>
  /// <param name="pDb">pDb</param>
  public virtual CFxString FindFile(CFxString sFile, bool bDisplayMessage, OdRxObject pDb) {
    // Same as the fuller overload without the hint argument, so the native side picks the hint
    // behaviour for this entry point.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_1(swigCPtr, CFxString.getCPtr(sFile), bDisplayMessage, OdRxObject.getCPtr(pDb)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="sFile">sFile</param>
  /// <param name="bDisplayMessage">bDisplayMessage</param>
  public virtual CFxString FindFile(CFxString sFile, bool bDisplayMessage) {
    // Leaves out both pDb and hint. The returned CFxString is still created with true, so it is a
    // separate wrapper for each call.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_2(swigCPtr, CFxString.getCPtr(sFile), bDisplayMessage), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="sFile">sFile</param>
  public virtual CFxString FindFile(CFxString sFile) {
    // Only the file name is sent; bDisplayMessage, pDb and hint are all left to the native entry
    // point.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_3(swigCPtr, CFxString.getCPtr(sFile)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="fileName">fileName</param>
  public virtual bool IsValidFileName(CFxString fileName) {
    // Returns the native bool unchanged. The pending-exception check comes after the value is
    // read, so a native failure surfaces as an exception and the value is discarded.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_IsValidFileName(swigCPtr, CFxString.getCPtr(fileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="str">str</param>
  /// <param name="pContext">pContext</param>
  public virtual void Write(CFxString str, CFxDocument pContext) {
    // Write and WriteLine each have one native entry point per overload. The fuller form also
    // passes a document handle, and a null pContext is sent as a zero pointer.
    RALVENORGlobalsPINVOKE.CFxSystemServices_Write__SWIG_0(swigCPtr, CFxString.getCPtr(str), CFxDocument.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="str">str</param>
  public virtual void Write(CFxString str) {
    // Sends only the text, with no document handle.
    RALVENORGlobalsPINVOKE.CFxSystemServices_Write__SWIG_1(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="str">str</param>
  /// <param name="pContext">pContext</param>
  /// <param name="bShowCommandWindowOutput">bShowCommandWindowOutput</param>
  public virtual void WriteLine(CFxString str, CFxDocument pContext, bool bShowCommandWindowOutput) {
    // Fullest WriteLine form: bShowCommandWindowOutput is passed straight through as a bool
    // alongside the text and the document handle.
    RALVENORGlobalsPINVOKE.CFxSystemServices_WriteLine__SWIG_0(swigCPtr, CFxString.getCPtr(str), CFxDocument.getCPtr(pContext), bShowCommandWindowOutput);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="str">str</param>
  /// <param name="pContext">pContext</param>
  public virtual void WriteLine(CFxString str, CFxDocument pContext) {
    // Leaves out bShowCommandWindowOutput, so that value is chosen by the native entry point.
    RALVENORGlobalsPINVOKE.CFxSystemServices_WriteLine__SWIG_1(swigCPtr, CFxString.getCPtr(str), CFxDocument.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="str">str</param>
  public virtual void WriteLine(CFxString str) {
    // Text only; both the document and the output flag are left to the native entry point.
    RALVENORGlobalsPINVOKE.CFxSystemServices_WriteLine__SWIG_2(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter pattern repeated by several methods below: read a raw pointer, turn zero into null, and
  /// otherwise wrap it with false as the second argument. That is the position this class's
  /// constructor uses for cMemoryOwn.
  /// </summary>
  public virtual CFxMainFrame GetMainFrame() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetMainFrame(swigCPtr);
    // Callers must handle null: a zero pointer from native code gives no CFxMainFrame wrapper at
    // all.
    CFxMainFrame ret = (cPtr == IntPtr.Zero) ? null : new CFxMainFrame(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="csText">csText</param>
  /// <param name="csCaption">csCaption</param>
  /// <param name="uType">uType</param>
  public virtual int MessageBox(CFxString csText, CFxString csCaption, uint uType) {
    // uType is passed through as an unsigned int with no checking, and the int result is whatever
    // the native call returns.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_MessageBox(swigCPtr, CFxString.getCPtr(csText), CFxString.getCPtr(csCaption), uType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero native pointer; otherwise it returns a fresh wrapper created with
  /// false, so two calls give two distinct wrapper objects for the same pointer.
  /// </summary>
  public virtual CFxDocumentManager GetFxDocumentManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxDocumentManager(swigCPtr);
    CFxDocumentManager ret = (cPtr == IntPtr.Zero) ? null : new CFxDocumentManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-wrap pattern as GetMainFrame, for the host application services object.
  /// </summary>
  public virtual CFxHostAppServices GetHostAppServices() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetHostAppServices(swigCPtr);
    CFxHostAppServices ret = (cPtr == IntPtr.Zero) ? null : new CFxHostAppServices(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result through Helpers.odrxCreateObjectInternalUniversal with false as its last
  /// argument, not through a constructor. No zero check is made here, so a zero pointer is handled
  /// by that helper.
  /// </summary>
  public virtual OdRxSystemServices GetSystemServices() {
    OdRxSystemServices ret = (OdRxSystemServices)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSystemServices), RALVENORGlobalsPINVOKE.CFxSystemServices_GetSystemServices(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-wrap pattern; the wrapper is made with false.
  /// </summary>
  public virtual CFxEvalModeHandler GetFxEvalModeHandler() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxEvalModeHandler(swigCPtr);
    CFxEvalModeHandler ret = (cPtr == IntPtr.Zero) ? null : new CFxEvalModeHandler(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="strCommand">strCommand</param>
  /// <param name="pData">pData</param>
  public virtual OdResBuf SendStringToExecute(CFxString strCommand, CFxSystemServices.CFxExpressionParserData pData) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // The transaction is looked up before the native call. When one is current, two wrappers are
    // built around the same cPtr: the one made with true goes to mt_.AddObject and the one made
    // with false is returned. Without a transaction, the returned wrapper gets true. Either way,
    // each call creates exactly one wrapper with true.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_0(swigCPtr, CFxString.getCPtr(strCommand), CFxSystemServices.CFxExpressionParserData.getCPtr(pData));
    OdResBuf ret = null;
    // A null transaction picks the else branch, so the caller's wrapper is then the only one made
    // with true.
    if (mt_ != null)
    {
      // This wrapper is not returned; it is reachable only through the transaction, which receives
      // the true-flagged copy.
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      // The caller's copy is made with false, so disposing it does not go through the same release
      // as the copy held by the transaction.
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);

    // The pending-exception check runs only after both wrappers exist and, with a transaction,
    // after one of them has been added to it. A native failure is therefore raised after that
    // registration.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="strCommand">strCommand</param>
  public virtual OdResBuf SendStringToExecute(CFxString strCommand) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Sends only the command text and no parser data, using the same two-wrapper transaction
    // handling as the overload above.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_1(swigCPtr, CFxString.getCPtr(strCommand));
    OdResBuf ret = null;
    // Same branch as the first overload: with a transaction, ownership goes to the registered
    // wrapper; without one, it goes to the returned one.
    if (mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pData">pData</param>
  /// <param name="rtype">rtype</param>
  public virtual OdResBuf SendStringToExecute(CFxSystemServices.CFxExpressionParserData pData, int rtype) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // This form sends parser data plus rtype as a raw int, with no command string. The result is
    // handled through the same transaction split.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_2(swigCPtr, CFxSystemServices.CFxExpressionParserData.getCPtr(pData), rtype);
    OdResBuf ret = null;
    // With a transaction, the true-flagged wrapper is added to it before the pending-exception
    // check below.
    if (mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pData">pData</param>
  /// <param name="rtype">rtype</param>
  /// <param name="vaList">vaList</param>
  public virtual OdResBuf SendStringToExecute(CFxSystemServices.CFxExpressionParserData pData, int rtype, SWIGTYPE_p_va_list vaList) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Adds a vaList handle to the rtype form. A null vaList crosses as a zero pointer through its
    // getCPtr.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_3(swigCPtr, CFxSystemServices.CFxExpressionParserData.getCPtr(pData), rtype, SWIGTYPE_p_va_list.getCPtr(vaList));
    OdResBuf ret = null;
    // Same transaction split as the other overloads.
    if (mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pData">pData</param>
  /// <param name="pResbuf">pResbuf</param>
  public virtual OdResBuf SendStringToExecute(CFxSystemServices.CFxExpressionParserData pData, OdResBuf pResbuf) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Sends an existing OdResBuf as input next to the parser data. pResbuf itself is only passed
    // by handle; the result is a new wrapper around the returned pointer.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_4(swigCPtr, CFxSystemServices.CFxExpressionParserData.getCPtr(pData), OdResBuf.getCPtr(pResbuf));
    OdResBuf ret = null;
    // Same transaction split; the input pResbuf is not registered with the transaction, only the
    // result is.
    if (mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pDoc">pDoc</param>
  /// <param name="pData">pData</param>
  /// <param name="pResbuf">pResbuf</param>
  public virtual OdResBuf SendStringToExecute(CFxDocument pDoc, CFxSystemServices.CFxExpressionParserData pData, OdResBuf pResbuf) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Like the previous form but also names a document. A null pDoc is sent as a zero pointer.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_5(swigCPtr, CFxDocument.getCPtr(pDoc), CFxSystemServices.CFxExpressionParserData.getCPtr(pData), OdResBuf.getCPtr(pResbuf));
    OdResBuf ret = null;
    // Same transaction split as the other overloads.
    if (mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pData">pData</param>
  /// <param name="pExpr">pExpr</param>
  public virtual void QueueExpr(CFxSystemServices.CFxExpressionParserData pData, OdResBuf pExpr) {
    // Returns nothing, so no wrapper is built and the memory transaction is not consulted. Only
    // the pending-exception check follows the call.
    RALVENORGlobalsPINVOKE.CFxSystemServices_QueueExpr__SWIG_0(swigCPtr, CFxSystemServices.CFxExpressionParserData.getCPtr(pData), OdResBuf.getCPtr(pExpr));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="pData">pData</param>
  /// <param name="rtype">rtype</param>
  public virtual void QueueExpr(CFxSystemServices.CFxExpressionParserData pData, int rtype) {
    // rtype form of QueueExpr: the int is sent unchanged alongside the parser data handle.
    RALVENORGlobalsPINVOKE.CFxSystemServices_QueueExpr__SWIG_1(swigCPtr, CFxSystemServices.CFxExpressionParserData.getCPtr(pData), rtype);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t GetFxGDIDevice() {
    // Wraps the returned pointer with true on every call, with no zero check, so each call gives a
    // new wrapper carrying true.
    SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t(RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxGDIDevice(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiRasterImage CreateRasterImage() {
    // Attach result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Same transaction split as SendStringToExecute, applied to the raster image result. With a
    // current transaction, the caller's copy is the false-flagged one.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_CreateRasterImage(swigCPtr);
      OdGiRasterImage ret = null;
      // Without a transaction, the else branch makes the returned image the only wrapper created
      // with true.
      if (mt_ != null)
      {
        mt_.AddObject((OdGiRasterImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiRasterImage), cPtr, true));
        ret = (OdGiRasterImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiRasterImage), cPtr, false);
      }
      else
        ret = (OdGiRasterImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiRasterImage), cPtr, true);
      // Checked after the wrappers are built, so a pending native exception is raised even though
      // one wrapper may already sit in the transaction.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <param name="eType">eType</param>
  public virtual SWIGTYPE_p_OdArrayT_CFxString_t GetAvailableFonts(CFxSystemServices.FontType eType) {
    // eType crosses as its int value: eFontsAll 0, eFontsSHX 1, eFontsTTF 2. The returned array
    // wrapper is created with true and without a zero check.
    SWIGTYPE_p_OdArrayT_CFxString_t ret = new SWIGTYPE_p_OdArrayT_CFxString_t(RALVENORGlobalsPINVOKE.CFxSystemServices_GetAvailableFonts(swigCPtr, (int)eType), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxProfileManager GetFxProfileManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxProfileManager(swigCPtr);
    // Null for a zero pointer; otherwise a wrapper made with false.
    CFxProfileManager ret = (cPtr == IntPtr.Zero) ? null : new CFxProfileManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxIO GetFxIO() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxIO(swigCPtr);
    // Same null-or-wrap pattern, here with SWIGTYPE_p_CFxIO as the wrapper type.
    SWIGTYPE_p_CFxIO ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxIO(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxApplications GetFxApplications() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxApplications(swigCPtr);
    // Same null-or-wrap pattern for CFxApplications.
    CFxApplications ret = (cPtr == IntPtr.Zero) ? null : new CFxApplications(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxVSTA GetVSTA() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetVSTA(swigCPtr);
    // Same null-or-wrap pattern for CFxVSTA.
    CFxVSTA ret = (cPtr == IntPtr.Zero) ? null : new CFxVSTA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="enable">enable</param>
  public virtual void ActivateRibbon(bool enable) {
    // Passes the bool through unchanged and returns nothing.
    RALVENORGlobalsPINVOKE.CFxSystemServices_ActivateRibbon(swigCPtr, enable);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_IDispatch GetIApplication() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetIApplication(swigCPtr);
    // Same null-or-wrap pattern; the result is an opaque SWIGTYPE_p_IDispatch wrapper made with
    // false.
    SWIGTYPE_p_IDispatch ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IDispatch(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStr">pResultStr</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  /// <param name="templateName">templateName</param>
  /// <param name="flags">flags</param>
  /// <param name="codepage">codepage</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
    // Ten FileDialog overloads exist: five take a single CFxString result and five take a
    // CFxStringArray. Each calls its own native entry point, and the shorter ones drop arguments
    // from the end. Enum arguments cross as int. filterIndex is an out parameter written by the
    // native call, and the int result is returned unchanged.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_0(swigCPtr, (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStr">pResultStr</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  /// <param name="templateName">templateName</param>
  /// <param name="flags">flags</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    // Leaves out codepage. parent is a raw IntPtr rather than a HandleRef, so nothing here keeps
    // any managed owner of that window alive during the call.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_1(swigCPtr, (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStr">pResultStr</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  /// <param name="templateName">templateName</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName) {
    // Leaves out flags and codepage, so their values are chosen by the native entry point.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_2(swigCPtr, (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStr">pResultStr</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex) {
    // Ends at filterIndex, so templateName, flags and codepage are all left to the native side.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_3(swigCPtr, (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStr">pResultStr</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxString pResultStr, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    // Shortest single-result form: there is no filterIndex, so the caller gets back only the int
    // result and whatever ends up in pResultStr.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_4(swigCPtr, (int)pResultMode, CFxString.getCPtr(pResultStr), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStrs">pResultStrs</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  /// <param name="templateName">templateName</param>
  /// <param name="flags">flags</param>
  /// <param name="codepage">codepage</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
    // Array form with the full argument list. pResultStrs goes by handle through
    // CFxStringArray.getCPtr, so a null array crosses as zero.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_5(swigCPtr, (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStrs">pResultStrs</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  /// <param name="templateName">templateName</param>
  /// <param name="flags">flags</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    // Array form without codepage.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_6(swigCPtr, (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStrs">pResultStrs</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  /// <param name="templateName">templateName</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex, CFxString templateName) {
    // Array form without flags and codepage.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_7(swigCPtr, (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex, CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStrs">pResultStrs</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="filterIndex">filterIndex</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, out int filterIndex) {
    // Array form ending at filterIndex.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_8(swigCPtr, (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), out filterIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pResultMode">pResultMode</param>
  /// <param name="pResultStrs">pResultStrs</param>
  /// <param name="parent">parent</param>
  /// <param name="eType">eType</param>
  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultExtension">defaultExtension</param>
  /// <param name="filter">filter</param>
  /// <param name="initialDir">initialDir</param>
  public virtual int FileDialog(CFxUserIO.FileNameRetVal pResultMode, CFxStringArray pResultStrs, System.IntPtr parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    // Shortest array form, with no filterIndex out parameter.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_9(swigCPtr, (int)pResultMode, CFxStringArray.getCPtr(pResultStrs), parent, (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="dialogCaption">dialogCaption</param>
  /// <param name="defaultDirectoryName">defaultDirectoryName</param>
  /// <param name="pResultStr">pResultStr</param>
  /// <param name="parent">parent</param>
  public virtual int FolderDialog(CFxString dialogCaption, CFxString defaultDirectoryName, CFxString pResultStr, System.IntPtr parent) {
    // Sends caption, default folder and result string by handle, with parent as a raw IntPtr, and
    // returns the native int unchanged.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FolderDialog(swigCPtr, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultDirectoryName), CFxString.getCPtr(pResultStr), parent);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxUI GetFxUI() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxUI(swigCPtr);
    // Null for a zero pointer; otherwise a CFxUI wrapper made with false.
    CFxUI ret = (cPtr == IntPtr.Zero) ? null : new CFxUI(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="lpCommandName">lpCommandName</param>
  public virtual void Help(CFxString lpCommandName) {
    // Sends the command name by handle; a null name crosses as a zero pointer.
    RALVENORGlobalsPINVOKE.CFxSystemServices_Help(swigCPtr, CFxString.getCPtr(lpCommandName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="nReturnCode">nReturnCode</param>
  public virtual void ExitApplication(int nReturnCode) {
    // The return code is passed through as given.
    RALVENORGlobalsPINVOKE.CFxSystemServices_ExitApplication__SWIG_0(swigCPtr, nReturnCode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ExitApplication() {
    // Same native operation without a return code, so the code is chosen by the native entry
    // point.
    RALVENORGlobalsPINVOKE.CFxSystemServices_ExitApplication__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsApplicationExiting() {
    // Returns the native bool; the pending check follows the read.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_IsApplicationExiting(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxNetworkAccessManager GetFxNetworkAccessManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxNetworkAccessManager(swigCPtr);
    // Null-or-wrap pattern with an opaque SWIGTYPE_p_CFxNetworkAccessManager wrapper.
    SWIGTYPE_p_CFxNetworkAccessManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxNetworkAccessManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxGeometryClipper CreateGeometryClipper() {
    // Attach result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    
    // Same transaction split as the other creators. With a current transaction, the registered
    // copy carries true and the returned clipper carries false.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_CreateGeometryClipper(swigCPtr);
    CFxGeometryClipper ret = null;
    // Without a transaction, the returned clipper is the only wrapper made with true.
    if (mt_ != null)
    {
        mt_.AddObject((CFxGeometryClipper)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, true));
        ret = (CFxGeometryClipper)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, false);
    }
    else
        ret = (CFxGeometryClipper)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxGeometryClipper), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="type">type</param>
  /// <param name="initialDir">initialDir</param>
  /// <param name="info">info</param>
  public virtual void GetInitialDirPath(CFxSystemServices.InitialDir type, CFxString initialDir, CFxFileData info) {
    // type crosses as its InitialDir int (kDirOpen 0 through kDirPrint 7). The method returns
    // nothing, so any path it produces can only come back through the initialDir or info objects
    // passed by handle.
    RALVENORGlobalsPINVOKE.CFxSystemServices_GetInitialDirPath__SWIG_0(swigCPtr, (int)type, CFxString.getCPtr(initialDir), CFxFileData.getCPtr(info));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="type">type</param>
  /// <param name="initialDir">initialDir</param>
  public virtual void GetInitialDirPath(CFxSystemServices.InitialDir type, CFxString initialDir) {
    // Same as above without the CFxFileData argument.
    RALVENORGlobalsPINVOKE.CFxSystemServices_GetInitialDirPath__SWIG_1(swigCPtr, (int)type, CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="type">type</param>
  /// <param name="fileNamePath">fileNamePath</param>
  public virtual void SetInitialDirPath(CFxSystemServices.InitialDir type, CFxString fileNamePath) {
    // Sends the InitialDir value as int and the path by handle. No check on the enum value is made
    // here, so a cast out-of-range InitialDir still crosses as its raw int.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetInitialDirPath(swigCPtr, (int)type, CFxString.getCPtr(fileNamePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_CFxObjectManager GetObjectManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetObjectManager(swigCPtr);
    // Null-or-wrap pattern with an opaque SWIGTYPE_p_CFxObjectManager wrapper.
    SWIGTYPE_p_CFxObjectManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxObjectManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="db">db</param>
  /// <param name="version">version</param>
  /// <param name="resBuf">resBuf</param>
  /// <param name="bIncludesDefaultValues">bIncludesDefaultValues</param>
  public virtual CFxBagFiler CreateBagFiler(OdDbDatabase db, DwgVersion version, fdt_resbufW resBuf, bool bIncludesDefaultValues) {
    // Attach result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // version is sent as the int value of DwgVersion and resBuf by handle. The resulting filer
    // follows the same transaction split as SendStringToExecute.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(db), (int)version, fdt_resbufW.getCPtr(resBuf), bIncludesDefaultValues);
    CFxBagFiler ret = null;
    // With a transaction, the true-flagged filer goes into it and the caller receives a
    // false-flagged wrapper around the same pointer.
    if (mt_ != null)
    {
      mt_.AddObject((CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true));
      ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, false);
    }
    else
      ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="db">db</param>
  /// <param name="version">version</param>
  /// <param name="resBuf">resBuf</param>
  public virtual CFxBagFiler CreateBagFiler(OdDbDatabase db, DwgVersion version, fdt_resbufW resBuf) {
    // Attach result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Leaves out bIncludesDefaultValues; the transaction handling is unchanged.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(db), (int)version, fdt_resbufW.getCPtr(resBuf));
    CFxBagFiler ret = null;
    if (mt_ != null)
    {
      mt_.AddObject((CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true));
      ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, false);
    }
    else
      ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="db">db</param>
  /// <param name="version">version</param>
  public virtual CFxBagFiler CreateBagFiler(OdDbDatabase db, DwgVersion version) {
    // Attach result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Leaves out resBuf as well.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_2(swigCPtr, OdDbDatabase.getCPtr(db), (int)version);
    CFxBagFiler ret = null;
    if (mt_ != null)
    {
      mt_.AddObject((CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true));
      ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, false);
    }
    else
      ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="db">db</param>
  public virtual CFxBagFiler CreateBagFiler(OdDbDatabase db) {
    // Attach result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    
    // Database only. The transaction split is the same as in the fuller overloads, and the pending
    // check again runs after the wrappers are made.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_3(swigCPtr, OdDbDatabase.getCPtr(db));
    CFxBagFiler ret = null;
    if (mt_ != null)
    {
        mt_.AddObject((CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true));
        ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, false);
    }
    else
        ret = (CFxBagFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(CFxBagFiler), cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool userBreak() {
    // Returns the native bool unchanged.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_userBreak(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="bUserBreak">bUserBreak</param>
  public virtual void SetUserBreak(bool bUserBreak) {
    // Passes the bool through.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetUserBreak__SWIG_0(swigCPtr, bUserBreak);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetUserBreak() {
    // No-argument form that calls a separate native entry point, so the value it applies is chosen
    // there.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetUserBreak__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdCodePageId GetSystemCodepage() {
    // The native int is cast straight to OdCodePageId. C# does not check enum casts, so an int
    // with no named member still comes back as an OdCodePageId.
    OdCodePageId ret = (OdCodePageId)RALVENORGlobalsPINVOKE.CFxSystemServices_GetSystemCodepage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="codepage">codepage</param>
  public virtual void SetSystemCodepage(OdCodePageId codepage) {
    // Sends the codepage as its int value.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetSystemCodepage(swigCPtr, (int)codepage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="idOleObject">idOleObject</param>
  public virtual bool DoVerb(OdDbObjectId idOleObject) {
    // Sends the object id by handle and returns the native bool.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_DoVerb(swigCPtr, OdDbObjectId.getCPtr(idOleObject));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pClipboardData">pClipboardData</param>
  /// <param name="pData">pData</param>
  /// <param name="iFrameWidth">iFrameWidth</param>
  /// <param name="iFrameHeight">iFrameHeight</param>
  public virtual bool AddOleDataToClipboard(SWIGTYPE_p_QMimeData pClipboardData, SWIGTYPE_p_OdSmartPtrT_CFxDatabase_t pData, int iFrameWidth, int iFrameHeight) {
    // Both clipboard data and database are opaque wrappers sent by handle. Width and height are
    // plain ints with no range check here.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_AddOleDataToClipboard(swigCPtr, SWIGTYPE_p_QMimeData.getCPtr(pClipboardData), SWIGTYPE_p_OdSmartPtrT_CFxDatabase_t.getCPtr(pData), iFrameWidth, iFrameHeight);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxGeomUtils GetGeomUtils() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetGeomUtils(swigCPtr);
    // Null-or-wrap pattern for CFxGeomUtils.
    CFxGeomUtils ret = (cPtr == IntPtr.Zero) ? null : new CFxGeomUtils(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxSystemServices.ModelerType GetModelerManufacture() {
    // Cast from int without validation: 0 to 3 map to the named ModelerType members, and any other
    // int gives an unnamed ModelerType value.
    CFxSystemServices.ModelerType ret = (CFxSystemServices.ModelerType)RALVENORGlobalsPINVOKE.CFxSystemServices_GetModelerManufacture(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="major">major</param>
  /// <param name="minor">minor</param>
  /// <param name="product">product</param>
  /// <param name="build">build</param>
  public virtual bool GetVersion(out int major, out int minor, out int product, out int build) {
    // All four numbers are out parameters filled by the native call. The bool result and the
    // numbers are available only if no exception is pending.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_GetVersion__SWIG_0(swigCPtr, out major, out minor, out product, out build);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetVersion() {
    // String form of the version. It is always wrapped as a new CFxString with true and no zero
    // check.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetVersion__SWIG_1(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="sOEMVersion">sOEMVersion</param>
  public virtual void SetOEMVersion(CFxString sOEMVersion) {
    // Sends the string by handle and returns nothing.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetOEMVersion(swigCPtr, CFxString.getCPtr(sOEMVersion));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetOEMVersion() {
    // New CFxString wrapper made with true on every call.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetOEMVersion(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetAppDataVersion() {
    // New CFxString wrapper made with true on every call.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetAppDataVersion(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetOpenDefaultExtension() {
    // New CFxString wrapper made with true on every call.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetOpenDefaultExtension(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="disable">disable</param>
  /// <param name="includeCommandWindow">includeCommandWindow</param>
  /// <param name="includeDocumentWindows">includeDocumentWindows</param>
  /// <param name="includeStatusBar">includeStatusBar</param>
  public virtual void DisableUI(bool disable, bool includeCommandWindow, bool includeDocumentWindows, bool includeStatusBar) {
    // The four DisableUI overloads each call their own entry point, dropping trailing bools from
    // the end. The fullest form passes all four flags unchanged.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_0(swigCPtr, disable, includeCommandWindow, includeDocumentWindows, includeStatusBar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="disable">disable</param>
  /// <param name="includeCommandWindow">includeCommandWindow</param>
  /// <param name="includeDocumentWindows">includeDocumentWindows</param>
  public virtual void DisableUI(bool disable, bool includeCommandWindow, bool includeDocumentWindows) {
    // Leaves out includeStatusBar.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_1(swigCPtr, disable, includeCommandWindow, includeDocumentWindows);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="disable">disable</param>
  /// <param name="includeCommandWindow">includeCommandWindow</param>
  public virtual void DisableUI(bool disable, bool includeCommandWindow) {
    // Leaves out includeDocumentWindows and includeStatusBar.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_2(swigCPtr, disable, includeCommandWindow);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="disable">disable</param>
  public virtual void DisableUI(bool disable) {
    // Only disable is sent; the other three flags are left to the native entry point.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_3(swigCPtr, disable);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="authorise">authorise</param>
  public virtual void AuthoriseOEMModule(bool authorise) {
    // Passes the bool through and returns nothing.
    RALVENORGlobalsPINVOKE.CFxSystemServices_AuthoriseOEMModule(swigCPtr, authorise);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsOEMModuleAuthorised() {
    // Returns the native bool unchanged.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_IsOEMModuleAuthorised(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="iWidth">iWidth</param>
  /// <param name="iHeight">iHeight</param>
  /// <param name="pDatabase">pDatabase</param>
  /// <param name="drawables">drawables</param>
  /// <param name="pInfo">pInfo</param>
  public virtual SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t CreateDrawablePreview(uint iWidth, uint iHeight, OdDbDatabase pDatabase, SWIGTYPE_p_OdArrayT_OdGiDrawable_const_p_OdObjectsAllocatorT_OdGiDrawable_const_p_t_t drawables, CFxViewDrawInfo pInfo) {
    // Width and height are unsigned, so negative sizes cannot be passed. The result is always
    // wrapped with true and without a zero check.
    SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateDrawablePreview(swigCPtr, iWidth, iHeight, OdDbDatabase.getCPtr(pDatabase), SWIGTYPE_p_OdArrayT_OdGiDrawable_const_p_OdObjectsAllocatorT_OdGiDrawable_const_p_t_t.getCPtr(drawables), CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pDocument">pDocument</param>
  public virtual CFxAPI GetFxAPI(CFxDocument pDocument) {
    // Sends the document handle; a zero result becomes null, otherwise a CFxAPI wrapper made with
    // false.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxAPI(swigCPtr, CFxDocument.getCPtr(pDocument));
    CFxAPI ret = (cPtr == IntPtr.Zero) ? null : new CFxAPI(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void StopATFBomb() {
    // Sends only this object's handle; no arguments and no result.
    RALVENORGlobalsPINVOKE.CFxSystemServices_StopATFBomb(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxUIStyle.UIStyle GetRibbonTheme() {
    // Cast from the native int to CFxUIStyle.UIStyle, with no range check.
    CFxUIStyle.UIStyle ret = (CFxUIStyle.UIStyle)RALVENORGlobalsPINVOKE.CFxSystemServices_GetRibbonTheme(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="value">value</param>
  public virtual void SetRibbonTheme(CFxUIStyle.UIStyle value) {
    // Sends the theme as its int value.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetRibbonTheme(swigCPtr, (int)value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="device">device</param>
  public virtual void AddOutputDevice(SWIGTYPE_p_CFxOutputDevice device) {
    // Passes the device's handle only; the device wrapper stays with the caller.
    RALVENORGlobalsPINVOKE.CFxSystemServices_AddOutputDevice(swigCPtr, SWIGTYPE_p_CFxOutputDevice.getCPtr(device));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="device">device</param>
  public virtual void RemoveOutputDevice(SWIGTYPE_p_CFxOutputDevice device) {
    // Same as AddOutputDevice, calling the remove entry point; the device is identified only by
    // the pointer in its handle.
    RALVENORGlobalsPINVOKE.CFxSystemServices_RemoveOutputDevice(swigCPtr, SWIGTYPE_p_CFxOutputDevice.getCPtr(device));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="pDoc">pDoc</param>
  /// <param name="strCommand">strCommand</param>
  /// <param name="pData">pData</param>
  public virtual OdResBuf ExecuteStringOnPause(CFxDocument pDoc, CFxString strCommand, CFxSystemServices.CFxExpressionParserData pData) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Sends document, command text and parser data by handle. The result uses the same transaction
    // split as SendStringToExecute.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_ExecuteStringOnPause__SWIG_0(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(strCommand), CFxSystemServices.CFxExpressionParserData.getCPtr(pData));
    OdResBuf ret = null;
    // Without a transaction, the returned resbuf is the only wrapper created with true.
    if(mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="pDoc">pDoc</param>
  /// <param name="strCommand">strCommand</param>
  public virtual OdResBuf ExecuteStringOnPause(CFxDocument pDoc, CFxString strCommand) {
    // Attach resbuf result to currently running memory transaction
    MemoryTransaction mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();

    // Leaves out the parser data; transaction handling is unchanged.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_ExecuteStringOnPause__SWIG_1(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(strCommand));
    OdResBuf ret = null;
    // Same branch: with a transaction, the registered copy carries true and the returned one
    // carries false.
    if (mt_ != null)
    {
      mt_.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parser-data wrapper that callers build and pass to the execute and queue methods. It uses the
  /// same swigCPtr and swigCMemOwn pattern as the outer class, and its flags live in native memory.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="new_CFxSystemServices_CFxExpressionParserData")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="delete_CFxSystemServices_CFxExpressionParserData")]
  public class CFxExpressionParserData : IDisposable {
    /// <summary>
    /// Handle to the native parser data; zeroed by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only for instances whose native memory this wrapper must delete. The public
    /// parameterless constructor sets it to true.
    /// </summary>
    protected bool swigCMemOwn;

     private object locker = new object();

    /// <summary>
    /// Initializes a new instance of the CFxExpressionParserData class.
    ///</summary>
    /// <param name="cPtr">The C pointer.</param>
    /// <param name="cMemoryOwn">If set to <c>true</c> [c memory own].</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CFxExpressionParserData(IntPtr cPtr, bool cMemoryOwn) {
      // The flag is stored as given; a zero cPtr gives a wrapper whose Dispose does nothing.
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
     }

    /// <param name="obj">The object.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(CFxSystemServices.CFxExpressionParserData obj) {
      // A null instance maps to a zero handle, which is how callers pass no parser data to the
      // execute methods.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="CFxExpressionParserData"/> class
    /// </summary>
     ~CFxExpressionParserData() {
       // Runs only when Dispose() was not called first, and takes the same release path.
       Dispose(false);
     }

     public void Dispose() {
      // Releases first, then removes the instance from finalization.
      Dispose(true);
      GC.SuppressFinalize(this);
     }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing) {
      // Locks on the instance so concurrent Dispose calls cannot both delete the native data.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete, so a second Dispose cannot delete again even if this
            // delete throws.
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxSystemServices_CFxExpressionParserData(swigCPtr);
          }
          // Zeroed for owning and non-owning wrappers alike, so later property reads send a zero
          // handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Flag properties like this one keep no managed copy: each get and set is its own native call
    /// followed by the pending-exception check, so a read after Dispose passes a zero handle.
    /// </summary>
    public bool m_bSuppressSystemOutput {
      set {
        // The value is written natively at once; there is no local field to keep in sync.
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSuppressSystemOutput_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        // Read fresh from native memory on each access.
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSuppressSystemOutput_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Same native-backed get and set pattern as m_bSuppressSystemOutput.
    /// </summary>
    public bool m_bSuppressCommandOutput {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandOutput_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandOutput_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bSuppressCommandNames {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandNames_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSuppressCommandNames_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bIgnoreLISP {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreLISP_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreLISP_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bIgnoreMacroSymbols {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreMacroSymbols_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreMacroSymbols_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bDisableHistory {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bDisableHistory_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bDisableHistory_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bSelectionSetModificationsProhibited {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSelectionSetModificationsProhibited_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bSelectionSetModificationsProhibited_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bIgnoreDoubleQuotes {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreDoubleQuotes_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreDoubleQuotes_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bHiddenCommandAllowed {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bHiddenCommandAllowed_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bHiddenCommandAllowed_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bUCS {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bUCS_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bUCS_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bLispResultWanted {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bLispResultWanted_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bLispResultWanted_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bIgnoreWhiteSpace {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreWhiteSpace_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bIgnoreWhiteSpace_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bContinuousCommand {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bContinuousCommand_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bContinuousCommand_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bUsePickFirst {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bUsePickFirst_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bUsePickFirst_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Native-backed flag; every access is one native call.
    /// </summary>
    public bool m_bUseHoverSelection {
      set {
        RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bUseHoverSelection_set(swigCPtr, value);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_CFxExpressionParserData_m_bUseHoverSelection_get(swigCPtr);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Allocates native parser data and takes ownership with true, so Dispose or the finalizer
    /// deletes it. The pending check runs only after the wrapper has been built around the returned
    /// pointer.
    /// </summary>
    public CFxExpressionParserData() : this(RALVENORGlobalsPINVOKE.new_CFxSystemServices_CFxExpressionParserData(), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Values sent as int by GetAvailableFonts; the numbers must match what the native side expects.
  /// </summary>
  public enum FontType
  {
    eFontsAll = 0,
    eFontsSHX = 1,
    eFontsTTF = 2
  }

  /// <summary>
  /// Sent as int by GetInitialDirPath and SetInitialDirPath, so renumbering a member changes which
  /// value reaches native code.
  /// </summary>
  public enum InitialDir
  {
    kDirOpen = 0,
    kDirAttach = 1,
    kDirInsert = 2,
    kDirLoadShape = 3,
    kDirLoadScript = 4,
    kDirLisp = 5,
    kDirSave = 6,
    kDirPrint = 7
  }

  /// <summary>
  /// Produced by casting the int from GetModelerManufacture. A native value outside 0 to 3 still
  /// casts, but matches no member here.
  /// </summary>
  public enum ModelerType
  {
    kNoModeler = 0,
    kOdaModeler = 1,
    kSpatialACIS = 2,
    kUnknownModeler = 3
  }

}

}
