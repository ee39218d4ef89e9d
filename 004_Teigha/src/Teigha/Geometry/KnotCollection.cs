/*
 * Exposes a native knot vector of doubles as a managed IList, forwarding each operation to native
 * functions through the pointer from GetImpObj. Reads, writes and RemoveAt check the index against
 * the native size and throw ArgumentOutOfRangeException outside 0 to size-1. Insert accepts 0 to
 * size and ignores other indices without an error. The untyped IList members box and unbox
 * doubles, and Remove finds the value with IndexOf before deleting it. DeleteUnmanagedObject
 * releases the vector's members and then the vector itself.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TG = Teigha.Geometry;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  #region Native API

  [Wrapper("AcGeKnotVector")]
  public sealed partial class KnotCollection : DisposableWrapper, IList
  {
    internal unsafe OdGeKnotVector* GetImpObj()
    {
      IntPtr unmanagedDbPtr = UnmanagedObject;
      void* ret = unmanagedDbPtr.ToPointer();
      GC.KeepAlive(this);
      return (OdGeKnotVector*)ret;
    }

    internal unsafe OdGeKnotVector* GetImpObj2()
    {
      return this.GetImpObj();
    }

    /// <summary>
    /// If storing the flag throws, the base is disposed so a half-built wrapper does not keep hold
    /// of its native object.
    /// </summary>
    internal KnotCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool readOnly, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      { bool succeeded = false;
        try { m_readOnly = readOnly;
          succeeded = true; }
        finally { if (!succeeded) base.Dispose(true); } }
    }

    private bool m_readOnly;

    #region IList Members

    /// <summary>
    /// The setter unboxes to double, so a boxed value of any other type, even an int, throws
    /// InvalidCastException.
    /// </summary>
    [IndexerName("IListItem")]
    private object this[int index]
    {
      get { return get_Item(index); }
      set { set_Item(index, (double)value); }
    }

    object IList.this[int index] { get { return get_Item(index); } set { this[index] = value; } }
  
    /// <summary>
    /// When IndexOf returns a negative index, nothing is removed and no exception is thrown.
    /// </summary>
    unsafe void IList.Remove(object value)
    {
      int idx = ((IList)this).IndexOf(value);
      if (idx >= 0)
        KnotCollection.OdGeKnotVector_removeAt(this.GetImpObj(), idx);
      GC.KeepAlive(this);
    }

    #endregion

    #region DisposableWrapper

    /// <summary>
    /// Releases the members before the vector itself, and does nothing when the pointer is null.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject() { OdGeKnotVector* _this = this.GetImpObj(); if (_this != null) { OdRxObjImpl_KnotVector__delete_members(_this); OdRxObjImpl_KnotVector__delete((void*)_this, 16ul); } GC.KeepAlive(this); }
    #endregion

    #region ICollection Members
    public bool IsFixedSize { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    
    public bool IsReadOnly { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    
    public unsafe int Add(double value) { int __ret = KnotCollection.OdGeKnotVector_append(this.GetImpObj(), value); GC.KeepAlive(this); return __ret; }
    
    /// <summary>
    /// Sets the native size to zero in one call instead of removing elements one by one.
    /// </summary>
    public unsafe void Clear() { OdGeKnotVector_setSize(this.GetImpObj(), 0);
GC.KeepAlive(this); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Contains(double value) { bool __ret = KnotCollection.OdGeKnotVector_contains(this.GetImpObj(), value); GC.KeepAlive(this); return __ret; }

    /// <summary>
    /// The array needs room for Count elements starting at index, otherwise the array indexer
    /// throws partway through the copy.
    /// </summary>
    public void CopyTo(double[] array, int index)
    {
      for(int i = 0; i < this.Count; i++)
        array[i + index] = this.get_Item(i);
    }
    
    /// <summary>
    /// Reads through the private indexer, so each element is stored into the array as a boxed
    /// double.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
      for(int i = 0; i < this.Count; i++)
        array.SetValue(this[i], i + index);
      GC.KeepAlive(this);
    }
    
    public bool IsSynchronized { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
    
    public object SyncRoot { get { return null; } }

    #endregion

    #region IEnumerable Members
    public IEnumerator GetEnumerator()
    {
      return new KnotCollectionEnumerator(this);
    }
    #endregion

    #region KnotCollection Members
    /// <summary>
    /// A fresh Interval receives the native result and is then copied to the out parameter; the
    /// method returns the native call's int result.
    /// </summary>
    public unsafe int GetInterval(int order, double parameter, out Interval interval) { Interval tmp_interval = new Interval(); int __ret = KnotCollection.OdGeKnotVector_getInterval_Int_Double(this.GetImpObj(), order, parameter, tmp_interval.GetImpObj()); interval = tmp_interval;
GC.KeepAlive(this); return __ret; }
    
    public unsafe int GetMultiplicityAt(int i) { int __ret = KnotCollection.OdGeKnotVector_multiplicityAt(this.GetImpObj(), i); GC.KeepAlive(this); return __ret; }
    
    /// <summary>
    /// An index equal to the size appends at the end, so with 3 knots index 3 is valid and index 4
    /// is silently ignored. The final argument 1 is passed straight to the native insert.
    /// </summary>
    public unsafe void Insert(int index, double value) { if(index >= 0 && index <= OdGeKnotVector_size(this.GetImpObj())) 
  KnotCollection.OdGeKnotVector_insertAt(this.GetImpObj(), index, value, 1);
    GC.KeepAlive(this); }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsOn(double knot) { bool __ret = KnotCollection.OdGeKnotVector_isOn(this.GetImpObj(), knot); GC.KeepAlive(this); return __ret; }
    
    /// <summary>
    /// The valid range is 0 to size-1; with 3 knots, index 3 throws.
    /// </summary>
    public unsafe void RemoveAt(int index) { if(index >= 0 && index < OdGeKnotVector_size(this.GetImpObj())) 
  {
    KnotCollection.OdGeKnotVector_removeAt(this.GetImpObj(), index);
    GC.KeepAlive(this); }
  else throw new System.ArgumentOutOfRangeException();
 }
    
    public unsafe void Reverse() { KnotCollection.OdGeKnotVector_reverse(this.GetImpObj());
GC.KeepAlive(this); }
    
    public unsafe void SetRange(double lower, double upper) { KnotCollection.OdGeKnotVector_setKnots(this.GetImpObj(), lower, upper);
GC.KeepAlive(this); }
    #endregion

    #region KnotCollection Indexers
    /// <summary>
    /// With 4 knots, indices 0 to 3 read the native element through its pointer, while 4 or -1
    /// throw.
    /// </summary>
    [SpecialName]
    public unsafe double get_Item(int index) {
        if(index >= 0 && index < KnotCollection.OdGeKnotVector_size(this.GetImpObj())) {
          double result = *KnotCollection.OdGeKnotVector_at(this.GetImpObj(), index);
          GC.KeepAlive(this); return result; }
        else throw new System.ArgumentOutOfRangeException();
      }
    
    /// <summary>
    /// Writes the native element in place through the pointer from the native at accessor.
    /// </summary>
    [SpecialName]
    public unsafe void set_Item(int index, double value) {
        if(index >= 0 && index < KnotCollection.OdGeKnotVector_size(this.GetImpObj())) {
          (*KnotCollection.OdGeKnotVector_at(this.GetImpObj(), index)) = value;
          GC.KeepAlive(this); }
        else throw new System.ArgumentOutOfRangeException();
      }
    #endregion
  }

  #endregion
}
