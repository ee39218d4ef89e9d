using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial class TransactionManager
  {
    // Registers one manager for a native database; a second wrapper of the same database shares it.
    internal static unsafe void CreateTransactionManagerForDatabase(OdDbDatabase* db)
    {
      lock (lockForDictionary)
        if (GetTransactionManager(db) == null)
          SetTransactionManager(db, new TransactionManager((IntPtr)Module1.OdDbDatabase_transactionManager(db), false));
    }

    public virtual unsafe Transaction StartTransaction() =>
      new Transaction((IntPtr)Module1.OdDbTransactionManager_startTransaction(GetImpObj()), true);

    public virtual unsafe Transaction TopTransaction
    {
      get
      {
        OdTransaction* top = Module1.OdDbTransactionManager_topTransaction(GetImpObj());
        return top == null ? null : new Transaction((IntPtr)top, false);
      }
    }

    public virtual unsafe int NumberOfActiveTransactions => Module1.OdDbTransactionManager_numActiveTransactions(GetImpObj());

    // Opens the object in the top transaction.
    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      Transaction top = TopTransaction;
      if (top == null)
        throw new Runtime.Exception(ErrorStatus.NoActiveTransactions);
      return top.GetObject(id, mode, openErased, forceOpenOnLockedLayer);
    }
  }

  public partial class Transaction
  {
    public virtual unsafe TransactionManager TransactionManager =>
      new TransactionManager((IntPtr)Module1.OdTransaction_transactionManager(GetImpObj()), false);

    // Commit and Abort end this transaction, which must be the innermost one still active.
    public virtual void Commit() => End();
    public virtual void Abort() => End();

    unsafe void End()
    {
      OdResult result = Module1.OdTransaction_end(GetImpObj());
      if (result != OdResult.eOk)
        throw new Runtime.Exception((ErrorStatus)result);
    }

    // A transaction disposed while still active is aborted.
    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.OdTransaction_end(GetImpObj());
      base.DeleteUnmanagedObject();
    }
  }

  public partial class OpenCloseTransaction
  {
    public unsafe OpenCloseTransaction() : base((IntPtr)Module1.odrxCreateObject("OdMgOpenCloseTransaction"), true) { }
  }

  public partial struct ObjectId
  {
    internal unsafe DBObject openObjectAndCheckLayer(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer, TransactionManager transactionManager)
    {
      if (IsNull)
        throw new Runtime.Exception(ErrorStatus.NullObjectId);
      OdDbObject* obj = Module1.OdDbObjectId_openObject(m_id);
      if (obj == null)
        throw new Runtime.Exception(ErrorStatus.WasErased);
      return (DBObject)RXObject.Create((IntPtr)obj, false);
    }

    public DBObject GetObject(OpenMode mode) => openObjectAndCheckLayer(mode, false, false, null);
  }

  public abstract unsafe partial class DBObject
  {
    public ObjectId ObjectId => new ObjectId(Module1.OdDbObject_objectId(GetImpObj()));
  }

  public sealed unsafe partial class Database
  {
    protected override void DeleteUnmanagedObject()
    {
      OdDbDatabase* db = GetImpObj();
      CMgdDatabaseEventImpl.Find(db)?.Raise("DatabaseToBeDestroyed", this, EventArgs.Empty);
      CMgdDatabaseEventImpl.Forget(db);
      TransactionManager.RemoveTransactionManager(db);
      Module1.OdDbDatabase_release(db);
    }

    public void ReadDwgFile(string fileName, FileShare fileSharing, bool allowCPConversion, string password, bool validate) =>
      Module1.OdDbDatabase_readFile(GetImpObj(), fileName, allowCPConversion, password);

    public void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password, bool validate) =>
      Module1.OdDbDatabase_readFile(GetImpObj(), fileName, allowCPConversion, password);

    public void SaveAs(string fileName, SaveType type, DwgVersion version, bool saveThumbnailImage, int dxfPrecision) =>
      Module1.OdDbDatabase_writeFile(GetImpObj(), fileName, type, version, saveThumbnailImage, dxfPrecision);

    public void SaveAs(StreamBuf fileBuf, SaveType type, DwgVersion version, bool saveThumbnailImage, int dxfPrecision) =>
      Module1.OdDbDatabase_writeFile(GetImpObj(), fileBuf, type, version, saveThumbnailImage, dxfPrecision);
  }

  public unsafe partial class DBDictionary
  {
    public int Count => Module1.OdDbDictionary_numEntries(GetImpObj2());

    public bool Contains(string key) => Module1.OdDbDictionary_has(GetImpObj2(), key);

    public ObjectId GetAt(string key)
    {
      IntPtr id = Module1.OdDbDictionary_getAt(GetImpObj2(), key);
      return id == IntPtr.Zero ? throw new Runtime.Exception(ErrorStatus.KeyNotFound) : new ObjectId(id);
    }

    public ObjectId SetAt(string key, DBObject value) => new ObjectId(Module1.OdDbDictionary_setAt(GetImpObj2(), key, value.GetImpObj()));

    public void Remove(string key)
    {
      if (!Contains(key))
        throw new Runtime.Exception(ErrorStatus.KeyNotFound);
      Module1.OdDbDictionary_remove(GetImpObj2(), key);
    }

    public DbDictionaryEnumerator GetEnumerator() =>
      new DbDictionaryEnumerator((IntPtr)Module1.OdDbDictionary_newIterator(GetImpObj2()), true, m_bSkipDeleted);

    // Another wrapper of the same native dictionary.
    public DBDictionary Copy() => new DBDictionary(UnmanagedObject, false);
  }

  public partial class DbDictionaryEnumerator
  {
    public unsafe bool MoveNext()
    {
      m_bBeforeFirst = false;
      return Module1.OdDbDictionaryIterator_next(GetImpObj());
    }

    public unsafe string Key => m_bBeforeFirst ? throw new InvalidOperationException() : Module1.OdDbDictionaryIterator_name(GetImpObj());

    public unsafe ObjectId Value => m_bBeforeFirst ? throw new InvalidOperationException() : new ObjectId(Module1.OdDbDictionaryIterator_objectId(GetImpObj()));
  }

  public abstract unsafe partial class SymbolTable
  {
    // Another wrapper of the same native table.
    private protected virtual SymbolTable Copy() => (SymbolTable)DisposableWrapper.Create(GetType(), UnmanagedObject, false);

    public SymbolTableEnumerator GetEnumerator() => new SymbolTableEnumerator((IntPtr)Module1.OdDbSymbolTable_newIterator(GetImpObj2()), true, m_skipDeleted);
  }

  public unsafe partial class SymbolTableEnumerator
  {
    internal SymbolTableEnumerator(IntPtr iterator, bool autoDelete, bool skipDeleted) : base(iterator, autoDelete)
    {
      m_bBeforeFirst = true;
      m_bSkipDeleted = skipDeleted;
    }

    protected override void DeleteUnmanagedObject() => Module1.OdDbSymbolTableIterator_delete(GetImpObj());

    public bool MoveNext()
    {
      m_bBeforeFirst = false;
      return Module1.OdDbSymbolTableIterator_next(GetImpObj());
    }

    public void Reset() => throw new InvalidOperationException();

    public ObjectId Current => m_bBeforeFirst ? throw new InvalidOperationException() : new ObjectId((IntPtr)Module1.OdDbSymbolTableIterator_objectId(GetImpObj()));
  }

  public partial class CellRange
  {
    public bool IsSingleCell => mnTopRow == mnBottomRow && mnLeftColumn == mnRightColumn;
  }

  public unsafe partial class UnderlayItem
  {
    internal UnderlayItem(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected override void DeleteUnmanagedObject() => Module1.OdDbUnderlayItem_delete(GetImpObj());
  }

  public partial class RevolveOptionsCheckRevolveCurveOut
  {
    internal unsafe RevolveOptionsCheckRevolveCurveOut(RevolveOptions options, Entity ent, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages) =>
      Module1.OdDbRevolveOptions_checkRevolveCurve(options.GetImpObj(), ent, axisPnt, axisDir, out m_closed, out m_endPointsOnAxis, out m_planar, displayErrorMessages);
  }

  public partial class BulgeVertexCollection
  {
    // Pairs each vertex of a native polyline loop with its bulge; a loop without bulges is straight.
    internal unsafe BulgeVertexCollection(NativePoint2dArray* vertices, NativeDoubleArray* bulges)
    {
      for (int i = 0; i < OdArray.Size(vertices); i++)
        Add(new BulgeVertex(*OdArray.At<Point2d>(vertices, i), bulges == null || i >= OdArray.Size(bulges) ? 0.0 : *OdArray.At<double>(bulges, i)));
    }
  }

  public abstract unsafe partial class HostApplicationServices
  {
    // The fonts folder of the system, and on Unix the usual font directories that exist.
    internal List<string> GetSystemFontFolders()
    {
      var folders = new List<string>();
      string fonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
      if (fonts != "")
        folders.Add(fonts);
      foreach (string dir in new[] { "/usr/share/fonts", "/usr/local/share/fonts" })
        if (Environment.OSVersion.Platform == PlatformID.Unix && Directory.Exists(dir))
          folders.Add(dir);
      return folders;
    }

    internal void TtfFileNameByDescriptor(TtfDescriptor descriptor, string fileName) =>
      Module1.OdDbHostAppServices_ttfFileNameByDescriptor(GetImpObj(), descriptor.GetImpObj(), fileName);
  }

  internal unsafe partial class ImpHostApplicationServices
  {
    public override string FindFile(string fileName, Database database, FindFileHint hint) =>
      Module1.OdDbHostAppServices_findFile(GetImpObj(), fileName, database == null ? null : database.GetImpObj(), hint);
  }

  public abstract partial class FieldResult
  {
    protected unsafe FieldResult() : this((IntPtr)Module1.odrxCreateObject("OdMgFieldResult"), true) { }
  }

  public abstract partial class FieldEvaluatorLoader
  {
    protected unsafe FieldEvaluatorLoader() : this((IntPtr)Module1.odrxCreateObject("OdMgFieldEvaluatorLoader"), true) { }
  }

  public abstract partial class FieldEvaluator
  {
    protected unsafe FieldEvaluator() : base((IntPtr)Module1.odrxCreateObject("OdMgFieldEvaluator"), true) { }
  }

  public abstract unsafe partial class UnderlayDefinition
  {
    public string SourceFileName
    {
      get => Module1.OdDbObject_value<string>(GetImpObj2(), nameof(SourceFileName));
      set => Module1.OdDbObject_setValue(GetImpObj2(), nameof(SourceFileName), value);
    }

    public string ItemName
    {
      get => Module1.OdDbObject_value<string>(GetImpObj2(), nameof(ItemName));
      set => Module1.OdDbObject_setValue(GetImpObj2(), nameof(ItemName), value);
    }
  }

  public partial class LayerTableRecord
  {
    protected internal LayerTableRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  public unsafe partial class RevolveOptions
  {
    public RevolveOptions() : this((IntPtr)NewOdDbRevolveOptions((OdDbRevolveOptions*)OperatorNew(8UL), null), true) { }
    public RevolveOptions(RevolveOptions value) : this((IntPtr)NewOdDbRevolveOptions((OdDbRevolveOptions*)OperatorNew(8UL), value.GetImpObj()), true) { }
  }

  public unsafe partial class LoftOptions
  {
    public LoftOptions() : this((IntPtr)NewOdDbLoftOptions((OdDbLoftOptions*)OperatorNew(8UL), null), true) { }
    public LoftOptions(LoftOptions value) : this((IntPtr)NewOdDbLoftOptions((OdDbLoftOptions*)OperatorNew(8UL), value.GetImpObj()), true) { }
  }

  public unsafe partial class SweepOptions
  {
    public SweepOptions() : this((IntPtr)NewOdDbSweepOptions((OdDbSweepOptions*)OperatorNew(8UL), null), true) { }
    public SweepOptions(SweepOptions value) : this((IntPtr)NewOdDbSweepOptions((OdDbSweepOptions*)OperatorNew(8UL), value.GetImpObj()), true) { }
  }

  partial class GraphNodeEnumerator
  {
    GraphNodeCollection m_col;
  }

  partial class DynamicBlockReferencePropertyCollectionEnumerator
  {
    DynamicBlockReferencePropertyCollection m_col;
  }
}

namespace Teigha.GraphicsInterface
{
  public unsafe partial class TtfDescriptor
  {
    public TtfDescriptor() : this((IntPtr)Module1.OdTtfDescriptor_new(), true) { }

    protected override void DeleteUnmanagedObject() => Module1.OdTtfDescriptor_delete(GetImpObj());
  }
}
