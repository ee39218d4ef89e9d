/*
 * Exposes a native array of edge-style line types as a non-generic IList of Linetype values. The
 * explicit interface members cast their object argument to Linetype and forward to the typed
 * members of the same name. Passing a value of any other type therefore fails at that cast.
 * Enumeration goes through LinetypeCollectionEnumerator. Disposal tears the native array down in a
 * fixed order: clear, destruct, then free.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdArray{OdGiEdgeStyle::LineType}, <offile_link>class_OdArray_tem_OdGiEdgeStyle_1_1LineType_.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdArray<OdGiEdgeStyle::LineType>")]
  public sealed partial class LinetypeCollection : Teigha.Runtime.DisposableWrapper, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
  {
    internal unsafe NativeLineTypeArray * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (NativeLineTypeArray *) ret;
    }
    internal unsafe NativeLineTypeArray * GetImpObj2()
    {
      return GetImpObj();
    }

    internal LinetypeCollection(System.IntPtr unamanagedPointer, System.Boolean autoDelete)
    : base(unamanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Every call returns a new enumerator bound to this collection, so two loops never share a
    /// position.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Teigha.GraphicsInterface.LinetypeCollectionEnumerator(this);
    }
    /// <summary>
    /// Empties the native array through LineTypeArray_clear, but does not free the array object
    /// itself.
    /// </summary>
    public unsafe void Clear()
    {
      Teigha.Globals.LineTypeArray_clear(GetImpObj());
      System.GC.KeepAlive(this); 
    }
    /// <summary>
    /// Runs the native steps in a fixed order. It clears the elements first, and then, only for a
    /// non-null pointer, destructs the array before releasing its memory.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      Clear();
      NativeLineTypeArray *p = GetImpObj();
      if ( p != null )
      {
        Teigha.Globals.LineTypeArray_destruct(p);
        Teigha.Globals.delete(p, 8);
      }
      System.GC.KeepAlive(this); 
    }
    /// <summary>
    /// Copies elements in index order, starting at position index of the target and moving up one
    /// slot per element. For example, a 3-element collection copied with index 2 fills array[2],
    /// array[3] and array[4]. Count is read once, before the loop starts.
    /// </summary>
    void System.Collections.ICollection.CopyTo(System.Array array, System.Int32 index)
    {
      System.Int32 length;
      System.Int32 count = this.Count;
      for ( length = 0 ; length < count ; length = length + 1 )
      {
        array.SetValue(this[length], index);
        index = index + 1;
      }
      System.GC.KeepAlive(this); 
    }
    /// <summary>
    /// The casts in these forwarders are the only type check on values entering through the
    /// non-generic interface.
    /// </summary>
    System.Int32 System.Collections.IList.Add(System.Object value)
    {
      return Add((Teigha.GraphicsInterface.Linetype)value);
    }
    System.Boolean System.Collections.IList.Contains(System.Object value)
    {
      return Contains((Teigha.GraphicsInterface.Linetype)value);
    }
    System.Int32 System.Collections.IList.IndexOf(System.Object value)
    {
      return IndexOf((Teigha.GraphicsInterface.Linetype)value);
    }
    void System.Collections.IList.Insert(System.Int32 index, System.Object value)
    {
      Insert(index, (Teigha.GraphicsInterface.Linetype)value);
    }
    void System.Collections.IList.Remove(System.Object value)
    {
      Remove((Teigha.GraphicsInterface.Linetype)value);
    }
    /// <summary>
    /// Both flags are false, so the list may grow, shrink, and be written through the indexer.
    /// </summary>
    public System.Boolean IsFixedSize
    {
      get
      {
        return false;
      }
    }
    public System.Boolean IsReadOnly
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Reports no built-in synchronization, and SyncRoot below returns null.
    /// </summary>
    System.Boolean System.Collections.ICollection.IsSynchronized
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Reads return the element as an object; writes cast it back to Linetype, and both go through
    /// the typed indexer.
    /// </summary>
    System.Object System.Collections.IList.this [System.Int32 index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (Teigha.GraphicsInterface.Linetype)value;
      }
    }
    System.Object System.Collections.ICollection.SyncRoot
    {
      get
      {
        return (System.Object)null;
      }
    }
  } // class LinetypeCollection
} // namespace Teigha.GraphicsInterface
