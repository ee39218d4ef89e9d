// Stand-in for the SWIG runtime of the drawing library's .NET wrapper (ODA.Kernel.TD_RootIntegrated,
// ODA.Drawings.TD_DbCoreIntegrated): a third-party wrapper that no registry serves. It holds only
// what 014_RALRETOR uses. Native objects live in NativeHeap, a handle table shared with the stand-in
// of the application core: a pointer is a key into it, allocation and release are done for real.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ODA {
  public static class NativeHeap {
    static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
    static long next;
    public static IntPtr Alloc(object native) { lock (objects) { var p = new IntPtr(++next); objects[p] = native; return p; } }
    public static T Get<T>(IntPtr p) where T : class { lock (objects) { object o; return objects.TryGetValue(p, out o) ? o as T : null; } }
    public static T Get<T>(HandleRef p) where T : class { return Get<T>(p.Handle); }
    public static bool IsLive(IntPtr p) { lock (objects) return objects.ContainsKey(p); }
    public static void Free(IntPtr p) { lock (objects) objects.Remove(p); }
  }

  /// The native side of a result buffer (OdResBuf, and the core's fdt_resbuf).
  public class ResBufValue {
    public int Type;
    public object Value;
  }

  /// The SWIG proxy pattern every wrapper class shares: the native pointer, its ownership, Dispose.
  public class SwigObject : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public SwigObject(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
    public static HandleRef getCPtr(SwigObject obj) { return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
    ~SwigObject() { Dispose(false); }
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    protected virtual void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) { swigCMemOwn = false; NativeHeap.Free(swigCPtr.Handle); }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }
}

namespace ODA.Kernel.TD_RootIntegrated {
  public static class Helpers {
    /// Wraps a native pointer in the proxy type asked for; a null pointer gives null.
    public static OdRxObject odrxCreateObjectInternalUniversal(Type type, IntPtr cPtr, bool cMemoryOwn) {
      if (cPtr == IntPtr.Zero) return null;
      return (OdRxObject)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { cPtr, cMemoryOwn }, null);
    }
    public static T odCreateObjectInternal<T>(Type type, IntPtr cPtr, bool cMemoryOwn) where T : OdRxObject { return (T)odrxCreateObjectInternalUniversal(type, cPtr, cMemoryOwn); }
    /// An ADS name: two 64-bit words in memory the caller frees with Marshal.FreeCoTaskMem.
    public static IntPtr MarshalUInt64FixedArray(ulong[] a) {
      IntPtr p = Marshal.AllocCoTaskMem(16);
      for (int i = 0; i < 2; i++) Marshal.WriteInt64(p, i * 8, a != null && i < a.Length ? (long)a[i] : 0);
      return p;
    }
    public static ulong[] UnMarshalUInt64FixedArray(IntPtr p) { return new[] { (ulong)Marshal.ReadInt64(p, 0), (ulong)Marshal.ReadInt64(p, 8) }; }
    /// The points' native pointers in memory the caller frees with Marshal.FreeCoTaskMem.
    public static IntPtr MarshalPoint2dArray(OdGePoint2d[] points) {
      IntPtr p = Marshal.AllocCoTaskMem(IntPtr.Size * Math.Max(1, points.Length));
      for (int i = 0; i < points.Length; i++) Marshal.WriteIntPtr(p, i * IntPtr.Size, OdGePoint2d.getCPtr(points[i]).Handle);
      return p;
    }
  }

  public class MemoryTransaction {
    readonly List<IDisposable> objects = new List<IDisposable>();
    public void AddObject(IDisposable obj) { objects.Add(obj); }
  }

  public class MemoryManager {
    static readonly MemoryManager instance = new MemoryManager();
    MemoryTransaction current;
    public static MemoryManager GetMemoryManager() { return instance; }
    public MemoryTransaction GetCurrentTransaction() { return current; }
  }

  /// Keeps director objects, and so the delegates native code calls back, reachable.
  public static class DelegateHolder {
    static readonly Dictionary<IntPtr, object> directors = new Dictionary<IntPtr, object>();
    static readonly List<object> held = new List<object>();
    public static Dictionary<IntPtr, object> Directors() { return directors; }
    public static void OnHoldSwigDirectorDelegates<T>(T director) { lock (held) held.Add(director); }
  }

  public class OdError : Exception {
    private HandleRef swigCPtr;
    public OdError(IntPtr cPtr, bool cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
    public static HandleRef getCPtr(OdError obj) { return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  }
  public class OdEdEmptyInput : OdError { public OdEdEmptyInput(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdEdOtherInput : OdError { public OdEdOtherInput(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }

  public class OdRxObject : ODA.SwigObject {
    public OdRxObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    public virtual OdRxClass isA() { return null; }
    public virtual OdRxObject queryX(OdRxClass protocolClass) { return null; }
    public virtual void copyFrom(OdRxObject pSource) { }
  }
  public class OdRxClass : OdRxObject { public OdRxClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
}
