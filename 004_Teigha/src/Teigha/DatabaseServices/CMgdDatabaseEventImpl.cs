using System;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  // The managed side of a native database's reactor: the handlers of each event of one database,
  // and the static events that concern every database.
  internal sealed unsafe class CMgdDatabaseEventImpl
  {
    internal static EventHandler m_pDatabaseConstructedEvent;
    internal static EventHandler m_pXrefAttachAbortedEvent;

    static readonly Dictionary<IntPtr, CMgdDatabaseEventImpl> s_impls = new Dictionary<IntPtr, CMgdDatabaseEventImpl>();
    readonly Dictionary<string, Delegate> m_handlers = new Dictionary<string, Delegate>();

    internal static CMgdDatabaseEventImpl GetOrCreateEventImpl(OdDbDatabase* database)
    {
      if (database == null)
        return null;
      lock (s_impls)
      {
        if (!s_impls.TryGetValue((IntPtr)database, out var impl))
          s_impls[(IntPtr)database] = impl = new CMgdDatabaseEventImpl();
        return impl;
      }
    }

    internal static CMgdDatabaseEventImpl Find(OdDbDatabase* database)
    {
      lock (s_impls)
        return s_impls.TryGetValue((IntPtr)database, out var impl) ? impl : null;
    }

    internal static void Forget(OdDbDatabase* database)
    {
      lock (s_impls)
        s_impls.Remove((IntPtr)database);
    }

    // Calls the handlers of one event, in the order they were added.
    internal void Raise(string eventName, object sender, EventArgs e)
    {
      Delegate handlers;
      lock (m_handlers)
        m_handlers.TryGetValue(eventName, out handlers);
      handlers?.DynamicInvoke(sender, e);
    }

    void Add(string eventName, Delegate handler)
    {
      lock (m_handlers)
        m_handlers[eventName] = Delegate.Combine(m_handlers.TryGetValue(eventName, out var d) ? d : null, handler);
    }

    void Remove(string eventName, Delegate handler)
    {
      lock (m_handlers)
        if (m_handlers.TryGetValue(eventName, out var d))
          m_handlers[eventName] = Delegate.Remove(d, handler);
    }

    public void add_AbortDxfIn(EventHandler value) => Add("AbortDxfIn", value);
    public void remove_AbortDxfIn(EventHandler value) => Remove("AbortDxfIn", value);
    public void add_AbortDxfOut(EventHandler value) => Add("AbortDxfOut", value);
    public void remove_AbortDxfOut(EventHandler value) => Remove("AbortDxfOut", value);
    public void add_AbortSave(EventHandler value) => Add("AbortSave", value);
    public void remove_AbortSave(EventHandler value) => Remove("AbortSave", value);
    public void add_BeginDeepClone(IdMappingEventHandler value) => Add("BeginDeepClone", value);
    public void remove_BeginDeepClone(IdMappingEventHandler value) => Remove("BeginDeepClone", value);
    public void add_BeginDeepCloneTranslation(IdMappingEventHandler value) => Add("BeginDeepCloneTranslation", value);
    public void remove_BeginDeepCloneTranslation(IdMappingEventHandler value) => Remove("BeginDeepCloneTranslation", value);
    public void add_BeginDxfIn(EventHandler value) => Add("BeginDxfIn", value);
    public void remove_BeginDxfIn(EventHandler value) => Remove("BeginDxfIn", value);
    public void add_BeginDxfOut(EventHandler value) => Add("BeginDxfOut", value);
    public void remove_BeginDxfOut(EventHandler value) => Remove("BeginDxfOut", value);
    public void add_BeginInsert(BeginInsertEventHandler value) => Add("BeginInsert", value);
    public void remove_BeginInsert(BeginInsertEventHandler value) => Remove("BeginInsert", value);
    public void add_BeginSave(DatabaseIOEventHandler value) => Add("BeginSave", value);
    public void remove_BeginSave(DatabaseIOEventHandler value) => Remove("BeginSave", value);
    public void add_BeginWblockBlock(BeginWblockBlockEventHandler value) => Add("BeginWblockBlock", value);
    public void remove_BeginWblockBlock(BeginWblockBlockEventHandler value) => Remove("BeginWblockBlock", value);
    public void add_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value) => Add("BeginWblockEntireDatabase", value);
    public void remove_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value) => Remove("BeginWblockEntireDatabase", value);
    public void add_BeginWblockObjects(BeginWblockObjectsEventHandler value) => Add("BeginWblockObjects", value);
    public void remove_BeginWblockObjects(BeginWblockObjectsEventHandler value) => Remove("BeginWblockObjects", value);
    public void add_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value) => Add("BeginWblockSelectedObjects", value);
    public void remove_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value) => Remove("BeginWblockSelectedObjects", value);
    public void add_DatabaseToBeDestroyed(EventHandler value) => Add("DatabaseToBeDestroyed", value);
    public void remove_DatabaseToBeDestroyed(EventHandler value) => Remove("DatabaseToBeDestroyed", value);
    public void add_DeepCloneAborted(EventHandler value) => Add("DeepCloneAborted", value);
    public void remove_DeepCloneAborted(EventHandler value) => Remove("DeepCloneAborted", value);
    public void add_DeepCloneEnded(EventHandler value) => Add("DeepCloneEnded", value);
    public void remove_DeepCloneEnded(EventHandler value) => Remove("DeepCloneEnded", value);
    public void add_Disposed(EventHandler value) => Add("Disposed", value);
    public void remove_Disposed(EventHandler value) => Remove("Disposed", value);
    public void add_DwgFileOpened(DatabaseIOEventHandler value) => Add("DwgFileOpened", value);
    public void remove_DwgFileOpened(DatabaseIOEventHandler value) => Remove("DwgFileOpened", value);
    public void add_DxfInComplete(EventHandler value) => Add("DxfInComplete", value);
    public void remove_DxfInComplete(EventHandler value) => Remove("DxfInComplete", value);
    public void add_DxfOutComplete(EventHandler value) => Add("DxfOutComplete", value);
    public void remove_DxfOutComplete(EventHandler value) => Remove("DxfOutComplete", value);
    public void add_InitialDwgFileOpenComplete(EventHandler value) => Add("InitialDwgFileOpenComplete", value);
    public void remove_InitialDwgFileOpenComplete(EventHandler value) => Remove("InitialDwgFileOpenComplete", value);
    public void add_InsertAborted(EventHandler value) => Add("InsertAborted", value);
    public void remove_InsertAborted(EventHandler value) => Remove("InsertAborted", value);
    public void add_InsertEnded(EventHandler value) => Add("InsertEnded", value);
    public void remove_InsertEnded(EventHandler value) => Remove("InsertEnded", value);
    public void add_InsertMappingAvailable(IdMappingEventHandler value) => Add("InsertMappingAvailable", value);
    public void remove_InsertMappingAvailable(IdMappingEventHandler value) => Remove("InsertMappingAvailable", value);
    public void add_ObjectAppended(ObjectEventHandler value) => Add("ObjectAppended", value);
    public void remove_ObjectAppended(ObjectEventHandler value) => Remove("ObjectAppended", value);
    public void add_ObjectErased(ObjectErasedEventHandler value) => Add("ObjectErased", value);
    public void remove_ObjectErased(ObjectErasedEventHandler value) => Remove("ObjectErased", value);
    public void add_ObjectModified(ObjectEventHandler value) => Add("ObjectModified", value);
    public void remove_ObjectModified(ObjectEventHandler value) => Remove("ObjectModified", value);
    public void add_ObjectOpenedForModify(ObjectEventHandler value) => Add("ObjectOpenedForModify", value);
    public void remove_ObjectOpenedForModify(ObjectEventHandler value) => Remove("ObjectOpenedForModify", value);
    public void add_ObjectReappended(ObjectEventHandler value) => Add("ObjectReappended", value);
    public void remove_ObjectReappended(ObjectEventHandler value) => Remove("ObjectReappended", value);
    public void add_ObjectUnappended(ObjectEventHandler value) => Add("ObjectUnappended", value);
    public void remove_ObjectUnappended(ObjectEventHandler value) => Remove("ObjectUnappended", value);
    public void add_PartialOpenNotice(EventHandler value) => Add("PartialOpenNotice", value);
    public void remove_PartialOpenNotice(EventHandler value) => Remove("PartialOpenNotice", value);
    public void add_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value) => Add("ProxyResurrectionCompleted", value);
    public void remove_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value) => Remove("ProxyResurrectionCompleted", value);
    public void add_SaveComplete(DatabaseIOEventHandler value) => Add("SaveComplete", value);
    public void remove_SaveComplete(DatabaseIOEventHandler value) => Remove("SaveComplete", value);
    public void add_SystemVariableChanged(SystemVariableChangedEventHandler value) => Add("SystemVariableChanged", value);
    public void remove_SystemVariableChanged(SystemVariableChangedEventHandler value) => Remove("SystemVariableChanged", value);
    public void add_SystemVariableWillChange(SystemVariableChangingEventHandler value) => Add("SystemVariableWillChange", value);
    public void remove_SystemVariableWillChange(SystemVariableChangingEventHandler value) => Remove("SystemVariableWillChange", value);
    public void add_WblockAborted(EventHandler value) => Add("WblockAborted", value);
    public void remove_WblockAborted(EventHandler value) => Remove("WblockAborted", value);
    public void add_WblockEnded(EventHandler value) => Add("WblockEnded", value);
    public void remove_WblockEnded(EventHandler value) => Remove("WblockEnded", value);
    public void add_WblockMappingAvailable(IdMappingEventHandler value) => Add("WblockMappingAvailable", value);
    public void remove_WblockMappingAvailable(IdMappingEventHandler value) => Remove("WblockMappingAvailable", value);
    public void add_WblockNotice(WblockNoticeEventHandler value) => Add("WblockNotice", value);
    public void remove_WblockNotice(WblockNoticeEventHandler value) => Remove("WblockNotice", value);
    public void add_XrefAttachEnded(EventHandler value) => Add("XrefAttachEnded", value);
    public void remove_XrefAttachEnded(EventHandler value) => Remove("XrefAttachEnded", value);
    public void add_XrefBeginAttached(XrefBeginOperationEventHandler value) => Add("XrefBeginAttached", value);
    public void remove_XrefBeginAttached(XrefBeginOperationEventHandler value) => Remove("XrefBeginAttached", value);
    public void add_XrefBeginOtherAttached(XrefBeginOperationEventHandler value) => Add("XrefBeginOtherAttached", value);
    public void remove_XrefBeginOtherAttached(XrefBeginOperationEventHandler value) => Remove("XrefBeginOtherAttached", value);
    public void add_XrefBeginRestore(XrefBeginOperationEventHandler value) => Add("XrefBeginRestore", value);
    public void remove_XrefBeginRestore(XrefBeginOperationEventHandler value) => Remove("XrefBeginRestore", value);
    public void add_XrefComandeered(XrefComandeeredEventHandler value) => Add("XrefComandeered", value);
    public void remove_XrefComandeered(XrefComandeeredEventHandler value) => Remove("XrefComandeered", value);
    public void add_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value) => Add("XrefPreXrefLockFile", value);
    public void remove_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value) => Remove("XrefPreXrefLockFile", value);
    public void add_XrefRedirected(XrefRedirectedEventHandler value) => Add("XrefRedirected", value);
    public void remove_XrefRedirected(XrefRedirectedEventHandler value) => Remove("XrefRedirected", value);
    public void add_XrefRestoreAborted(EventHandler value) => Add("XrefRestoreAborted", value);
    public void remove_XrefRestoreAborted(EventHandler value) => Remove("XrefRestoreAborted", value);
    public void add_XrefRestoreEnded(EventHandler value) => Add("XrefRestoreEnded", value);
    public void remove_XrefRestoreEnded(EventHandler value) => Remove("XrefRestoreEnded", value);
    public void add_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value) => Add("XrefSubCommandAborted", value);
    public void remove_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value) => Remove("XrefSubCommandAborted", value);
    public void add_XrefSubCommandStart(XrefSubCommandStartEventHandler value) => Add("XrefSubCommandStart", value);
    public void remove_XrefSubCommandStart(XrefSubCommandStartEventHandler value) => Remove("XrefSubCommandStart", value);
    public void add_XrefSubCommandEnd(XrefSubCommandEndEventHandler value) => Add("XrefSubCommandEnd", value);
    public void remove_XrefSubCommandEnd(XrefSubCommandEndEventHandler value) => Remove("XrefSubCommandEnd", value);
  }
}
