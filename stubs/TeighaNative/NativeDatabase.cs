// Stand-in for the native drawing library: its objects and their classes, databases with their
// transaction managers, object ids and dictionaries, in a table keyed by native pointer.
using System;
using System.Collections.Generic;
using System.Linq;

internal unsafe partial class Module1
{
  sealed class NativeObject
  {
    public string ClassName;
    public IntPtr Id;
    public IntPtr Manager;
    public List<IntPtr> Transactions;
    public List<KeyValuePair<string, IntPtr>> Entries;
    public int Position;
    public Dictionary<string, object> Values = new Dictionary<string, object>();
  }

  static readonly Dictionary<IntPtr, NativeObject> s_objects = new Dictionary<IntPtr, NativeObject>();
  static readonly Dictionary<IntPtr, IntPtr> s_ids = new Dictionary<IntPtr, IntPtr>();

  static NativeObject Info(void* p)
  {
    lock (s_objects)
      return s_objects.TryGetValue((IntPtr)p, out var o) ? o : null;
  }

  // Creates an object of a native class, as the library's class factories do.
  internal static void* odrxCreateObject(string className)
  {
    void* p = @new(64);
    lock (s_objects)
      s_objects[(IntPtr)p] = new NativeObject { ClassName = className };
    return p;
  }

  internal static string OdRxObject_className(OdRxObject* p) => Info(p)?.ClassName;

  internal static void OdRxObject_release(OdRxObject* p)
  {
    lock (s_objects)
    {
      if (s_objects.TryGetValue((IntPtr)p, out var o) && o.Id != IntPtr.Zero)
        s_ids.Remove(o.Id);
      s_objects.Remove((IntPtr)p);
    }
    delete(p);
  }

  internal static OdDbDatabase* odDbCreateDatabase()
  {
    var db = (OdDbDatabase*)odrxCreateObject("OdDbDatabase");
    var manager = odrxCreateObject("OdDbTransactionManager");
    Info(db).Manager = (IntPtr)manager;
    Info(manager).Transactions = new List<IntPtr>();
    return db;
  }

  internal static void OdDbDatabase_release(OdDbDatabase* db)
  {
    var o = Info(db);
    if (o == null)
      return;
    OdRxObject_release((OdRxObject*)o.Manager);
    OdRxObject_release((OdRxObject*)db);
  }

  internal static OdDbTransactionManager* OdDbDatabase_transactionManager(OdDbDatabase* db) => (OdDbTransactionManager*)(Info(db)?.Manager ?? IntPtr.Zero);

  internal static OdTransaction* OdDbTransactionManager_startTransaction(OdDbTransactionManager* manager)
  {
    var t = odrxCreateObject("OdTransaction");
    Info(t).Manager = (IntPtr)manager;
    Info(manager).Transactions.Add((IntPtr)t);
    return (OdTransaction*)t;
  }

  internal static OdTransaction* OdDbTransactionManager_topTransaction(OdDbTransactionManager* manager)
  {
    var stack = Info(manager).Transactions;
    return stack.Count == 0 ? null : (OdTransaction*)stack[stack.Count - 1];
  }

  internal static int OdDbTransactionManager_numActiveTransactions(OdDbTransactionManager* manager) => Info(manager).Transactions.Count;

  // Ends the top transaction; only the top one may end.
  internal static OdResult OdTransaction_end(OdTransaction* transaction)
  {
    var o = Info(transaction);
    var stack = o == null ? null : Info((void*)o.Manager)?.Transactions;
    if (stack == null || stack.Count == 0)
      return OdResult.eNoActiveTransactions;
    if (stack[stack.Count - 1] != (IntPtr)transaction)
      return OdResult.eNotTopTransaction;
    stack.RemoveAt(stack.Count - 1);
    return OdResult.eOk;
  }

  internal static OdDbTransactionManager* OdTransaction_transactionManager(OdTransaction* transaction) => (OdDbTransactionManager*)(Info(transaction)?.Manager ?? IntPtr.Zero);

  internal static IntPtr OdDbObject_objectId(OdDbObject* obj) => Info(obj)?.Id ?? IntPtr.Zero;

  internal static OdDbObject* OdDbObjectId_openObject(IntPtr id)
  {
    lock (s_objects)
      return s_ids.TryGetValue(id, out var p) ? (OdDbObject*)p : null;
  }

  static IntPtr ObjectIdOf(void* obj)
  {
    var o = Info(obj);
    lock (s_objects)
      if (o.Id == IntPtr.Zero)
        s_ids[o.Id = (IntPtr)@new(8)] = (IntPtr)obj;
    return o.Id;
  }

  static List<KeyValuePair<string, IntPtr>> Entries(OdDbDictionary* d) =>
    Info(d).Entries ?? (Info(d).Entries = new List<KeyValuePair<string, IntPtr>>());

  static int IndexOf(OdDbDictionary* d, string key) => Entries(d).FindIndex(e => string.Equals(e.Key, key, StringComparison.OrdinalIgnoreCase));

  // Puts the object under the key, replacing what the key held; the entries stay sorted by key.
  internal static IntPtr OdDbDictionary_setAt(OdDbDictionary* d, string key, OdDbObject* obj)
  {
    var entries = Entries(d);
    int i = IndexOf(d, key);
    if (i >= 0)
      entries.RemoveAt(i);
    var id = ObjectIdOf(obj);
    entries.Add(new KeyValuePair<string, IntPtr>(key, id));
    entries.Sort((a, b) => StringComparer.OrdinalIgnoreCase.Compare(a.Key, b.Key));
    return id;
  }

  internal static IntPtr OdDbDictionary_getAt(OdDbDictionary* d, string key)
  {
    int i = IndexOf(d, key);
    return i < 0 ? IntPtr.Zero : Entries(d)[i].Value;
  }

  internal static bool OdDbDictionary_has(OdDbDictionary* d, string key) => IndexOf(d, key) >= 0;

  internal static void OdDbDictionary_remove(OdDbDictionary* d, string key)
  {
    int i = IndexOf(d, key);
    if (i >= 0)
      Entries(d).RemoveAt(i);
  }

  internal static int OdDbDictionary_numEntries(OdDbDictionary* d) => Entries(d).Count;

  // An iterator over a snapshot of the entries, before the first one.
  internal static OdDbDictionaryIterator* OdDbDictionary_newIterator(OdDbDictionary* d)
  {
    var it = odrxCreateObject("OdDbDictionaryIterator");
    Info(it).Entries = Entries(d).ToList();
    Info(it).Position = -1;
    return (OdDbDictionaryIterator*)it;
  }

  internal static bool OdDbDictionaryIterator_next(OdDbDictionaryIterator* it)
  {
    var o = Info(it);
    if (o.Position < o.Entries.Count)
      o.Position++;
    return o.Position < o.Entries.Count;
  }

  internal static string OdDbDictionaryIterator_name(OdDbDictionaryIterator* it) => Info(it).Entries[Info(it).Position].Key;
  internal static IntPtr OdDbDictionaryIterator_objectId(OdDbDictionaryIterator* it) => Info(it).Entries[Info(it).Position].Value;

  // Object properties that a job stores and reads back; an unset string reads as empty.
  internal static T OdDbObject_value<T>(void* obj, string name)
  {
    var o = Info(obj);
    lock (s_objects)
      if (o != null && o.Values.TryGetValue(name, out var v))
        return (T)v;
    return typeof(T) == typeof(string) ? (T)(object)"" : default;
  }

  internal static void OdDbObject_setValue(void* obj, string name, object value)
  {
    var o = Info(obj);
    lock (s_objects)
      o.Values[name] = value;
  }

  // The style data of a dimension: a new style record holding the dimension's values.
  internal static OdDbDimStyleTableRecord* OdDbDimension_dimstyleData(OdDbDimension* dimension)
  {
    var record = odrxCreateObject("AcDbDimStyleTableRecord");
    lock (s_objects)
      Info(record).Values = new Dictionary<string, object>(Info(dimension).Values);
    return (OdDbDimStyleTableRecord*)record;
  }

  internal static LayerStateManagerReactorImpl* OdDbLayerStateManager_addReactor(OdDbLayerStateManager* manager) =>
    (LayerStateManagerReactorImpl*)odrxCreateObject("LayerStateManagerReactorImpl");

  internal static void OdDbLayerStateManager_removeReactor(OdDbLayerStateManager* manager, LayerStateManagerReactorImpl* reactor) =>
    OdRxObject_release((OdRxObject*)reactor);

  // The file as given, else under the current folder or the program's folder; null when not found.
  internal static string OdDbHostAppServices_findFile(OdDbHostAppServices* host, string fileName, OdDbDatabase* database, Teigha.DatabaseServices.FindFileHint hint)
  {
    if (string.IsNullOrEmpty(fileName))
      return null;
    foreach (string folder in new[] { "", Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
    {
      string path = System.IO.Path.Combine(folder, fileName);
      if (System.IO.File.Exists(path))
        return System.IO.Path.GetFullPath(path);
    }
    return null;
  }

  // The layer ids of a layer group, in the order they were added; a layer is in a group once.
  static List<IntPtr> LayerIds(OdLyLayerGroup* group)
  {
    lock (s_objects)
    {
      var o = Info(group);
      if (!o.Values.TryGetValue("LayerIds", out var ids))
        o.Values["LayerIds"] = ids = new List<IntPtr>();
      return (List<IntPtr>)ids;
    }
  }

  internal static int OdLyLayerGroup_layerCount(OdLyLayerGroup* group) => LayerIds(group).Count;
  internal static IntPtr OdLyLayerGroup_layerAt(OdLyLayerGroup* group, int index) => LayerIds(group)[index];

  internal static void OdLyLayerGroup_addLayerId(OdLyLayerGroup* group, IntPtr id)
  {
    if (!LayerIds(group).Contains(id))
      LayerIds(group).Add(id);
  }

  internal static void OdLyLayerGroup_removeLayerId(OdLyLayerGroup* group, IntPtr id) => LayerIds(group).Remove(id);

  static readonly Dictionary<string, IntPtr> s_classes = new Dictionary<string, IntPtr>();

  // The one class descriptor of each native class name.
  internal static OdRxClass* odrxClassByName(string name)
  {
    lock (s_classes)
    {
      if (!s_classes.TryGetValue(name, out var cls))
      {
        s_classes[name] = cls = (IntPtr)odrxCreateObject("OdRxClass");
        Info((void*)cls).Values["Name"] = name;
      }
      return (OdRxClass*)cls;
    }
  }
}
