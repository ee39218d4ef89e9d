// Stand-in for the native application core behind 014_RALRETOR's SWIG entry class (a CAD host:
// not rebuilt). This part holds the small state that the plug-in jobs run through: the objects the
// core owns (in ODA.NativeHeap), system variables, environment values, documents and their
// manager with each document's view, display device, input point manager, user I/O and main
// selection set, selection sets and their reactors, commands and reactors connected through
// *_director_connect, profile settings and the ClassPtrArray vector. RALVENORGlobalsPINVOKE.cs
// holds every other entry point with a plain default. Errors reach the caller through
// SWIGPendingException, as from the native module.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ODA;

namespace RALRETOR {
partial class RALVENORGlobalsPINVOKE {
  public class SWIGPendingException {
    [ThreadStatic] static Exception pending;
    public static bool Pending { get { return pending != null; } }
    public static void Set(Exception e) { pending = e; }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
  }

  class NativeObject { public string Type; }
  class Director { public string Class; public Delegate[] Slots; }
  class Document {
    public string Name;
    public readonly IntPtr View = New("CFxView"), Device = New("CFxDisplayDevice"), InputPoints = New("CFxInputPointManager"), UserIO = New("CFxUserIO"), Selection = NativeHeap.Alloc(new SelectionSet());
  }
  class SelectionSet { public readonly List<IntPtr> Ids = new List<IntPtr>(), Reactors = new List<IntPtr>(); }
  class CommandContext { public IntPtr Document; }

  static readonly object gate = new object();
  static readonly Dictionary<IntPtr, Director> directors = new Dictionary<IntPtr, Director>();
  static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
  static readonly IntPtr api = New("CFxAPI"), services = New("CFxSystemServices"), documentManager = New("CFxDocumentManager");
  static readonly IntPtr applications = New("CFxApplications"), profileManager = New("CFxProfileManager");
  static readonly IntPtr profileSettings = NativeHeap.Alloc(new Dictionary<string, ResBufValue>(StringComparer.OrdinalIgnoreCase));
  static readonly Dictionary<string, ResBufValue> sysvars = new Dictionary<string, ResBufValue>(StringComparer.OrdinalIgnoreCase);
  static readonly Dictionary<string, string> environment = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
  static readonly List<IntPtr> documents = new List<IntPtr>(), documentReactors = new List<IntPtr>();
  static IntPtr activeDocument;
  static int drawingNumber;

  static RALVENORGlobalsPINVOKE() {
    foreach (var name in new[] { "DWGNAME", "USERS1", "USERS2", "USERS3", "USERS4", "USERS5" })
      sysvars[name] = new ResBufValue { Type = RALVENORGlobals.RTSTR, Value = "" };
  }

  static IntPtr New(string type) { return NativeHeap.Alloc(new NativeObject { Type = type }); }
  static void Delete(HandleRef p) { lock (gate) directors.Remove(p.Handle); NativeHeap.Free(p.Handle); }
  static void Connect(string type, HandleRef self, params Delegate[] slots) { lock (gate) directors[self.Handle] = new Director { Class = type, Slots = slots }; }
  static T Slot<T>(IntPtr self, int index) where T : class { lock (gate) { Director d; return directors.TryGetValue(self, out d) ? d.Slots[index] as T : null; } }
  static IEnumerable<IntPtr> Directors(string type) { lock (gate) { var all = new List<IntPtr>(); foreach (var d in directors) if (d.Value.Class == type) all.Add(d.Key); return all; } }
  /// The class descriptor of a native class, created once.
  static IntPtr Desc(string type) { lock (gate) { IntPtr p; if (!classes.TryGetValue(type, out p)) classes[type] = p = New("OdRxClass " + type); return p; } }
  static string Text(HandleRef s) { return NativeHeap.Get<string>(s); }
  static ResBufValue Rb(HandleRef rb) { return NativeHeap.Get<ResBufValue>(rb); }
  static T Fail<T>(Exception e) { SWIGPendingException.Set(e); return default(T); }

  public static void throw_native_exception_string(string msg) { SWIGPendingException.Set(new ApplicationException(msg)); }
  public static void throw_native_OdError__SWIG_0(HandleRef err) { SWIGPendingException.Set((Exception)err.Wrapper); }
  public static void throw_native_OdError__SWIG_1(HandleRef err) { SWIGPendingException.Set((Exception)err.Wrapper); }
  public static void throw_native_OdError__SWIG_2(HandleRef err) { SWIGPendingException.Set((Exception)err.Wrapper); }

  public static IntPtr FXAPI() { return api; }
  public static IntPtr GetFxSystemServices() { return services; }
  public static IntPtr CFxSystemServices_GetFxDocumentManager(HandleRef self) { return documentManager; }
  public static IntPtr CFxSystemServices_GetFxApplications(HandleRef self) { return applications; }
  public static IntPtr CFxSystemServices_GetFxProfileManager(HandleRef self) { return profileManager; }

  public static IntPtr new_CFxString(string s) { return NativeHeap.Alloc(s ?? ""); }
  public static string CFxString_c_str(HandleRef self) { return Text(self); }

  // System variables and environment values (ADS calls).
  public static IntPtr CFxAPI_fdt_newrbW(HandleRef self, int type) { return NativeHeap.Alloc(new ResBufValue { Type = type }); }
  public static int CFxAPI_fdt_relrbW(HandleRef self, HandleRef rb) { NativeHeap.Free(rb.Handle); return RALVENORGlobals.RTNORM; }
  public static short fdt_resbufW_restype_get(HandleRef self) { return (short)Rb(self).Type; }
  /// The value union is reached through the same pointer as its node.
  public static IntPtr fdt_resbufW_resval_get(HandleRef self) { return self.Handle; }
  public static string fdt_u_valW_rstring_get(HandleRef self) { return Rb(self).Value as string; }
  public static void fdt_u_valW_rstring_set(HandleRef self, string value) { Rb(self).Value = value; }
  public static int CFxAPI_fdt_setvarW(HandleRef self, string name, HandleRef value) {
    ResBufValue v = Rb(value);
    lock (gate) {
      if (v == null || !sysvars.ContainsKey(name)) return RALVENORGlobals.RTERROR;
      sysvars[name] = new ResBufValue { Type = v.Type, Value = v.Value };
    }
    return RALVENORGlobals.RTNORM;
  }
  public static int CFxAPI_fdt_getvarW(HandleRef self, string name, HandleRef result) {
    ResBufValue v, r = Rb(result);
    lock (gate) if (r == null || !sysvars.TryGetValue(name, out v)) return RALVENORGlobals.RTERROR;
    r.Type = v.Type;
    r.Value = v.Value;
    return RALVENORGlobals.RTNORM;
  }
  public static int CFxAPI_fdt_setenvW(HandleRef self, string name, string value) { lock (gate) environment[name] = value; return RALVENORGlobals.RTNORM; }
  /// Writes the value into the caller's buffer of the given length, as the native side does.
  public static unsafe int CFxAPI_fdt_getenvW(HandleRef self, string name, string section, string file, int length, string result) {
    string value;
    lock (gate) if (!environment.TryGetValue(name, out value)) return RALVENORGlobals.RTERROR;
    int n = Math.Min(length, result.Length);
    if (value.Length >= n) return RALVENORGlobals.RTERROR;
    fixed (char* buffer = result) {
      for (int i = 0; i < value.Length; i++) buffer[i] = value[i];
      buffer[value.Length] = '\0';
    }
    return RALVENORGlobals.RTNORM;
  }

  // Documents: the manager's list, the active document, its reactors, each document's parts.
  static IntPtr AddDocument(string name) {
    IntPtr doc = NativeHeap.Alloc(new Document { Name = name });
    lock (gate) documents.Add(doc);
    foreach (IntPtr r in Reactors()) Slot<CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_4>(r, 4)?.Invoke(doc);
    Activate(doc);
    return doc;
  }
  static IntPtr NewDocument(HandleRef documentName) {
    string name = Text(documentName);
    return AddDocument(string.IsNullOrEmpty(name) ? "Drawing" + System.Threading.Interlocked.Increment(ref drawingNumber) + ".dwg" : name);
  }
  static void Activate(IntPtr doc) {
    lock (gate) {
      activeDocument = doc;
      sysvars["DWGNAME"] = new ResBufValue { Type = RALVENORGlobals.RTSTR, Value = System.IO.Path.GetFileName(NativeHeap.Get<Document>(doc).Name) };
    }
    foreach (IntPtr r in Reactors()) Slot<CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_11>(r, 11)?.Invoke(doc);
  }
  static IntPtr[] Reactors() { lock (gate) return documentReactors.ToArray(); }
  static IntPtr[] Documents() { lock (gate) return documents.ToArray(); }
  public static IntPtr CFxDocumentManager_NewDocument__SWIG_0(HandleRef self, HandleRef templateName, HandleRef newFlags, string password, HandleRef documentName) { return NewDocument(documentName); }
  public static IntPtr CFxDocumentManager_NewDocument__SWIG_1(HandleRef self, HandleRef templateName, HandleRef newFlags, string password) { return NewDocument(default(HandleRef)); }
  public static IntPtr CFxDocumentManager_NewDocument__SWIG_2(HandleRef self, HandleRef templateName, HandleRef newFlags) { return NewDocument(default(HandleRef)); }
  public static IntPtr CFxDocumentManager_NewDocument__SWIG_3(HandleRef self, HandleRef templateName) { return NewDocument(default(HandleRef)); }
  public static IntPtr CFxDocumentManager_OpenDocument__SWIG_0(HandleRef self, HandleRef fileName, ref global::ODA.Kernel.TD_RootIntegrated.OdCodePageId codepage, HandleRef openFlags, string password) { return AddDocument(Text(fileName)); }
  public static IntPtr CFxDocumentManager_OpenDocument__SWIG_1(HandleRef self, HandleRef fileName, ref global::ODA.Kernel.TD_RootIntegrated.OdCodePageId codepage, HandleRef openFlags) { return AddDocument(Text(fileName)); }
  public static IntPtr CFxDocumentManager_OpenDocument__SWIG_2(HandleRef self, HandleRef fileName, ref global::ODA.Kernel.TD_RootIntegrated.OdCodePageId codepage) { return AddDocument(Text(fileName)); }
  public static void CFxDocumentManager_SetActiveDocument__SWIG_0(HandleRef self, HandleRef doc) { if (NativeHeap.Get<Document>(doc) != null) Activate(doc.Handle); }
  public static IntPtr CFxDocumentManager_GetActiveDocument(HandleRef self) { return activeDocument; }
  public static IntPtr ACTIVE_DOCUMENT() { return activeDocument; }
  public static ushort CFxDocumentManager_GetDocumentCount(HandleRef self) { return (ushort)Documents().Length; }
  public static IntPtr CFxDocumentManager_GetDocumentByIndex(HandleRef self, ushort index) { IntPtr[] all = Documents(); return index < all.Length ? all[index] : IntPtr.Zero; }
  public static IntPtr CFxDocumentManager_GetDocumentByFileName(HandleRef self, HandleRef fileName) {
    foreach (IntPtr doc in Documents()) if (string.Equals(NativeHeap.Get<Document>(doc).Name, Text(fileName), StringComparison.OrdinalIgnoreCase)) return doc;
    return IntPtr.Zero;
  }
  public static void CFxDocumentManager_AddReactor(HandleRef self, HandleRef reactor) { lock (gate) if (!documentReactors.Contains(reactor.Handle)) documentReactors.Add(reactor.Handle); }
  public static void CFxDocumentManager_RemoveReactor(HandleRef self, HandleRef reactor) { lock (gate) documentReactors.Remove(reactor.Handle); }
  public static IntPtr CFxDocumentManager_CreateDocumentIterator(HandleRef self) { return NativeHeap.Alloc(new DocumentIterator { All = Documents() }); }
  class DocumentIterator { public IntPtr[] All; public int At; }
  public static void CFxDocumentIterator_Start(HandleRef self) { var it = NativeHeap.Get<DocumentIterator>(self); it.All = Documents(); it.At = 0; }
  public static bool CFxDocumentIterator_Done(HandleRef self) { var it = NativeHeap.Get<DocumentIterator>(self); return it.At >= it.All.Length; }
  public static void CFxDocumentIterator_Step(HandleRef self) { NativeHeap.Get<DocumentIterator>(self).At++; }
  public static IntPtr CFxDocumentIterator_Document(HandleRef self) { var it = NativeHeap.Get<DocumentIterator>(self); return it.At < it.All.Length ? it.All[it.At] : IntPtr.Zero; }
  public static void CFxDocumentIterator_Seek(HandleRef self, HandleRef doc) { var it = NativeHeap.Get<DocumentIterator>(self); it.At = Math.Max(0, Array.IndexOf(it.All, doc.Handle)); }
  /// Closing frees the document and its parts; the last other document becomes active.
  public static void CFxDocumentManager_CloseDocument(HandleRef self, HandleRef doc) {
    Document closing = NativeHeap.Get<Document>(doc);
    if (closing == null) return;
    foreach (IntPtr r in Reactors()) Slot<CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_5>(r, 5)?.Invoke(doc.Handle);
    IntPtr[] rest;
    lock (gate) { documents.Remove(doc.Handle); rest = documents.ToArray(); }
    IntPtr name = NativeHeap.Alloc(closing.Name);
    try { foreach (IntPtr r in Reactors()) Slot<CFxDocumentManagerReactor.SwigDelegateCFxDocumentManagerReactor_6>(r, 6)?.Invoke(doc.Handle, name); }
    finally { NativeHeap.Free(name); }
    foreach (IntPtr p in new[] { doc.Handle, closing.View, closing.Device, closing.InputPoints, closing.UserIO, closing.Selection }) NativeHeap.Free(p);
    if (activeDocument != doc.Handle) return;
    if (rest.Length > 0) Activate(rest[rest.Length - 1]);
    else lock (gate) activeDocument = IntPtr.Zero;
  }
  public static bool CFxDocument_IsValid(HandleRef self) { lock (gate) return documents.Contains(self.Handle); }
  /// A part of a document, or a null pointer when the document is gone.
  static IntPtr Part(IntPtr doc, Func<Document, IntPtr> part) { Document d = NativeHeap.Get<Document>(doc); return d == null ? IntPtr.Zero : part(d); }
  public static IntPtr CFxDocument_GetActiveFxView(HandleRef self) { return Part(self.Handle, d => d.View); }
  public static IntPtr CFxDocument_GetFxDisplayDevice(HandleRef self) { return Part(self.Handle, d => d.Device); }
  public static IntPtr CFxDocument_GetFxInputPointManager(HandleRef self) { return Part(self.Handle, d => d.InputPoints); }
  public static IntPtr CFxDocument_GetFxUserIO(HandleRef self) { return Part(self.Handle, d => d.UserIO); }
  public static IntPtr CFxDocument_GetFxMainSelectionSet(HandleRef self) { return Part(self.Handle, d => d.Selection); }
  public static IntPtr CFxDocument_CreateSelectionSet__SWIG_0(HandleRef self, bool regenAbortAllowed, bool subEntitySelect) { return NativeHeap.Alloc(new SelectionSet()); }
  public static IntPtr CFxDocument_CreateSelectionSet__SWIG_1(HandleRef self, bool regenAbortAllowed) { return NativeHeap.Alloc(new SelectionSet()); }
  public static IntPtr CFxAPI_GetActiveFxView(HandleRef self) { return Part(activeDocument, d => d.View); }
  public static IntPtr CFxAPI_GetUserIO__SWIG_0(HandleRef self) { return Part(activeDocument, d => d.UserIO); }

  // Commands: a connected CFxCommand runs when the first word sent for execution is its global name;
  // its context gives the active document.
  static IntPtr Execute(string text) {
    string[] words = (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
    string name = words.Length > 0 ? words[0] : "";
    foreach (IntPtr cmd in Directors("CFxCommand")) {
      var globalName = Slot<CFxCommand.SwigDelegateCFxCommand_3>(cmd, 3);
      if (globalName == null || !string.Equals(globalName(), name, StringComparison.OrdinalIgnoreCase)) continue;
      IntPtr context = NativeHeap.Alloc(new CommandContext { Document = activeDocument });
      try { Slot<CFxCommand.SwigDelegateCFxCommand_8>(cmd, 8)?.Invoke(context); }
      finally { NativeHeap.Free(context); }
      break;
    }
    return IntPtr.Zero;
  }
  public static IntPtr CFxSystemServices_SendStringToExecute__SWIG_0(HandleRef self, HandleRef command, HandleRef data) { return Execute(Text(command)); }
  public static IntPtr CFxSystemServices_SendStringToExecute__SWIG_1(HandleRef self, HandleRef command) { return Execute(Text(command)); }
  public static IntPtr CFxCommandContext_GetFxDocument__SWIG_0(HandleRef self) { CommandContext c = NativeHeap.Get<CommandContext>(self); return c == null ? IntPtr.Zero : c.Document; }
  public static IntPtr CFxCommandContext_GetFxMainSelectionSet(HandleRef self) { return Part(CFxCommandContext_GetFxDocument__SWIG_0(self), d => d.Selection); }

  // Selection sets: the ids added through the API; the set's reactors hear each change.
  static SelectionSet Ss(HandleRef self) { return NativeHeap.Get<SelectionSet>(self); }
  static void Notify<T>(HandleRef self, int slot, Action<T> call) where T : class { foreach (IntPtr r in Ss(self).Reactors.ToArray()) { T d = Slot<T>(r, slot); if (d != null) call(d); } }
  public static void CFxSelectionSet_AddReactor(HandleRef self, HandleRef reactor) { var s = Ss(self); if (!s.Reactors.Contains(reactor.Handle)) s.Reactors.Add(reactor.Handle); }
  public static void CFxSelectionSet_RemoveReactor(HandleRef self, HandleRef reactor) { Ss(self).Reactors.Remove(reactor.Handle); }
  public static uint CFxSelectionSet_GetLength(HandleRef self) { return (uint)Ss(self).Ids.Count; }
  public static bool CFxSelectionSet_IsMember__SWIG_0(HandleRef self, HandleRef id) { return Ss(self).Ids.Contains(id.Handle); }
  public static bool CFxSelectionSet_Add(HandleRef self, HandleRef id) {
    var s = Ss(self);
    if (s.Ids.Contains(id.Handle)) return false;
    s.Ids.Add(id.Handle);
    Notify<CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_6>(self, 6, d => d(id.Handle));
    return true;
  }
  public static bool CFxSelectionSet_Remove(HandleRef self, HandleRef id) {
    if (!Ss(self).Ids.Remove(id.Handle)) return false;
    Notify<CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_7>(self, 7, d => d(id.Handle));
    return true;
  }
  public static void CFxSelectionSet_Clear(HandleRef self) {
    Notify<CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_9>(self, 9, d => d());
    Ss(self).Ids.Clear();
    Notify<CFxSelectionSetReactor.SwigDelegateCFxSelectionSetReactor_10>(self, 10, d => d());
  }

  // System files: a file that exists is found where it is named.
  static IntPtr FindFile(HandleRef file) { string name = Text(file) ?? ""; return NativeHeap.Alloc(System.IO.File.Exists(name) ? System.IO.Path.GetFullPath(name) : ""); }
  public static IntPtr CFxSystemServices_FindFile__SWIG_0(HandleRef self, HandleRef file, bool displayMessage, HandleRef db, int hint) { return FindFile(file); }
  public static IntPtr CFxSystemServices_FindFile__SWIG_1(HandleRef self, HandleRef file, bool displayMessage, HandleRef db) { return FindFile(file); }
  public static IntPtr CFxSystemServices_FindFile__SWIG_2(HandleRef self, HandleRef file, bool displayMessage) { return FindFile(file); }
  public static IntPtr CFxSystemServices_FindFile__SWIG_3(HandleRef self, HandleRef file) { return FindFile(file); }

  // Settings: on exit the core saves the current profile; its reactors write into its settings.
  static void SaveProfile() {
    IntPtr name = NativeHeap.Alloc("Default");
    try { foreach (IntPtr r in Directors("CFxProfileManagerReactor")) Slot<CFxProfileManagerReactor.SwigDelegateCFxProfileManagerReactor_4>(r, 4)?.Invoke(name, profileSettings); }
    finally { NativeHeap.Free(name); }
  }
  public static void CFxSystemServices_ExitApplication__SWIG_0(HandleRef self, int returnCode) { SaveProfile(); }
  public static void CFxSystemServices_ExitApplication__SWIG_1(HandleRef self) { SaveProfile(); }
  static Dictionary<string, ResBufValue> Settings(HandleRef self) { return NativeHeap.Get<Dictionary<string, ResBufValue>>(self); }
  public static void CFxSettings_Write(HandleRef self, HandleRef group, HandleRef key, HandleRef value) {
    ResBufValue v = Rb(value);
    lock (gate) Settings(self)[Text(group) + "\\" + Text(key)] = new ResBufValue { Type = v.Type, Value = v.Value };
  }
  public static IntPtr CFxSettings_Read(HandleRef self, HandleRef group, HandleRef key, int defaultType) {
    ResBufValue v;
    lock (gate) if (!Settings(self).TryGetValue(Text(group) + "\\" + Text(key), out v)) return IntPtr.Zero;
    return NativeHeap.Alloc(new ResBufValue { Type = v.Type, Value = v.Value });
  }
  public static bool CFxSettings_HasKey(HandleRef self, HandleRef group, HandleRef key) { lock (gate) return Settings(self).ContainsKey(Text(group) + "\\" + Text(key)); }
  public static void CFxSettings_RemoveKey(HandleRef self, HandleRef group, HandleRef key) { lock (gate) Settings(self).Remove(Text(group) + "\\" + Text(key)); }
  /// A group is there while it holds a key.
  public static bool CFxSettings_HasGroup(HandleRef self, HandleRef group) {
    string prefix = Text(group) + "\\";
    lock (gate) foreach (string key in Settings(self).Keys) if (key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return true;
    return false;
  }

  // ClassPtrArray: the vector of class descriptor pointers.
  static List<IntPtr> V(HandleRef self) { return NativeHeap.Get<List<IntPtr>>(self); }
  static bool InRange(List<IntPtr> v, int index, int count) {
    if (index < 0 || count < 0) return Fail<bool>(new ArgumentOutOfRangeException(index < 0 ? "index" : "count"));
    if (index + count > v.Count) return Fail<bool>(new ArgumentException("invalid range"));
    return true;
  }
  static bool At(List<IntPtr> v, int index) { return index >= 0 && index < v.Count || Fail<bool>(new ArgumentOutOfRangeException("index", "Index out of range")); }
  public static IntPtr new_ClassPtrArray__SWIG_0() { return NativeHeap.Alloc(new List<IntPtr>()); }
  public static IntPtr new_ClassPtrArray__SWIG_1(HandleRef other) { return NativeHeap.Alloc(new List<IntPtr>(V(other) ?? new List<IntPtr>())); }
  public static IntPtr new_ClassPtrArray__SWIG_2(int capacity) { return NativeHeap.Alloc(new List<IntPtr>(capacity)); }
  public static uint ClassPtrArray_size(HandleRef self) { return (uint)V(self).Count; }
  public static uint ClassPtrArray_capacity(HandleRef self) { return (uint)V(self).Capacity; }
  public static void ClassPtrArray_reserve(HandleRef self, uint n) { var v = V(self); if (n > v.Capacity) v.Capacity = (int)n; }
  public static void ClassPtrArray_resize(HandleRef self, uint n) { var v = V(self); if (n < v.Count) v.RemoveRange((int)n, v.Count - (int)n); else v.AddRange(new IntPtr[n - v.Count]); }
  public static void ClassPtrArray_Clear(HandleRef self) { V(self).Clear(); }
  public static void ClassPtrArray_Add(HandleRef self, HandleRef x) { V(self).Add(x.Handle); }
  public static IntPtr ClassPtrArray_getitemcopy(HandleRef self, int index) { var v = V(self); return At(v, index) ? v[index] : IntPtr.Zero; }
  public static IntPtr ClassPtrArray_getitem(HandleRef self, int index) { var v = V(self); return At(v, index) ? v[index] : IntPtr.Zero; }
  public static void ClassPtrArray_setitem(HandleRef self, int index, HandleRef x) { var v = V(self); if (At(v, index)) v[index] = x.Handle; }
  public static void ClassPtrArray_AddRange(HandleRef self, HandleRef values) { V(self).AddRange(V(values)); }
  public static IntPtr ClassPtrArray_GetRange(HandleRef self, int index, int count) { var v = V(self); return InRange(v, index, count) ? NativeHeap.Alloc(v.GetRange(index, count)) : IntPtr.Zero; }
  public static void ClassPtrArray_Insert(HandleRef self, int index, HandleRef x) { var v = V(self); if (InRange(v, index, 0)) v.Insert(index, x.Handle); }
  public static void ClassPtrArray_InsertRange(HandleRef self, int index, HandleRef values) { var v = V(self); if (InRange(v, index, 0)) v.InsertRange(index, V(values)); }
  public static void ClassPtrArray_RemoveAt(HandleRef self, int index) { var v = V(self); if (At(v, index)) v.RemoveAt(index); }
  public static void ClassPtrArray_RemoveRange(HandleRef self, int index, int count) { var v = V(self); if (InRange(v, index, count)) v.RemoveRange(index, count); }
  public static IntPtr ClassPtrArray_Repeat(HandleRef x, int count) { return count < 0 ? Fail<IntPtr>(new ArgumentOutOfRangeException("count")) : NativeHeap.Alloc(new List<IntPtr>(System.Linq.Enumerable.Repeat(x.Handle, count))); }
  public static void ClassPtrArray_Reverse__SWIG_0(HandleRef self) { V(self).Reverse(); }
  public static void ClassPtrArray_Reverse__SWIG_1(HandleRef self, int index, int count) { var v = V(self); if (InRange(v, index, count)) v.Reverse(index, count); }
  public static void ClassPtrArray_SetRange(HandleRef self, int index, HandleRef values) { var v = V(self); var s = V(values); if (InRange(v, index, s.Count)) for (int i = 0; i < s.Count; i++) v[index + i] = s[i]; }
  public static bool ClassPtrArray_Contains(HandleRef self, HandleRef x) { return V(self).Contains(x.Handle); }
  public static int ClassPtrArray_IndexOf(HandleRef self, HandleRef x) { return V(self).IndexOf(x.Handle); }
  public static int ClassPtrArray_LastIndexOf(HandleRef self, HandleRef x) { return V(self).LastIndexOf(x.Handle); }
  public static bool ClassPtrArray_Remove(HandleRef self, HandleRef x) { return V(self).Remove(x.Handle); }
}
}
