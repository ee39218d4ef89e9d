/*
 * Wraps a native document object for managed callers: GetImpObj turns the wrapper's unmanaged
 * handle into a CFxDocument pointer, and Create gets the wrapper for a native pointer from the
 * document collection. Most of the code is a set of custom events, each built from a private
 * delegate field, an add/remove accessor pair and an internal raise_ method that invokes that
 * delegate. Every add and remove logs the call when API logging is on and adjusts a per-document
 * subscription count in a static dictionary shared by all documents, so a document stays
 * referenced from that dictionary while it has subscribers. Both closing methods funnel into
 * CloseInternal, with a discard flag and an optional file name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Drawing.Drawing2D;

using Teigha.Runtime;
using Teigha;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;
using Teigha.DatabaseServices;
using Teigha.EditorInput;

namespace Teigha.ApplicationServices
{
  public sealed unsafe partial class Document : DisposableWrapper
  {
    #region Data members
    internal OdMgdCmdReactor*   m_EditorReactor = null;
    internal CFxDocLockReactor* m_DocLockReactor = null;

    internal ArrayList  m_CmdQueue = null;
    internal Hashtable m_userData;
    /// <summary>
    /// Static, so one map of subscription counts is shared by every Document instance. A document
    /// is a key only while its count is above zero, and being a key keeps the wrapper reachable
    /// from a static root for as long as any handler is attached.
    /// </summary>
    internal static Dictionary<Document, int> m_pEventDocs;
    /// <summary>
    /// In this code the flag changes only through SetLocked.
    /// </summary>
    internal bool       m_bLocked = false;
    internal bool       m_bDbReactorAttached = false;
    internal bool       m_bCleaned = false;
    internal Editor     m_editor = null;

    const string DocumentSource = "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\Document.cpp";
    const string DocumentHeader = "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\Document.h";
    #endregion // Data members

    /// <summary>
    /// The APILogger is built only when API logging is enabled, and it is constructed just for its
    /// side effect; the instance is thrown away. Callers still allocate the params array of
    /// arguments even when logging is off, because that array is built before this method runs.
    /// </summary>
    static void LogApiCall(Logging.APILogger.APIType apiType, Logging.APILogger.LogType logType,
      string source, int line, string function, params object[] args)
    {
      if (ModuleFunctions.IsApiLoggingEnabled(false, false))
        new Logging.APILogger(apiType, logType, source, line, function, new Logging.LogData(args));
    }

    #region Properties
    /// <summary>
    /// Converts the UnmanagedObject handle to a raw CFxDocument pointer. KeepAlive keeps this
    /// wrapper reachable until the handle has been read, so finalization can't run in the middle of
    /// the conversion. Nothing protects the wrapper after the pointer is returned, so a caller that
    /// keeps using the pointer needs its own KeepAlive afterwards, as GraphicsManager does.
    /// </summary>
    internal CFxDocument* GetImpObj()
    {
      IntPtr handle = UnmanagedObject;
      void* ptr = handle.ToPointer();
      // GC.KeepAlive() guarantees that there will be no recollecting of 
      // managed object until this call. 
      // Deconstructor calls only when no usage of object pointers (managed or
      // unmanaged)
      GC.KeepAlive(this);
      return (CFxDocument*)ptr;
    }

    /// <summary>
    /// Does not construct a Document itself. The result for pDoc is whatever GetDocumentWrapper on
    /// the collection singleton returns.
    /// </summary>
    internal static Document Create(CFxDocument *pDoc)
    {
      return DocumentCollection.Get().GetDocumentWrapper(pDoc);
    }

    #region Event handlers
    #region Event Fields
    /// <summary>
    /// Backing delegates for the custom events below. Each one is null until its first handler is
    /// added and becomes null again when its last handler is removed, and that null is what every
    /// raise_ method tests before invoking.
    /// </summary>
    Teigha.ApplicationServices.DocumentBeginCloseEventHandler 
      m_pBeginDocumentClose = null;
    Teigha.ApplicationServices.DrawingOpenEventHandler 
      m_pBeginDwgOpen = null;
    Teigha.ApplicationServices.DrawingOpenEventHandler 
      m_pEndDwgOpen = null;
    System.EventHandler                    m_pCloseAborted = null;
    System.EventHandler                    m_pCloseWillStart = null;
    Teigha.EditorInput.CommandEventHandler m_pCommandCancelled = null;
    Teigha.EditorInput.CommandEventHandler m_pCommandEnded = null;
    Teigha.EditorInput.CommandEventHandler m_pCommandFailed = null;
    Teigha.EditorInput.CommandEventHandler m_pCommandWillStart = null;
    System.EventHandler                    m_pImpliedSelectionChanged = null;
    System.EventHandler                    m_pLispCancelled = null;
    System.EventHandler                    m_pLispEnded = null;
    Teigha.EditorInput.LispWillStartEventHandler m_pLispWillStart = null;
    Teigha.EditorInput.UnknownCommandEventHandler m_pUnknownCommand = null;
    LayoutSwitchedEventHandler   m_pLayoutSwitched = null;
    LayoutSwitchingEventHandler  m_pLayoutSwitching = null;
    System.EventHandler                    m_pViewChanged = null;
    #endregion

    #region Database events
    /// <summary>
    /// Every event in this class follows the same pattern. Add logs the call, raises this
    /// document's count in m_pEventDocs, and then combines the delegate. Remove logs the call,
    /// detaches the delegate, and then drops one from the count.
    /// </summary>
    public event DocumentBeginCloseEventHandler BeginDocumentClose
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 823,
          "Teigha::ApplicationServices::Document::BeginDocumentClose::add", value);
        // The count goes up before the handler is stored, so the document is already registered in
        // the static map by the time the handler can be invoked.
        AddEventReference(this);
        m_pBeginDocumentClose += value;
        // Keeps the wrapper alive until the subscription has been fully recorded.
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 823,
          "Teigha::ApplicationServices::Document::BeginDocumentClose::remove", value);
        // Detaching first means the handler is gone before the count can reach zero and the
        // document leaves the static map.
        m_pBeginDocumentClose -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// Handlers run synchronously, in the order they were added. With no subscribers the field is
    /// null and the call does nothing. If a handler throws, the exception propagates to the caller
    /// and the handlers after it in the list don't run.
    /// </summary>
    internal void raise_BeginDocumentClose(object sender, DocumentBeginCloseEventArgs e)
    {
      if (m_pBeginDocumentClose != null)
        m_pBeginDocumentClose(sender, e);
    }

    public event DrawingOpenEventHandler BeginDwgOpen
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 825,
          "Teigha::ApplicationServices::Document::BeginDwgOpen::add", value);
        AddEventReference(this);
        m_pBeginDwgOpen += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 825,
          "Teigha::ApplicationServices::Document::BeginDwgOpen::remove", value);
        m_pBeginDwgOpen -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// Uses the same test-then-invoke as raise_BeginDocumentClose, and sender and e are passed
    /// through unchanged. BeginDwgOpen and EndDwgOpen share the DrawingOpenEventHandler type but
    /// keep separate backing fields.
    /// </summary>
    internal void raise_BeginDwgOpen(object sender, DrawingOpenEventArgs e)
    {
      if (m_pBeginDwgOpen != null)
        m_pBeginDwgOpen(sender, e);
    }

    public event DrawingOpenEventHandler EndDwgOpen
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 827,
          "Teigha::ApplicationServices::Document::EndDwgOpen::add", value);
        AddEventReference(this);
        m_pEndDwgOpen += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 827,
          "Teigha::ApplicationServices::Document::EndDwgOpen::remove", value);
        m_pEndDwgOpen -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_EndDwgOpen(object sender, DrawingOpenEventArgs e)
    {
      if (m_pEndDwgOpen != null)
        m_pEndDwgOpen(sender, e);
    }
    #endregion

    #region Document events
    public event System.EventHandler CloseAborted
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 829,
          "Teigha::ApplicationServices::Document::CloseAborted::add", value);
        AddEventReference(this);
        m_pCloseAborted += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 829,
          "Teigha::ApplicationServices::Document::CloseAborted::remove", value);
        m_pCloseAborted -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// Uses plain EventArgs. It does nothing when no handler is attached.
    /// </summary>
    internal void raise_CloseAborted(object sender, EventArgs e)
    {
      if (m_pCloseAborted != null)
        m_pCloseAborted(sender, e);
    }

    public event System.EventHandler CloseWillStart
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 831,
          "Teigha::ApplicationServices::Document::CloseWillStart::add", value);
        AddEventReference(this);
        m_pCloseWillStart += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 831,
          "Teigha::ApplicationServices::Document::CloseWillStart::remove", value);
        m_pCloseWillStart -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_CloseWillStart(object sender, EventArgs e)
    {
      if (m_pCloseWillStart != null)
        m_pCloseWillStart(sender, e);
    }

    #region Editor.
    /// <summary>
    /// The editor-related events below use the same add/remove counting as the database events.
    /// Subscribing to several of them adds one count per handler to this document.
    /// </summary>
    public event CommandEventHandler CommandCancelled
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 833,
          "Teigha::ApplicationServices::Document::CommandCancelled::add", value);
        AddEventReference(this);
        m_pCommandCancelled += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 833,
          "Teigha::ApplicationServices::Document::CommandCancelled::remove", value);
        m_pCommandCancelled -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// The same CommandEventArgs instance reaches every subscriber, so any change one handler makes
    /// to it is visible to the handlers after it.
    /// </summary>
    internal void raise_CommandCancelled(object sender, CommandEventArgs e)
    {
      if (m_pCommandCancelled != null)
        m_pCommandCancelled(sender, e);
    }

    public event CommandEventHandler CommandEnded
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 835,
          "Teigha::ApplicationServices::Document::CommandEnded::add", value);
        AddEventReference(this);
        m_pCommandEnded += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 835,
          "Teigha::ApplicationServices::Document::CommandEnded::remove", value);
        m_pCommandEnded -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_CommandEnded(object sender, CommandEventArgs e)
    {
      if (m_pCommandEnded != null)
        m_pCommandEnded(sender, e);
    }

    public event CommandEventHandler CommandFailed
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 837,
          "Teigha::ApplicationServices::Document::CommandFailed::add", value);
        AddEventReference(this);
        m_pCommandFailed += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 837,
          "Teigha::ApplicationServices::Document::CommandFailed::remove", value);
        m_pCommandFailed -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_CommandFailed(object sender, CommandEventArgs e)
    {
      if (m_pCommandFailed != null)
        m_pCommandFailed(sender, e);
    }

    public event CommandEventHandler CommandWillStart
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 839,
          "Teigha::ApplicationServices::Document::CommandWillStart::add", value);
        AddEventReference(this);
        m_pCommandWillStart += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 839,
          "Teigha::ApplicationServices::Document::CommandWillStart::remove", value);
        m_pCommandWillStart -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// Like the other command events, raising this one doesn't check whether the document is
    /// locked; it only tests for subscribers.
    /// </summary>
    internal void raise_CommandWillStart(object sender, CommandEventArgs e)
    {
      if (m_pCommandWillStart != null)
        m_pCommandWillStart(sender, e);
    }

    public event System.EventHandler ImpliedSelectionChanged
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 841,
          "Teigha::ApplicationServices::Document::ImpliedSelectionChanged::add", value);
        AddEventReference(this);
        m_pImpliedSelectionChanged += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 841,
          "Teigha::ApplicationServices::Document::ImpliedSelectionChanged::remove", value);
        m_pImpliedSelectionChanged -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_ImpliedSelectionChanged(object sender, EventArgs e)
    {
      if (m_pImpliedSelectionChanged != null)
        m_pImpliedSelectionChanged(sender, e);
    }

    public event System.EventHandler LispCancelled
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 843,
          "Teigha::ApplicationServices::Document::LispCancelled::add", value);
        AddEventReference(this);
        m_pLispCancelled += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 843,
          "Teigha::ApplicationServices::Document::LispCancelled::remove", value);
        m_pLispCancelled -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_LispCancelled(object sender, EventArgs e)
    {
      if (m_pLispCancelled != null)
        m_pLispCancelled(sender, e);
    }

    public event System.EventHandler LispEnded
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 845,
          "Teigha::ApplicationServices::Document::LispEnded::add", value);
        AddEventReference(this);
        m_pLispEnded += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 845,
          "Teigha::ApplicationServices::Document::LispEnded::remove", value);
        m_pLispEnded -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_LispEnded(object sender, EventArgs e)
    {
      if (m_pLispEnded != null)
        m_pLispEnded(sender, e);
    }

    public event LispWillStartEventHandler LispWillStart
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 847,
          "Teigha::ApplicationServices::Document::LispWillStart::add", value);
        AddEventReference(this);
        m_pLispWillStart += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 847,
          "Teigha::ApplicationServices::Document::LispWillStart::remove", value);
        m_pLispWillStart -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// Every LispWillStart handler receives the same args object.
    /// </summary>
    internal void raise_LispWillStart(object sender, LispWillStartEventArgs e)
    {
      if (m_pLispWillStart != null)
        m_pLispWillStart(sender, e);
    }

    public event UnknownCommandEventHandler UnknownCommand
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 849,
          "Teigha::ApplicationServices::Document::UnknownCommand::add", value);
        AddEventReference(this);
        m_pUnknownCommand += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 849,
          "Teigha::ApplicationServices::Document::UnknownCommand::remove", value);
        m_pUnknownCommand -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// If no handler is attached, the UnknownCommandEventArgs is simply dropped.
    /// </summary>
    internal void raise_UnknownCommand(object sender, UnknownCommandEventArgs e)
    {
      if (m_pUnknownCommand != null)
        m_pUnknownCommand(sender, e);
    }

    /// <summary>
    /// LayoutSwitching and LayoutSwitched keep separate fields, so handlers for the switching and
    /// switched notifications are added and removed independently.
    /// </summary>
    public event LayoutSwitchingEventHandler LayoutSwitching
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 851,
          "Teigha::ApplicationServices::Document::LayoutSwitching::add", value);
        AddEventReference(this);
        m_pLayoutSwitching += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 851,
          "Teigha::ApplicationServices::Document::LayoutSwitching::remove", value);
        m_pLayoutSwitching -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_LayoutSwitching(object sender, LayoutSwitchingEventArgs e)
    {
      if (m_pLayoutSwitching != null)
        m_pLayoutSwitching(sender, e);
    }

    public event LayoutSwitchedEventHandler LayoutSwitched
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 853,
          "Teigha::ApplicationServices::Document::LayoutSwitched::add", value);
        AddEventReference(this);
        m_pLayoutSwitched += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 853,
          "Teigha::ApplicationServices::Document::LayoutSwitched::remove", value);
        m_pLayoutSwitched -= value;
        RemoveEventReference(this);
      }
    }

    internal void raise_LayoutSwitched(object sender, LayoutSwitchedEventArgs e)
    {
      if (m_pLayoutSwitched != null)
        m_pLayoutSwitched(sender, e);
    }

    public event System.EventHandler ViewChanged
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 855,
          "Teigha::ApplicationServices::Document::ViewChanged::add", value);
        AddEventReference(this);
        m_pViewChanged += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 855,
          "Teigha::ApplicationServices::Document::ViewChanged::remove", value);
        m_pViewChanged -= value;
        RemoveEventReference(this);
      }
    }

    /// <summary>
    /// The last of the document-level events. It has the same null test as the others.
    /// </summary>
    internal void raise_ViewChanged(object sender, EventArgs e)
    {
      if (m_pViewChanged != null)
        m_pViewChanged(sender, e);
    }
    #endregion
    #endregion

    /// <summary>
    /// One declaration creates both backing fields, and both start out null.
    /// </summary>
    ModelessOperationEventHandler
      m_pModelessOperationWillStart = null,
      m_pModelessOperationEnded = null;
    /// <summary>
    /// The counting works as for the other events. A handler attached here and another on
    /// ModelessOperationEnded give this document a count of 2 in m_pEventDocs.
    /// </summary>
    public event ModelessOperationEventHandler ModelessOperationWillStart
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 857,
          "Teigha::ApplicationServices::Document::ModelessOperationWillStart::add", value);
        AddEventReference(this);
        m_pModelessOperationWillStart += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 857,
          "Teigha::ApplicationServices::Document::ModelessOperationWillStart::remove", value);
        m_pModelessOperationWillStart -= value;
        RemoveEventReference(this);
      }
    }
    /// <summary>
    /// Raises only the will-start delegate. The ended delegate is raised separately by
    /// raise_ModelessOperationEnded.
    /// </summary>
    internal void raise_ModelessOperationWillStart(object sender, ModelessOperationEventArgs e)
    {
      if (m_pModelessOperationWillStart != null)
        m_pModelessOperationWillStart(sender, e);
    }
    public event ModelessOperationEventHandler ModelessOperationEnded
    {
      add
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 859,
          "Teigha::ApplicationServices::Document::ModelessOperationEnded::add", value);
        AddEventReference(this);
        m_pModelessOperationEnded += value;
        GC.KeepAlive(this);
      }
      remove
      {
        LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, DocumentSource, 859,
          "Teigha::ApplicationServices::Document::ModelessOperationEnded::remove", value);
        m_pModelessOperationEnded -= value;
        RemoveEventReference(this);
      }
    }
    /// <summary>
    /// Does nothing when the ended event has no subscribers.
    /// </summary>
    internal void raise_ModelessOperationEnded(object sender, ModelessOperationEventArgs e)
    {
      if (m_pModelessOperationEnded != null)
        m_pModelessOperationEnded(sender, e);
    }
    #endregion // Event handlers
    #endregion // Properties

    #region Methods
    /// <summary>
    /// Always throws. It throws a plain System.Exception whose message is "eLockViolation", so a
    /// caller can recognise this case only by the message text, not by an exception type.
    /// </summary>
    internal void LockViolationException()
    {
      throw new System.Exception("eLockViolation");
    }

    /// <summary>
    /// Creates the shared map, with a MyCompare comparer, the first time any document gets a
    /// subscription. Example: the first handler added to a document inserts it with 0, and the
    /// increment makes that 1. Adding two more handlers, on any events, brings the count to 3.
    /// </summary>
    protected static void AddEventReference(Document pDoc)
    {
      LogApiCall(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, DocumentSource, 412,
        "Teigha::ApplicationServices::Document::AddEventReference", pDoc);
      if (m_pEventDocs == null)
        m_pEventDocs = new Dictionary<Document, int>(new MyCompare());
      if (!m_pEventDocs.ContainsKey(pDoc))
        m_pEventDocs.Add(pDoc, 0);
      // Reads the count, pre-increments it and writes it back. The key is guaranteed to exist here
      // because of the insertion just above.
      int val = m_pEventDocs[pDoc];
      m_pEventDocs[pDoc] = ++val;
    }

    /// <summary>
    /// Lowers the document's count by one, and when it reaches zero the entry is removed, which
    /// drops the static reference to the wrapper. Example: a document with 2 handlers goes to 1 and
    /// then to 0 on the second removal, and at that point it leaves the map. A document that isn't
    /// in the map is left unchanged.
    /// </summary>
    protected static void RemoveEventReference(Document pDoc)
    {
      LogApiCall(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, DocumentSource, 425,
        "Teigha::ApplicationServices::Document::RemoveEventReference", pDoc);
      // Covers a removal that runs before any add. The map is created empty, the ContainsKey test
      // below fails, and nothing else happens.
      if (m_pEventDocs == null)
        m_pEventDocs = new Dictionary<Document, int>();
      if (m_pEventDocs.ContainsKey(pDoc))
      {
        int val = m_pEventDocs[pDoc];
        m_pEventDocs[pDoc] = --val;
        // The test reads the value just stored, so the key is removed exactly when the decrement
        // lands on zero.
        if (m_pEventDocs[pDoc] == 0)
          m_pEventDocs.Remove(pDoc);
      }
    }

    /// <summary>
    /// Logs the call and then attaches the database reactor through AddDatabaseReactor. Nothing
    /// else happens here.
    /// </summary>
    internal void OnAttachDatabase()
    {
      LogApiCall(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, DocumentSource, 340,
        "Teigha::ApplicationServices::Document::OnAttachDatabase");
      AddDatabaseReactor();
    }

    /// <summary>
    /// Only records the flag in m_bLocked; no native call is made in this method.
    /// </summary>
    internal void SetLocked(bool bLocked)
    {
      LogApiCall(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, DocumentHeader, 56,
        "Teigha::ApplicationServices::Document::SetLocked", bLocked);
      m_bLocked = bLocked; 
    }

    public void UpgradeDocOpen()
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, DocumentSource, 710,
        "Teigha::ApplicationServices::Document::UpgradeDocOpen");
      GC.KeepAlive(this);
    }

    public void DowngradeDocOpen(bool bPromptForSave)
    {
      LogApiCall(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, DocumentSource, 714,
        "Teigha::ApplicationServices::Document::DowngradeDocOpen", bPromptForSave);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Closes the document and All reactors are called 
      /// (close without saving and close)
    /// </summary>
    internal void CloseAndDiscard()
    {
      // Passes true with no file name, so CloseInternal takes the path that doesn't save.
      LogApiCall(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, DocumentSource, 535,
        "Teigha::ApplicationServices::Document::CloseAndDiscard");
      CloseInternal(true, null);
    }

    /// <summary>
    /// Closes the document and All reactors are called 
      /// (save and close)
    /// </summary>
    internal void CloseAndSave(string fileName)
    {
      // Passes false together with fileName, so CloseInternal takes the saving path. fileName goes
      // through unchanged, including when it is null.
      LogApiCall(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, DocumentSource, 541,
        "Teigha::ApplicationServices::Document::CloseAndSave", fileName);
      CloseInternal(false, fileName);
    }

    /// <summary>
    /// Each get builds a new Manager around the native document pointer, so two reads return two
    /// distinct wrapper objects. KeepAlive is called after construction so this Document can't be
    /// finalized while its pointer is being handed to the Manager.
    /// </summary>
    public Teigha.GraphicsSystem.Manager GraphicsManager
    {
      get
      {
        Teigha.GraphicsSystem.Manager m = new Teigha.GraphicsSystem.Manager((IntPtr)GetImpObj(), true);
        GC.KeepAlive(this);
        return m;
      }
    }
    #endregion // Methods
  }
}
