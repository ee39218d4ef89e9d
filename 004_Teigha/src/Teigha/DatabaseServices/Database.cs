/*
 * Wraps a native drawing-database pointer in a managed Database and exposes it through thin
 * forwarding members. The internal constructor, reached through Create, registers a transaction
 * manager for the native database before the wrapper can be used. If that registration throws, the
 * constructor disposes the base wrapper. Native calls get the raw pointer from GetImpObj and then
 * call GC.KeepAlive, so the wrapper stays reachable until native code has finished with the
 * pointer. Instance events go through an event-forwarding object looked up from the native
 * pointer, while the two static events live in static delegate fields of CMgdDatabaseEventImpl and
 * so are shared by every database.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Runtime.InteropServices; using System.Collections.Specialized; using System.IO; using System.Security.Permissions;

using ErrorStatus = Teigha.Runtime.ErrorStatus; using Teigha.Runtime;

namespace Teigha.DatabaseServices {

[Wrapper("OdDbDatabase")] public sealed partial class Database : RXObject {

    /// <summary>
    /// The pointer and ownership flag go to the base wrapper first, because GetImpObj reads the
    /// handle the base stores. The transaction manager is registered only after that. The
    /// bConstructed flag records whether registration finished. If
    /// CreateTransactionManagerForDatabase throws, the finally block calls base.Dispose(true)
    /// before the exception leaves the constructor, so no caller ever receives a wrapper whose
    /// registration failed.
    /// </summary>
    internal unsafe Database(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
      bool bConstructed = false;
      try {
        TransactionManager.CreateTransactionManagerForDatabase(GetImpObj());
	// This keeps the half-built wrapper reachable until the native registration has returned.
	// Without it, the collector may treat the object as dead as soon as GetImpObj has produced the
	// raw pointer.
	GC.KeepAlive(this);
        bConstructed = true;
      }
      finally {
        // This runs only on the failure path. On success the flag is true and the finally block
        // does nothing.
        if (!bConstructed)
          base.Dispose(true);
      }
    }
    /// <summary>
    /// Converts the base wrapper's UnmanagedObject handle into a typed native pointer. The pointer
    /// stays meaningful only while this wrapper is alive, which is why every caller shown follows
    /// its native call with its own GC.KeepAlive(this).
    /// </summary>
    internal unsafe OdDbDatabase* GetImpObj() {
      void* pRet = UnmanagedObject.ToPointer();
      // This KeepAlive covers only the read of the handle. The returned pointer outlives this
      // method, so protection during the actual native call must come from the caller's KeepAlive
      // placed after that call.
      GC.KeepAlive(this);
      return (OdDbDatabase*) pRet;
    }

    /// <summary>
    /// A second entry point that returns exactly the GetImpObj pointer, with the same lifetime rule
    /// for callers.
    /// </summary>
    internal unsafe OdDbDatabase* GetImpObj2() {
        return GetImpObj();
    }
    /// <summary>
    /// Factory that wraps an existing native pointer by running the constructor, so the
    /// transaction-manager registration and its failure cleanup apply to every Database built here.
    /// autoDelete is handed to the base wrapper unchanged.
    /// </summary>
    internal static Database Create(IntPtr unmanagedPointer, bool autoDelete) {
      return new Database(unmanagedPointer, autoDelete);
    }

    public void ApplyPartialOpenFilters(Teigha.DatabaseServices.Filters.SpatialFilter spatialFilter, Teigha.DatabaseServices.Filters.LayerFilter layerFilter) {
    }
    public void AuditXData(AuditInfo info) {
    }
    public void DisablePartialOpen() {
    }
    /// <summary>
    /// The database pointer is cast to OdDbObject* because the native undo helper takes an object
    /// pointer. The disable flag passes through as given.
    /// </summary>
    public unsafe void DisableUndoRecording(bool disable) {
      QUALENIX.Drawings.AcDbDatabaseMethods.disableUndoRecord((OdDbObject*)GetImpObj(), disable);
      GC.KeepAlive(this);
    }
    public void ForceWblockDatabaseCopy() {
    }
    public DimStyleTableRecord GetDimensionStyleChildData(RXClass classDescriptor) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public ObjectId GetDimensionStyleChildId(RXClass classDescriptor, ObjectId parentStyle) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public ObjectId GetDimensionStyleParentId(ObjectId childStyle) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public ObjectIdCollection GetDimRecentStyleList() {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Builds a new nine-entry array on each call, so a caller may change the result without
    /// affecting later calls. The entries match GetSupportedSaveVersions one for one.
    /// </summary>
    public DwgVersion[] GetSupportedDxfOutVersions() {
      return new DwgVersion[] {
        DwgVersion.AC1012, DwgVersion.AC1013, DwgVersion.AC1014, DwgVersion.AC1500,
        DwgVersion.AC1015, DwgVersion.AC1800, DwgVersion.AC1021, DwgVersion.AC1024,
        DwgVersion.AC1027 };
    }
    /// <summary>
    /// Holds the same nine versions as GetSupportedDxfOutVersions, but as a separate literal. If
    /// the supported set changes, both lists must be edited or they will drift apart.
    /// </summary>
    public DwgVersion[] GetSupportedSaveVersions() {
      return new DwgVersion[] {
        DwgVersion.AC1012, DwgVersion.AC1013, DwgVersion.AC1014, DwgVersion.AC1500,
        DwgVersion.AC1015, DwgVersion.AC1800, DwgVersion.AC1021, DwgVersion.AC1024,
        DwgVersion.AC1027};
    }
    public StringCollection GetVisualStyleList() {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public static bool IsObjectNonPersistent(ObjectId id) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public static void MarkObjectNonPersistent(ObjectId id, bool value) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public void Purge(Teigha.DatabaseServices.ObjectIdGraph idGraph) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Forwards to the five-argument overload with true as the final argument. File name, FileShare
    /// value, conversion flag and password pass through unchanged.
    /// </summary>
    public void ReadDwgFile(string fileName, FileShare fileSharing, bool allowCPConversion, string password) {
        ReadDwgFile(fileName, fileSharing, allowCPConversion, password, true);
    }
    /// <summary>
    /// Same forwarding as the FileShare overload, except the open mode is a FileOpenMode. The fifth
    /// argument is again fixed to true.
    /// </summary>
    public void ReadDwgFile(string fileName, Teigha.DatabaseServices.FileOpenMode mode, bool allowCPConversion, string password) {
        ReadDwgFile(fileName, mode, allowCPConversion, password, true);
    }
    public void ReclaimMemoryFromErasedObjects(ObjectIdCollection ids) {
    }
    /// <summary>
    /// Writes to a stream buffer by forwarding to the five-argument overload with SaveType.Dwg and
    /// a fixed 16 as the last argument. The version and thumbnail flag pass through.
    /// </summary>
    [Category("For Teigha only")]
    public void SaveAs(StreamBuf fileBuf, DwgVersion version, bool saveThumbnailImage) {
        SaveAs(fileBuf, SaveType.Dwg, version, saveThumbnailImage, 16);
    }
    /// <summary>
    /// Calls the five-argument file overload with SaveType.Dwg and 16 as the last argument. The
    /// shorter overloads below all end here.
    /// </summary>
    [Category("For Teigha only")]
    public void SaveAs(string fileName, DwgVersion version, bool saveThumbnailImage, int dxfPrecision) {
        SaveAs(fileName, SaveType.Dwg, version, saveThumbnailImage, 16);
    }
    /// <summary>
    /// Supplies 16 and delegates to the four-argument overload, which then adds SaveType.Dwg.
    /// </summary>
    [Category("For Teigha only")]
    public void SaveAs(string fileName, DwgVersion version, bool saveThumbnailImage) {
        SaveAs(fileName, version, saveThumbnailImage, 16);
    }
    /// <summary>
    /// The shortest form turns the thumbnail off. For example, SaveAs(path, v) becomes SaveAs(path,
    /// v, false, 16) and then SaveAs(path, SaveType.Dwg, v, false, 16), two hops away.
    /// </summary>
    public void SaveAs(string fileName, DwgVersion version) {
        SaveAs(fileName, version, false, 16);
    }
    public TimeZone SetTimeZoneAsUtcOffset(double offset) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public string TimeZoneDescription(TimeZone tz) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    public double TimeZoneOffset(TimeZone tz) {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Asks the native layer for its version through getMEBVersion and casts the native enum to the
    /// managed DwgVersion by numeric value, so the two enums must keep matching underlying values.
    /// The Dwg_Unknown initialiser is always overwritten before the return.
    /// </summary>
    public unsafe DwgVersion LastSavedAsVersion { get {
      DwgVersion ret_cs_val = DwgVersion.Dwg_Unknown;
      OdDb.DwgVersion ret_odrx = QUALENIX.AcDbDatabase.getMEBVersion(GetImpObj());
      // KeepAlive must stay after the native call. Placed before it, the wrapper could be
      // collected while native code is still reading through the pointer.
      GC.KeepAlive(this);
      ret_cs_val = (DwgVersion)ret_odrx;
      return ret_cs_val;
    } }
    /// <summary>
    /// Follows the same read, keep-alive and cast steps as LastSavedAsVersion, backed by
    /// getOriginalFileSavedByVersion.
    /// </summary>
    public unsafe DwgVersion OriginalFileSavedByVersion { get {
      DwgVersion ret_cs_val = DwgVersion.Dwg_Unknown;
      OdDb.DwgVersion ret_odrx = QUALENIX.AcDbDatabase.getOriginalFileSavedByVersion(GetImpObj());
      GC.KeepAlive(this);
      ret_cs_val = (DwgVersion)ret_odrx;
      return ret_cs_val;
    } }
    /// <summary>
    /// Backed by getOriginalFileVersion. The enum cast does not validate, so a native value with no
    /// managed counterpart comes back as an unnamed DwgVersion number rather than as Dwg_Unknown.
    /// </summary>
    public unsafe DwgVersion OriginalFileVersion { get {
      DwgVersion ret_cs_val = DwgVersion.Dwg_Unknown;
      OdDb.DwgVersion ret_odrx = QUALENIX.AcDbDatabase.getOriginalFileVersion(GetImpObj());
      GC.KeepAlive(this);
      ret_cs_val = (DwgVersion)ret_odrx;
      return ret_cs_val;
    } }
    /// <summary>
    /// Looks up the manager that the constructor registered for this native database and returns
    /// null if none is found. Otherwise it builds a new wrapper around that manager's native
    /// pointer, so each read gives a distinct instance. Two reads therefore are never
    /// reference-equal, even though they wrap the same native manager.
    /// </summary>
    public unsafe Teigha.DatabaseServices.TransactionManager TransactionManager {
      get {
        var ret_cs = Teigha.DatabaseServices.TransactionManager.GetTransactionManager(GetImpObj());
        if (ret_cs == null)
        {
          // KeepAlive is still needed on the null path, because GetImpObj has already produced the
          // pointer that the lookup used.
          GC.KeepAlive(this);
          return null;
        }
        IntPtr ptr1 = new IntPtr((void*)ret_cs.GetImpObj());
        // autoDelete false leaves ownership of the native manager with the registered one. This
        // short-lived wrapper must not release a native object that the registered manager also
        // refers to.
        var ret_cs2 = new Teigha.DatabaseServices.TransactionManager(ptr1, false);
        GC.KeepAlive(this);
        return ret_cs2;
      }
    }

    /// <summary>
    /// Static event whose handlers are combined into a static field of CMgdDatabaseEventImpl, so a
    /// subscription is process-wide rather than tied to one database. Combining with a null field
    /// yields just the new handler.
    /// </summary>
    static public event EventHandler DatabaseConstructed {
      add {
        CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler)System.Delegate.Combine(CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, value);
      }
      // Delegate.Remove returns the source unchanged when the handler was never added. It returns
      // null once the last handler is gone, so removal is harmless on an empty field.
      remove {
        CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler)System.Delegate.Remove(CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, value);
      }
    }
    /// <summary>
    /// Uses the same static storage scheme as DatabaseConstructed but its own field. Its
    /// counterpart XrefAttachEnded further down is an instance event, so the two must be subscribed
    /// in different ways.
    /// </summary>
    static public event EventHandler XrefAttachAborted {
      add {
        CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler)System.Delegate.Combine(CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, value);
      }
      remove {
        CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler)System.Delegate.Remove(CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, value);
      }
    }
    /// <summary>
    /// This shows the pattern every instance event below follows. The accessor passes the native
    /// pointer to GetOrCreateEventImpl and hands the handler to the matching typed add_ or remove_
    /// method on the result. If the lookup returns null, the handler is dropped with no error, so a
    /// subscription can have no effect without the caller knowing.
    /// </summary>
    public unsafe event EventHandler AbortDxfIn {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_AbortDxfIn(value);
	// KeepAlive comes after both the lookup and the add, so the native database stays valid while
	// the forwarding object is found and updated.
	GC.KeepAlive(this);
      }
      remove {
        // Removal goes through the same lookup call as add, not a separate plain get. Renaming or
        // splitting that helper affects both accessors.
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_AbortDxfIn(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler AbortDxfOut {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_AbortDxfOut(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_AbortDxfOut(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler AbortSave {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_AbortSave(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_AbortSave(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Routed like AbortDxfIn, but the handler type is IdMappingEventHandler.
    /// BeginDeepCloneTranslation, InsertMappingAvailable and WblockMappingAvailable share that
    /// type, so one handler method can serve all four.
    /// </summary>
    public unsafe event IdMappingEventHandler BeginDeepClone {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginDeepClone(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginDeepClone(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Uses the same IdMappingEventHandler type as BeginDeepClone but its own add_/remove_ pair, so
    /// the two subscriptions are independent.
    /// </summary>
    public unsafe event IdMappingEventHandler BeginDeepCloneTranslation {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginDeepCloneTranslation(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginDeepCloneTranslation(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// A plain EventHandler event routed through the forwarding object. The add_ and remove_ names
    /// must match the event name exactly, because each accessor calls them by name.
    /// </summary>
    public unsafe event EventHandler BeginDxfIn {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginDxfIn(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginDxfIn(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler BeginDxfOut {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginDxfOut(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginDxfOut(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes a BeginInsertEventHandler, a type no other event here uses.
    /// </summary>
    public unsafe event BeginInsertEventHandler BeginInsert {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginInsert(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginInsert(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// DatabaseIOEventHandler is shared with DwgFileOpened and SaveComplete, so one handler can
    /// observe the start of a save, its completion and file opening.
    /// </summary>
    public unsafe event DatabaseIOEventHandler BeginSave {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginSave(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginSave(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// The four BeginWblock events each take their own handler type, so a handler written for one
    /// of them does not fit the others.
    /// </summary>
    public unsafe event BeginWblockBlockEventHandler BeginWblockBlock {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginWblockBlock(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginWblockBlock(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginWblockEntireDatabase(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginWblockEntireDatabase(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event BeginWblockObjectsEventHandler BeginWblockObjects {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginWblockObjects(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginWblockObjects(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_BeginWblockSelectedObjects(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_BeginWblockSelectedObjects(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Subscribed per database like the others, so a handler must be added to each database it
    /// should hear from.
    /// </summary>
    public unsafe event EventHandler DatabaseToBeDestroyed {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_DatabaseToBeDestroyed(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_DatabaseToBeDestroyed(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler DeepCloneAborted {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_DeepCloneAborted(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_DeepCloneAborted(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler DeepCloneEnded {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_DeepCloneEnded(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_DeepCloneEnded(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// This instance event is registered with the native forwarding object like the rest, not kept
    /// in a managed field on this class.
    /// </summary>
    public unsafe event EventHandler Disposed {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_Disposed(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_Disposed(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes the same DatabaseIOEventHandler type as BeginSave and SaveComplete.
    /// </summary>
    public unsafe event DatabaseIOEventHandler DwgFileOpened {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_DwgFileOpened(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_DwgFileOpened(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler DxfInComplete {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_DxfInComplete(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_DxfInComplete(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler DxfOutComplete {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_DxfOutComplete(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_DxfOutComplete(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// A plain EventHandler, distinct from DwgFileOpened, which takes a DatabaseIOEventHandler.
    /// </summary>
    public unsafe event EventHandler InitialDwgFileOpenComplete {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_InitialDwgFileOpenComplete(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_InitialDwgFileOpenComplete(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler InsertAborted {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_InsertAborted(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_InsertAborted(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler InsertEnded {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_InsertEnded(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_InsertEnded(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Shares IdMappingEventHandler with the deep-clone and wblock mapping events.
    /// </summary>
    public unsafe event IdMappingEventHandler InsertMappingAvailable {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_InsertMappingAvailable(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_InsertMappingAvailable(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// ObjectEventHandler is shared by ObjectAppended, ObjectModified, ObjectOpenedForModify,
    /// ObjectReappended and ObjectUnappended, so one handler method can serve all five.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectAppended {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ObjectAppended(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ObjectAppended(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Unlike the other object events, this one takes an ObjectErasedEventHandler, so it cannot
    /// reuse an ObjectEventHandler method.
    /// </summary>
    public unsafe event ObjectErasedEventHandler ObjectErased {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ObjectErased(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ObjectErased(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes the same ObjectEventHandler type as ObjectAppended, with its own add_/remove_ pair.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectModified {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ObjectModified(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ObjectModified(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event ObjectEventHandler ObjectOpenedForModify {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ObjectOpenedForModify(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ObjectOpenedForModify(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event ObjectEventHandler ObjectReappended {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ObjectReappended(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ObjectReappended(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// This is the last of the five events that share ObjectEventHandler.
    /// </summary>
    public unsafe event ObjectEventHandler ObjectUnappended {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ObjectUnappended(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ObjectUnappended(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler PartialOpenNotice {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_PartialOpenNotice(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_PartialOpenNotice(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes its own ProxyResurrectionCompletedEventHandler type.
    /// </summary>
    public unsafe event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_ProxyResurrectionCompleted(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_ProxyResurrectionCompleted(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes the same DatabaseIOEventHandler type as BeginSave, so one method can handle both ends
    /// of a save.
    /// </summary>
    public unsafe event DatabaseIOEventHandler SaveComplete {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_SaveComplete(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_SaveComplete(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes a SystemVariableChangedEventHandler, while SystemVariableWillChange below takes a
    /// SystemVariableChangingEventHandler, so the before and after handlers have different
    /// signatures.
    /// </summary>
    public unsafe event SystemVariableChangedEventHandler SystemVariableChanged {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_SystemVariableChanged(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_SystemVariableChanged(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Uses the Changing handler type, not the Changed type of the event above.
    /// </summary>
    public unsafe event SystemVariableChangingEventHandler SystemVariableWillChange {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_SystemVariableWillChange(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_SystemVariableWillChange(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler WblockAborted {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_WblockAborted(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_WblockAborted(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler WblockEnded {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_WblockEnded(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_WblockEnded(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Shares IdMappingEventHandler with BeginDeepClone and InsertMappingAvailable.
    /// </summary>
    public unsafe event IdMappingEventHandler WblockMappingAvailable {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_WblockMappingAvailable(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_WblockMappingAvailable(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes its own WblockNoticeEventHandler type.
    /// </summary>
    public unsafe event WblockNoticeEventHandler WblockNotice {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_WblockNotice(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_WblockNotice(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// An instance event, while the related XrefAttachAborted is static and process-wide.
    /// </summary>
    public unsafe event EventHandler XrefAttachEnded {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefAttachEnded(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefAttachEnded(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// XrefBeginOperationEventHandler is shared by XrefBeginAttached, XrefBeginOtherAttached and
    /// XrefBeginRestore.
    /// </summary>
    public unsafe event XrefBeginOperationEventHandler XrefBeginAttached {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefBeginAttached(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefBeginAttached(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event XrefBeginOperationEventHandler XrefBeginOtherAttached {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefBeginOtherAttached(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefBeginOtherAttached(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event XrefBeginOperationEventHandler XrefBeginRestore {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefBeginRestore(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefBeginRestore(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// The event and its add_XrefComandeered/remove_XrefComandeered calls use the same spelling.
    /// Renaming only one side breaks the build.
    /// </summary>
    public unsafe event XrefComandeeredEventHandler XrefComandeered {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefComandeered(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefComandeered(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes its own XrefPreXrefLockFileEventHandler type.
    /// </summary>
    public unsafe event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefPreXrefLockFile(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefPreXrefLockFile(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// Takes its own XrefRedirectedEventHandler type.
    /// </summary>
    public unsafe event XrefRedirectedEventHandler XrefRedirected {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefRedirected(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefRedirected(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler XrefRestoreAborted {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefRestoreAborted(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefRestoreAborted(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event EventHandler XrefRestoreEnded {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefRestoreEnded(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefRestoreEnded(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// The three XrefSubCommand events each take a separate handler type for aborted, start and
    /// end.
    /// </summary>
    public unsafe event XrefSubCommandAbortedEventHandler XrefSubCommandAborted {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefSubCommandAborted(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefSubCommandAborted(value);
	GC.KeepAlive(this);
      }
    }
    public unsafe event XrefSubCommandStartEventHandler XrefSubCommandStart {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefSubCommandStart(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefSubCommandStart(value);
	GC.KeepAlive(this);
      }
    }
    /// <summary>
    /// This is the last instance event and follows the same lookup, null check, add or remove, and
    /// KeepAlive steps as the rest.
    /// </summary>
    public unsafe event XrefSubCommandEndEventHandler XrefSubCommandEnd {
      add {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.add_XrefSubCommandEnd(value);
	GC.KeepAlive(this);
      }
      remove {
        CMgdDatabaseEventImpl pImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (pImpl != null)
            pImpl.remove_XrefSubCommandEnd(value);
	GC.KeepAlive(this);
      }
    }
  }
}
