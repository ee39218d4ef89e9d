/*
 * Presents a native array of OdRxClass pointers, reached through a handle, as a mutable .NET list.
 * Every operation passes the handle to an RALVENORGlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending, so an error surfaces right after the call that caused
 * it. Who frees the native array depends on the constructor. Unless the caller asks otherwise, and
 * while the memory manager reports a current transaction, a second owning wrapper is handed to
 * that transaction, and this instance never frees the array itself. The nested enumerator reads
 * elements through the indexer and stops when the element count changes under it.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

/// <summary>
/// No managed copy of the elements is kept. Count, the indexer and every search call native code
/// each time, so native changes are seen at once.
/// </summary>
public class ClassPtrArray : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ODA.Kernel.TD_RootIntegrated.OdRxClass>, System.Collections.Generic.ICollection<ODA.Kernel.TD_RootIntegrated.OdRxClass>, System.Collections.Generic.IEnumerable<ODA.Kernel.TD_RootIntegrated.OdRxClass>
                                              {
  /// <summary>
  /// Set to a zero handle after Dispose. Any later call then passes a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native array. When false, the wrapper only
  /// forgets its handle.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClassPtrArray(IntPtr cPtr, bool cMemoryOwn)
  {
    // Wraps an existing native pointer without allocating anything.
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClassPtrArray obj)
  {
    // Null maps to a zero handle. A null argument to AddRange, InsertRange, SetRange or the copy
    // constructor therefore reaches native code as a zero pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClassPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the array. The flag is cleared before the delete so that
        // a repeated Dispose cannot delete it twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_ClassPtrArray(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the array, so a disposed wrapper never touches
        // it again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private readonly object locker = new object();



  public ClassPtrArray(System.Collections.ICollection c):
        this(false) {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ODA.Kernel.TD_RootIntegrated.OdRxClass element in c) {
      this.Add(element);
    }
  }
    /// <summary>
    /// The wrapper owns the array when bGCMemory_Own is true or when there is no current
    /// transaction. For example, with false and an active transaction, swigCMemOwn becomes false
    /// and the transaction receives the owning twin below.
    /// </summary>
    public ClassPtrArray(bool bGCMemory_Own = false) : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_0(), bGCMemory_Own || ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
    {
        var tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && tr != null)
        {
            // The twin holds the same native pointer with ownership. Disposing this instance
            // afterwards only zeroes its own handle, and the array lives until the transaction
            // disposes the twin.
            tr.AddObject(new ClassPtrArray(this.swigCPtr.Handle, true));
        }

        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  
    /// <summary>
    /// The native side builds a new array from other. Ownership follows the same rule as the
    /// parameterless form.
    /// </summary>
    public ClassPtrArray(ClassPtrArray other, bool bGCMemory_Own = false) : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_1(ClassPtrArray.getCPtr(other)), bGCMemory_Own || ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
    {
        var tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && tr != null)
        {
            tr.AddObject(new ClassPtrArray(this.swigCPtr.Handle, true));
        }

        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  
    /// <summary>
    /// The capacity goes straight to the native constructor. Ownership follows the same transaction
    /// rule.
    /// </summary>
    public ClassPtrArray(int capacity, bool bGCMemory_Own = false) : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_2(capacity), bGCMemory_Own || ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)
    {
        var tr = ODA.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (!bGCMemory_Own && tr != null)
        {
            tr.AddObject(new ClassPtrArray(this.swigCPtr.Handle, true));
        }

        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ODA.Kernel.TD_RootIntegrated.OdRxClass this[int index]  {
    get {
      return getitem(index);
    }
    set {
        setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native value is unsigned and is narrowed to int here.
      return (int)capacity();
    }
    set {
      // The int and uint operands are both promoted to long for this comparison, so a negative
      // value is always rejected and the uint cast below never sees one. With 4 elements, 3 throws
      // and 4 or more calls reserve.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ODA.Kernel.TD_RootIntegrated.OdRxClass[] array)
  {
    // Copies the whole list to the start of array, with the same checks as the four-argument form.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ODA.Kernel.TD_RootIntegrated.OdRxClass[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ODA.Kernel.TD_RootIntegrated.OdRxClass[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // With Count 5, index 3 and count 3, 3+3 exceeds 5 and the call throws before anything is
    // copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Uses getitemcopy rather than the indexer, so each copied element is built by the helper in
    // getitemcopy.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<ODA.Kernel.TD_RootIntegrated.OdRxClass> System.Collections.Generic.IEnumerable<ODA.Kernel.TD_RootIntegrated.OdRxClass>.GetEnumerator() {
    return new ClassPtrArrayEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ClassPtrArrayEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach over a ClassPtrArray use it directly, without
  /// the interface.
  /// </summary>
  public ClassPtrArrayEnumerator GetEnumerator() {
    return new ClassPtrArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class ClassPtrArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ODA.Kernel.TD_RootIntegrated.OdRxClass>, IDisposable {
    /// <summary>
    /// Only read through Count and the indexer, so every step of the enumeration is a native call.
    /// </summary>
    private ClassPtrArray collectionRef;
    /// <summary>
    /// -1 means before the first element. Current throws until MoveNext succeeds.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Null after a failed MoveNext or a Reset. Current reports this as a modified collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at creation. Any later difference makes MoveNext stop and Reset throw.
    /// </summary>
    private int currentSize;

    public ClassPtrArrayEnumerator(ClassPtrArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ODA.Kernel.TD_RootIntegrated.OdRxClass Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ODA.Kernel.TD_RootIntegrated.OdRxClass)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 3 elements, three calls move currentIndex to 0, 1 and 2, and the fourth returns
      // false. If an Add makes Count 4 mid-way, the next call returns false because 4 differs from
      // the snapshot 3.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, which wraps the native pointer without ownership.
        currentObject = collectionRef[currentIndex];
        return moveOkay;
      } else {
        currentObject = null;
        return moveOkay;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the size check, so the enumerator is back at its start even
      // when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Holds no native resources, so disposing only resets the position.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  private uint size() {
    // Backs Count and the Capacity check. The result is unsigned and is narrowed to int by
    // callers.
    uint ret = RALVENORGlobalsPINVOKE.ClassPtrArray_size(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = RALVENORGlobalsPINVOKE.ClassPtrArray_capacity(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    // Only reached from the Capacity setter after the size check.
    RALVENORGlobalsPINVOKE.ClassPtrArray_reserve(swigCPtr, n);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint logicalLength) {
    // Public and unchecked here. Any validation of logicalLength is left to native code.
    RALVENORGlobalsPINVOKE.ClassPtrArray_resize(swigCPtr, logicalLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    RALVENORGlobalsPINVOKE.ClassPtrArray_Clear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ODA.Kernel.TD_RootIntegrated.OdRxClass val) {
    // A null value becomes a zero pointer through OdRxClass.getCPtr and is passed on as is.
    RALVENORGlobalsPINVOKE.ClassPtrArray_Add(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(val));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private ODA.Kernel.TD_RootIntegrated.OdRxClass getitemcopy(int index) {
    // The returned pointer goes to the universal create helper with false as its last argument.
    // The indexer instead wraps the pointer directly.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (ODA.Kernel.TD_RootIntegrated.OdRxClass)ODA.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(ODA.Kernel.TD_RootIntegrated.OdRxClass), RALVENORGlobalsPINVOKE.ClassPtrArray_getitemcopy(swigCPtr, index), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ODA.Kernel.TD_RootIntegrated.OdRxClass getitem(int index) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_getitem(swigCPtr, index);
    // A zero pointer yields null rather than an empty wrapper. The wrapper is created with false,
    // so it does not own the element.
    ODA.Kernel.TD_RootIntegrated.OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new ODA.Kernel.TD_RootIntegrated.OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ODA.Kernel.TD_RootIntegrated.OdRxClass val) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_setitem(swigCPtr, index, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(val));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ClassPtrArray values) {
    // Appends every element of values in one native call. A null values argument arrives as a zero
    // pointer.
    RALVENORGlobalsPINVOKE.ClassPtrArray_AddRange(swigCPtr, ClassPtrArray.getCPtr(values));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ClassPtrArray GetRange(int index, int count) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_GetRange(swigCPtr, index, count);
    // The returned array is wrapped with false, so neither its Dispose nor its finalizer deletes
    // it, and it does not take part in the transaction rule.
    ClassPtrArray ret = (cPtr == IntPtr.Zero) ? null : new ClassPtrArray(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ODA.Kernel.TD_RootIntegrated.OdRxClass x) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_Insert(swigCPtr, index, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(x));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ClassPtrArray values) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_InsertRange(swigCPtr, index, ClassPtrArray.getCPtr(values));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_RemoveAt(swigCPtr, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_RemoveRange(swigCPtr, index, count);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ClassPtrArray Repeat(ODA.Kernel.TD_RootIntegrated.OdRxClass value, int count) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_Repeat(ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(value), count);
    // Unlike GetRange, the result owns its native array and deletes it on Dispose or finalization.
    ClassPtrArray ret = (cPtr == IntPtr.Zero) ? null : new ClassPtrArray(cPtr, true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    RALVENORGlobalsPINVOKE.ClassPtrArray_Reverse__SWIG_0(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // The range arguments go unchecked to native code, as with RemoveRange, Insert and SetRange.
    RALVENORGlobalsPINVOKE.ClassPtrArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ClassPtrArray values) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_SetRange(swigCPtr, index, ClassPtrArray.getCPtr(values));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ODA.Kernel.TD_RootIntegrated.OdRxClass value) {
    // Compares through the element's native pointer, with null sent as a zero pointer. IndexOf,
    // LastIndexOf and Remove pass the value the same way.
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_Contains(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ODA.Kernel.TD_RootIntegrated.OdRxClass value) {
    int ret = RALVENORGlobalsPINVOKE.ClassPtrArray_IndexOf(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ODA.Kernel.TD_RootIntegrated.OdRxClass value) {
    int ret = RALVENORGlobalsPINVOKE.ClassPtrArray_LastIndexOf(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ODA.Kernel.TD_RootIntegrated.OdRxClass value) {
    // The result comes from native code, and the returned bool is what ICollection.Remove reports
    // to callers.
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_Remove(swigCPtr, ODA.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
