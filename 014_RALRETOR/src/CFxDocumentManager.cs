/*
 * Wraps a native document manager and forwards document creation, opening, closing, activation,
 * lookup, reactor registration and resource-handle calls through RALVENORGlobalsPINVOKE. Unlike
 * the iterator, it does not derive from OdRxObject. It tracks ownership in its own swigCMemOwn and
 * has a finalizer, so an owning wrapper deletes the native manager on Dispose or at collection.
 * Returned CFxDocument objects are non-owning wrappers, or null when the native side returns a
 * zero pointer. CreateDocumentIterator uses the same transaction-based ownership split as
 * CFxDocumentIterator.cast.
 */
namespace RALRETOR {
    using System;
    using System.Runtime.InteropServices;
    
    public class CFxDocumentManager : IDisposable {
        /// <summary>
        /// Native manager pointer; Dispose sets it to IntPtr.Zero, after which every forwarded call
        /// passes a null pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native manager; cleared before the delete so the
        /// delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker = new object();
        
        /// <summary>
        /// Stores the pointer and ownership flag without checking them; a zero pointer makes
        /// Dispose a no-op.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
    public CFxDocumentManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
    public static System.Runtime.InteropServices.HandleRef getCPtr(CFxDocumentManager obj) {
      // A null manager maps to a zero handle rather than throwing.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// If an undisposed wrapper is collected, this still deletes an owned native manager, but on
    /// the finalizer thread.
    /// </summary>
    ~CFxDocumentManager() {
        Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize comes after the release so the finalizer does not repeat it.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
    
        /// <summary>
        /// Locks on this so a concurrent Dispose and finalizer cannot both see swigCMemOwn as true;
        /// there is no base class to release.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                    swigCMemOwn = false;
                    RALVENORGlobalsPINVOKE.delete_CFxDocumentManager(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Each NewDocument overload calls its own native entry point that takes one fewer trailing
        /// argument, so values for omitted documentName, password and newFlags are chosen natively.
        /// newFlags is an opaque pointer wrapper, not the NewFlags enum.
        /// </summary>
        public virtual CFxDocument NewDocument(CFxString templateName, SWIGTYPE_p_uintptr_t newFlags, string password, CFxString documentName) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_0(swigCPtr, CFxString.getCPtr(templateName), SWIGTYPE_p_uintptr_t.getCPtr(newFlags), password, CFxString.getCPtr(documentName));
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument NewDocument(CFxString templateName, SWIGTYPE_p_uintptr_t newFlags, string password) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_1(swigCPtr, CFxString.getCPtr(templateName), SWIGTYPE_p_uintptr_t.getCPtr(newFlags), password);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument NewDocument(CFxString templateName, SWIGTYPE_p_uintptr_t newFlags) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_2(swigCPtr, CFxString.getCPtr(templateName), SWIGTYPE_p_uintptr_t.getCPtr(newFlags));
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument NewDocument(CFxString templateName) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_3(swigCPtr, CFxString.getCPtr(templateName));
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// pCodepage is passed by ref, so the native call can write a code page back into the
        /// caller's variable. The shorter overloads drop password, then openFlags, each with its
        /// own native entry point.
        /// </summary>
        public virtual CFxDocument OpenDocument(CFxString fileName, ref ODA.Kernel.TD_RootIntegrated.OdCodePageId pCodepage, SWIGTYPE_p_uintptr_t openFlags, string password) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_OpenDocument__SWIG_0(swigCPtr, CFxString.getCPtr(fileName), ref pCodepage, SWIGTYPE_p_uintptr_t.getCPtr(openFlags), password);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument OpenDocument(CFxString fileName, ref ODA.Kernel.TD_RootIntegrated.OdCodePageId pCodepage, SWIGTYPE_p_uintptr_t openFlags) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_OpenDocument__SWIG_1(swigCPtr, CFxString.getCPtr(fileName), ref pCodepage, SWIGTYPE_p_uintptr_t.getCPtr(openFlags));
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument OpenDocument(CFxString fileName, ref ODA.Kernel.TD_RootIntegrated.OdCodePageId pCodepage) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_OpenDocument__SWIG_2(swigCPtr, CFxString.getCPtr(fileName), ref pCodepage);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Only the document's pointer is passed; the managed CFxDocument is neither disposed nor
        /// cleared here, so it still holds its pointer afterward.
        /// </summary>
        public virtual void CloseDocument(CFxDocument pDatabase) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_CloseDocument(swigCPtr, CFxDocument.getCPtr(pDatabase));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Returns null when the native side reports a zero pointer, for example when it has no
        /// active document to give.
        /// </summary>
        public virtual CFxDocument GetActiveDocument() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetActiveDocument(swigCPtr);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual void DeactivateActiveDocument() {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_DeactivateActiveDocument(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        public virtual void SetActiveDocument(CFxDocument pDatabase) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_SetActiveDocument__SWIG_0(swigCPtr, CFxDocument.getCPtr(pDatabase));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Overload chosen by argument type: this one identifies the document through a window
        /// pointer instead of a CFxDocument.
        /// </summary>
        public virtual void SetActiveDocument(SWIGTYPE_p_CFxDocumentWindow pDocumnetWindow) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_SetActiveDocument__SWIG_1(swigCPtr, SWIGTYPE_p_CFxDocumentWindow.getCPtr(pDocumnetWindow));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        public virtual void SetActivateDocumentByNumber(int iDocNumberToBeActivated) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_SetActivateDocumentByNumber(swigCPtr, iDocNumberToBeActivated);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// The count is a ushort, matching the ushort index taken by GetDocumentByIndex.
        /// </summary>
        public virtual ushort GetDocumentCount() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// No range check happens on the managed side; any index is forwarded, and only a zero
        /// native result becomes null.
        /// </summary>
        public virtual CFxDocument GetDocumentByIndex(ushort iIndex) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentByIndex(swigCPtr, iIndex);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument GetDocumentByFxNumber(ushort iFxNumber) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentByFxNumber(swigCPtr, iFxNumber);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual CFxDocument GetDocumentByFileName(CFxString fileName) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentByFileName(swigCPtr, CFxString.getCPtr(fileName));
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Maps a drawing database to its CFxDocument; a null pDB is sent as a zero pointer.
        /// </summary>
        public virtual CFxDocument GetFxDocument(ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDB) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetFxDocument(swigCPtr, ODA.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDB));
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Only the reactor's pointer is passed; this wrapper keeps no managed reference to
        /// pReactor.
        /// </summary>
        public virtual void AddReactor(CFxDocumentManagerReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_AddReactor(swigCPtr, CFxDocumentManagerReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        public virtual void RemoveReactor(CFxDocumentManagerReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_RemoveReactor(swigCPtr, CFxDocumentManagerReactor.getCPtr(pReactor));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Same ownership split as CFxDocumentIterator.cast: inside a transaction, an owning copy
        /// goes to the transaction and a non-owning one is returned; otherwise the returned
        /// iterator owns the native object.
        /// </summary>
        public virtual CFxDocumentIterator CreateDocumentIterator() {

        // in managed world, ref counting is done by .NET tracing GC - AddReference() and ReleaseReference() are no-op
        // keep objects alive by referenceing them into root object, otherwise .NET GC will destroy them
                ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        
        // smart pointers are retrieved as raw pointer and we must upcast them
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_CreateDocumentIterator(swigCPtr);
        CFxDocumentIterator ret = null;
        if(tr != null)
        {
                  tr.AddObject((CFxDocumentIterator)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDocumentIterator), cPtr, true));
                  ret = (CFxDocumentIterator)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDocumentIterator), cPtr, false);
         }
        else
        {
                  ret = (CFxDocumentIterator)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(CFxDocumentIterator), cPtr, true);  // overhead, but .NET needs to track objects in transaction started in managed world only
        }
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// The push methods and PopResourceHandle are separate native calls, and nothing on the
        /// managed side pairs them.
        /// </summary>
        public virtual void PushResourceHandle(SWIGTYPE_p_HINSTANCE hNewResourceHandle) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_PushResourceHandle(swigCPtr, SWIGTYPE_p_HINSTANCE.getCPtr(hNewResourceHandle));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        public virtual void PushCadResourceHandle() {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_PushCadResourceHandle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        public virtual void PopResourceHandle() {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_PopResourceHandle(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Static, so it needs no manager instance; the three strings go by pointer, which lets the
        /// native side read or write them.
        /// </summary>
        public static void GetDwlFileData(CFxString filePath, CFxString userName, CFxString machineName) {
    RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDwlFileData(CFxString.getCPtr(filePath), CFxString.getCPtr(userName), CFxString.getCPtr(machineName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Values are distinct bits, but NewDocument takes SWIGTYPE_p_uintptr_t, so these are not
        /// passed to it directly.
        /// </summary>
        public enum NewFlags {
            eNewDefault = 0x0000,
            eNewImperial = 0x0001
        }
        
        /// <summary>
        /// Bit values combine by OR: eOpenRecover | eOpenReadOnly gives 0x0001 | 0x0002 = 0x0003.
        /// </summary>
        public enum OpenFlags {
            eOpenDefault = 0x0000,
            eOpenRecover = 0x0001,
            eOpenReadOnly = 0x0002
        }
    }
}
