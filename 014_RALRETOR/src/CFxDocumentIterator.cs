/*
 * Wraps a native document iterator in a managed class. It keeps the native pointer in a HandleRef
 * and forwards Start, Done, Step, Document and Seek one-to-one through RALVENORGlobalsPINVOKE.
 * Instances come from cast, createObject or CFxDocumentManager.CreateDocumentIterator, and these
 * decide ownership by whether a MemoryTransaction is current. After each native call the wrapper
 * checks SWIGPendingException.Pending and rethrows what the native side recorded, so a native
 * failure becomes a managed exception only after the call has returned.
 */
namespace RALRETOR {
    using System;
    using System.Runtime.InteropServices;
    
    public class CFxDocumentIterator : ODA.Kernel.TD_RootIntegrated.OdRxObject {
        /// <summary>
        /// Native pointer of this iterator, paired with the wrapper so the wrapper stays reachable
        /// during a P/Invoke call; Dispose resets it to IntPtr.Zero, which makes later native calls
        /// receive a null pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        /// <summary>
        /// The base class gets the pointer after CFxDocumentIterator_SWIGUpcast converts it to the
        /// base-type pointer, and cMemoryOwn tells Dispose whether to delete the native object;
        /// this class keeps the unconverted pointer for its own calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
    public CFxDocumentIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxDocumentIterator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] 
    public static System.Runtime.InteropServices.HandleRef getCPtr(CFxDocumentIterator obj) {
      // A null wrapper maps to a zero handle, so passing null into a native call sends a null
      // pointer instead of throwing here.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }
    
        /// <summary>
        /// Runs under lock(this). The native delete happens only for a non-zero handle that this
        /// wrapper owns, and swigCMemOwn is cleared first so a repeated call cannot delete twice.
        /// The handle is zeroed for non-owning wrappers as well, and base.Dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                    swigCMemOwn = false;
                    RALVENORGlobalsPINVOKE.delete_CFxDocumentIterator(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

    /// <summary>
    /// When a transaction is current, two wrappers are built over the same native pointer: an
    /// owning one handed to tr.AddObject and a non-owning one returned. Disposing the returned
    /// wrapper then only clears its handle and leaves the delete to the wrapper held by the
    /// transaction. Without a transaction the returned wrapper owns the pointer itself.
    /// </summary>
    public static new CFxDocumentIterator cast(ODA.Kernel.TD_RootIntegrated.OdRxObject pObj) {

        // in managed world, ref counting is done by .NET tracing GC - AddReference() and ReleaseReference() are no-op
        // keep objects alive by referenceing them into root object, otherwise .NET GC will destroy them
                ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        
        // smart pointers are retrieved as raw pointer and we must upcast them
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentIterator_cast(ODA.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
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
    // The pending-exception check comes after the wrappers are built, so on a native failure the
    // owning wrapper is already added to the transaction before the throw.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Wraps the native class descriptor as a non-owning OdRxClass, so disposing the result
        /// never deletes the descriptor.
        /// </summary>
        public static new ODA.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentIterator_desc();
                ODA.Kernel.TD_RootIntegrated.OdRxClass ret = null;
          ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), cPtr, false);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Same as desc, but asks this instance for its class through its own pointer.
        /// </summary>
        public override ODA.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentIterator_isA(swigCPtr);
                ODA.Kernel.TD_RootIntegrated.OdRxClass ret = null;
          ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), cPtr, false);

    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// A null protocolClass is sent as a zero pointer. The result is wrapped as a plain
        /// non-owning OdRxObject, not as a concrete type.
        /// </summary>
        public override ODA.Kernel.TD_RootIntegrated.OdRxObject queryX(ODA.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentIterator_queryX(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    ODA.Kernel.TD_RootIntegrated.OdRxObject ret = ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxObject), cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Same ownership split as cast, with the pointer coming from the native factory instead of
        /// a conversion.
        /// </summary>
        public static CFxDocumentIterator createObject() {

        // in managed world, ref counting is done by .NET tracing GC - AddReference() and ReleaseReference() are no-op
        // keep objects alive by referenceing them into root object, otherwise .NET GC will destroy them
                ODA.Kernel.TD_RootIntegrated.MemoryTransaction tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        
        // smart pointers are retrieved as raw pointer and we must upcast them
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentIterator_createObject();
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

        public virtual bool Done() {
    bool ret = RALVENORGlobalsPINVOKE.CFxDocumentIterator_Done(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public virtual void Step() {
    RALVENORGlobalsPINVOKE.CFxDocumentIterator_Step(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// A zero pointer yields null. Otherwise the result is a non-owning CFxDocument, so
        /// disposing it leaves the native document alive.
        /// </summary>
        public virtual CFxDocument Document() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentIterator_Document(swigCPtr);
    CFxDocument ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// A null pDocument is passed as a zero pointer through CFxDocument.getCPtr.
        /// </summary>
        public virtual void Seek(CFxDocument pDocument) {
    RALVENORGlobalsPINVOKE.CFxDocumentIterator_Seek(swigCPtr, CFxDocument.getCPtr(pDocument));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        public virtual void Start() {
    RALVENORGlobalsPINVOKE.CFxDocumentIterator_Start(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Takes a raw pointer rather than a wrapper, so it can be called on a native object before
        /// any managed wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = RALVENORGlobalsPINVOKE.CFxDocumentIterator_getRealClassName(ptr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    }
}
