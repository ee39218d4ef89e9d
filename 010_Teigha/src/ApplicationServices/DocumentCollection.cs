/*
 * Keeps one managed Document wrapper per native document pointer and publishes the document
 * lifecycle and lock-mode events. GetDocumentWrapper looks up a pointer in a dictionary and builds
 * and caches a wrapper the first time that pointer is requested. RemoveDocumentWrapper drops the
 * entry, so a later lookup builds a fresh wrapper. Each public event keeps its own multicast
 * delegate field, which its add and remove accessors change and its matching internal raise_
 * method invokes synchronously. Public entry points log their arguments only when logging is
 * enabled, and most members end with GC.KeepAlive(this) so the instance stays reachable until the
 * call is done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;


namespace Teigha.ApplicationServices
{
    public sealed partial class DocumentCollection : MarshalByRefObject, ICollection
    {
        private static DocumentCollection m_MySelf = null;
        public unsafe CFxSaveFormats* m_sfmts;
        /// <summary>
        /// Static, so every DocumentCollection instance shares this one native pointer slot; it
        /// starts as a null pointer.
        /// </summary>
        internal static unsafe CFxDocument* m_pCreatedDoc = (CFxDocument*)null;
        internal bool m_bDocActiveEnable = false;
        /// <summary>
        /// Each handler field below holds the combined delegate for one event. Null means the event
        /// has no subscribers, and every raise_ method checks for null before invoking.
        /// </summary>
        DocumentActivationChangedEventHandler m_pDocumentActivationChanged = null;
        DocumentLockModeChangedEventHandler m_pDocumentLockModeChanged = null;
        DocumentLockModeChangeVetoedEventHandler m_pDocumentLockModeChangeVetoed = null;
        DocumentLockModeWillChangeEventHandler m_pDocumentLockModeWillChange = null;
        DocumentCollectionEventHandler m_pDocumentActivated = null;
        DocumentCollectionEventHandler m_pDocumentBecameCurrent = null;
        DocumentCollectionEventHandler m_pDocumentCreated = null;
        DocumentCollectionEventHandler m_pDocumentCreateStarted = null;
        DocumentCollectionEventHandler m_pDocumentCreationCanceled = null;
        DocumentCollectionEventHandler m_pDocumentToBeActivated = null;
        DocumentCollectionEventHandler m_pDocumentToBeDeactivated = null;
        DocumentCollectionEventHandler m_pDocumentToBeDestroyed = null;
        DocumentDestroyedEventHandler m_pDocumentDestroyed = null;

        /// <summary>
        /// Maps a native document address to its managed wrapper, so repeated lookups of the same
        /// pointer return the same Document instance. Nothing locks this map, in line with
        /// IsSynchronized returning false.
        /// </summary>
        Dictionary<IntPtr, Document> m_DocumentDictionary = new Dictionary<IntPtr, Document>();

        /// <summary>
        /// Writes each item from GetEnumerator into arr and advances index once per item: with
        /// index 2 and three documents, arr[2], arr[3] and arr[4] are filled. Array.SetValue throws
        /// if arr is too short or its element type can't hold the item, and any items already
        /// written stay in arr.
        /// </summary>
        void ICollection.CopyTo(Array arr, int index)
        {
            // Logging is checked first, so the argument record is built only when logging is
            // enabled.
            if (FxCore.Logging_Enabled(false, false))
            {
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentCollection.cpp", 750, "Teigha::ApplicationServices::DocumentCollection::CopyTo", new Logging.LogData(new object[] { arr, index }));
            }
            IEnumerator ie = GetEnumerator();
            try
            {
                while (ie.MoveNext())
                {
                    arr.SetValue(ie.Current, index++);
                }
            }
            finally
            {
                // The enumerator is disposed if it implements IDisposable, even when SetValue
                // throws, just as foreach would do.
                IDisposable d = ie as IDisposable;
                if (d != null)
                    d.Dispose();
            }
            // Keeps this collection from being collected before the copy finishes.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Typed overload: after its own logging it passes arr as an Array to the explicit
        /// ICollection.CopyTo, so indexing and exceptions are the same. That call logs the
        /// arguments a second time when logging is enabled.
        /// </summary>
        public void CopyTo(Document[] arr, int index)
        {
            if (FxCore.Logging_Enabled(false, false))
            {
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentCollection.cpp", 744, "Teigha::ApplicationServices::DocumentCollection::CopyTo", new Logging.LogData(new object[] { arr, index }));
            }
            ((ICollection)this).CopyTo((Array)arr, index);
        }

        /// <summary>
        /// Invokes cb with data at once on the calling thread and returns only after cb finishes.
        /// Nothing is queued, and any exception from cb propagates to the caller.
        /// </summary>
        public void BeginExecuteInCommandContext(Action<Object> cb, Object data)
        {
            if (FxCore.Logging_Enabled(false, false))
            {
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentCollection.cpp", 473, "Teigha::ApplicationServices::DocumentCollection::BeginExecuteInCommandContext", new Logging.LogData(new object[] { cb, data }));
            }
            cb(data);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Write-only. The setter logs the value, calls value.GetImpObj() and discards the result,
        /// and it assigns no field of the collection. A null value throws NullReferenceException at
        /// that call, after the logging.
        /// </summary>
        public unsafe Document CurrentDocument
        {
            set
            {
                if (FxCore.Logging_Enabled(false, false))
                {
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentCollection.cpp", 706, "Teigha::ApplicationServices::DocumentCollection::CurrentDocument::set", new Logging.LogData(new object[] { value }));
                }
                value.GetImpObj();
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Drops the cached wrapper for pDoc, and an unknown pointer is ignored. After this,
        /// GetDocumentWrapper builds a new Document for the same pointer, so the old wrapper is no
        /// longer what the cache returns.
        /// </summary>
        internal unsafe void RemoveDocumentWrapper(CFxDocument* pDoc)
        {
            Document doc = null;
            if (m_DocumentDictionary.TryGetValue((IntPtr)pDoc, out doc))
            {
                m_DocumentDictionary.Remove((IntPtr)pDoc);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the cached wrapper for pDoc or builds and caches a new one; a null pointer
        /// returns null and caches nothing. Example: the first call with pointer P creates a
        /// Document and stores it under P. A second call with P returns that same object until
        /// RemoveDocumentWrapper(P) runs.
        /// </summary>
        internal unsafe Document GetDocumentWrapper(CFxDocument* pDoc)
        {
            if (pDoc == null)
                return null;

            Document doc = null;
            if (m_DocumentDictionary.TryGetValue((IntPtr)pDoc, out doc))
            {
                GC.KeepAlive(this);
                return doc;
            }

            // This is reached only when TryGetValue found no entry, so in single-threaded use Add
            // never meets a duplicate key.
            doc = new Document(pDoc);
            m_DocumentDictionary.Add((IntPtr)pDoc, doc);
            GC.KeepAlive(this);
            return doc;
        }

        /// <summary>
        /// Add and remove replace the stored delegate with the result of Delegate.Combine or
        /// Delegate.Remove. Adding the same handler twice makes it run twice, and Remove takes off
        /// the last matching occurrence. Removing a handler that was never added leaves the list
        /// unchanged, and the read-and-replace is not locked.
        /// </summary>
        public event DocumentCollectionEventHandler DocumentActivated { 
            add
            {
                m_pDocumentActivated = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentActivated, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentActivated = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentActivated, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Invokes handlers in subscription order on the caller's thread. If one handler throws,
        /// later handlers don't run and the exception reaches the caller of
        /// raise_DocumentActivated. The other raise_ methods behave the same way.
        /// </summary>
        internal unsafe void raise_DocumentActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentActivated != null)
            {
                m_pDocumentActivated(sender, e);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses its own handler and argument types, unlike the events that share
        /// DocumentCollectionEventHandler; its accessors follow the DocumentActivated pattern.
        /// </summary>
        public event DocumentActivationChangedEventHandler DocumentActivationChanged
        {
            add
            {
                m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)(Delegate.Combine(m_pDocumentActivationChanged, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)(Delegate.Remove(m_pDocumentActivationChanged, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// sender and e are passed to the handlers unchanged; the collection doesn't put itself in
        /// as sender.
        /// </summary>
        internal unsafe void raise_DocumentActivationChanged(object sender, DocumentActivationChangedEventArgs e)
        {
            if (m_pDocumentActivationChanged != null)
            {
                m_pDocumentActivationChanged(sender, e);
            }
            GC.KeepAlive(this);
        }


        public event DocumentCollectionEventHandler DocumentBecameCurrent
        {
            add
            {
                m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentBecameCurrent, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentBecameCurrent, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentBecameCurrent(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentBecameCurrent != null)
            {
                m_pDocumentBecameCurrent(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentCollectionEventHandler DocumentCreated
        {
            add
            {
                m_pDocumentCreated = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentCreated, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentCreated = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentCreated, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreated != null)
            {
                m_pDocumentCreated(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentCollectionEventHandler DocumentCreateStarted
        {
            add
            {
                m_pDocumentCreateStarted = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentCreateStarted, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentCreateStarted = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentCreateStarted, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentCreateStarted(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreateStarted != null)
            {
                m_pDocumentCreateStarted(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentCollectionEventHandler DocumentCreationCanceled
        {
            add
            {
                m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentCreationCanceled, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentCreationCanceled, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentCreationCanceled(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentCreationCanceled != null)
            {
                m_pDocumentCreationCanceled(sender, e);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Handlers receive DocumentDestroyedEventArgs here rather than the
        /// DocumentCollectionEventArgs that DocumentToBeDestroyed passes.
        /// </summary>
        public event DocumentDestroyedEventHandler DocumentDestroyed
        {
            add
            {
                m_pDocumentDestroyed = (DocumentDestroyedEventHandler)(Delegate.Combine(m_pDocumentDestroyed, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentDestroyed = (DocumentDestroyedEventHandler)(Delegate.Remove(m_pDocumentDestroyed, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentDestroyed(object sender, DocumentDestroyedEventArgs e)
        {
            if (m_pDocumentDestroyed != null)
            {
                m_pDocumentDestroyed(sender, e);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each of the three lock-mode events has its own handler and argument types and its own
        /// delegate field, so subscribing to one doesn't subscribe to the others.
        /// </summary>
        public event DocumentLockModeChangedEventHandler DocumentLockModeChanged
        {
            add
            {
                m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)(Delegate.Combine(m_pDocumentLockModeChanged, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)(Delegate.Remove(m_pDocumentLockModeChanged, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentLockModeChanged(object sender, DocumentLockModeChangedEventArgs e)
        {
            if (m_pDocumentLockModeChanged != null)
            {
                m_pDocumentLockModeChanged(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentLockModeChangeVetoedEventHandler DocumentLockModeChangeVetoed
        {
            add
            {
                m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)(Delegate.Combine(m_pDocumentLockModeChangeVetoed, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)(Delegate.Remove(m_pDocumentLockModeChangeVetoed, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentLockModeChangeVetoed(object sender, DocumentLockModeChangeVetoedEventArgs e)
        {
            if (m_pDocumentLockModeChangeVetoed != null)
            {
                m_pDocumentLockModeChangeVetoed(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentLockModeWillChangeEventHandler DocumentLockModeWillChange
        {
            add
            {
                m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)(Delegate.Combine(m_pDocumentLockModeWillChange, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)(Delegate.Remove(m_pDocumentLockModeWillChange, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentLockModeWillChange(object sender, DocumentLockModeWillChangeEventArgs e)
        {
            if (m_pDocumentLockModeWillChange != null)
            {
                m_pDocumentLockModeWillChange(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentCollectionEventHandler DocumentToBeActivated
        {
            add
            {
                m_pDocumentToBeActivated = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentToBeActivated, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentToBeActivated = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentToBeActivated, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentToBeActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeActivated != null)
            {
                m_pDocumentToBeActivated(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentCollectionEventHandler DocumentToBeDeactivated
        {
            add
            {
                m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentToBeDeactivated, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentToBeDeactivated, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentToBeDeactivated(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeDeactivated != null)
            {
                m_pDocumentToBeDeactivated(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event DocumentCollectionEventHandler DocumentToBeDestroyed
        {
            add
            {
                m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)(Delegate.Combine(m_pDocumentToBeDestroyed, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)(Delegate.Remove(m_pDocumentToBeDestroyed, value));
                GC.KeepAlive(this);
            }
        }

        internal unsafe void raise_DocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
        {
            if (m_pDocumentToBeDestroyed != null)
            {
                m_pDocumentToBeDestroyed(sender, e);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns false because no member of this collection takes a lock, so callers who share it
        /// across threads must synchronize on their own.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null, so it can't serve as a lock object: lock(null) throws
        /// ArgumentNullException, and callers must choose their own lock.
        /// </summary>
        object ICollection.SyncRoot
        {
            get
            { 
                return null; 
            }
        }
    }
}
