/*
 * Disposable ICollection<GripData> view of a native array of grip-data pointers. GetImpObj reads
 * the native array pointer held by the wrapper. DeleteUnmanagedObject releases the array's storage
 * and then the array object itself. Enumeration uses a nested index cursor that reads items
 * through the collection's indexer. ThrowIfReadOnly turns the read-only flag into
 * NotSupportedException.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
#region OdDbGripDataPtrArray

  [Wrapper("OdDbGripDataPtrArray")]
  public sealed partial class GripDataCollection: DisposableWrapper,
    System.Collections.Generic.ICollection<GripData>
  {
    /// <summary>
    /// When true, IsReadOnly reports true and ThrowIfReadOnly throws.
    /// </summary>
    bool m_readOnly;
    private void ThrowIfReadOnly()
    {
      if( m_readOnly ) throw new System.NotSupportedException();
    }

    internal unsafe NativeGripDataPtrArray* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (NativeGripDataPtrArray*)ret;
    }

    internal unsafe NativeGripDataPtrArray* GetImpObj2()
    {
      return GetImpObj();
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      NativeGripDataPtrArray* pObj = GetImpObj();
      if (pObj != null)
      {
        // Reads the 64-bit value at the start of the native array object as an address and steps
        // back 16 bytes. That lower address is the block passed to free.
        void* pobjBak = (void*)(*(long*)pObj - 16);

        NativeGripDataPtrArray.free(new IntPtr(pobjBak));    
        // The object is freed only after its stored address has been read and released; freeing
        // the object first would leave that address unreadable.
        OdRxObject.odrxFree((IntPtr) pObj);                
      }
      GC.KeepAlive(this);
    }

    class Enumerator
      : System.Collections.Generic.IEnumerator<GripData>
    {
      GripDataCollection m_col;
      int m_i;
      public Enumerator(GripDataCollection col)
      {
        m_col = col; m_i = -1;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool MoveNext()
      {
        m_i = m_i+1;
        bool b = m_i < m_col.Count;
        GC.KeepAlive(this);
        return b;
      }

      public virtual void Reset()
      {
        m_i=-1;
      }
      public virtual GripData Current
      {
        get
        {          
          // No bounds check happens here. m_i, including -1 before the first MoveNext, goes
          // straight to the collection's indexer.
          GripData v = m_col[m_i];
          GC.KeepAlive(this);
          return v;
        }
      }

      object System.Collections.IEnumerator.Current
      {
        get
        {          
          GripData v = m_col[m_i];
          GC.KeepAlive(this);
          return v;
        }
      }
      /// <summary>
      /// Nothing to release, because the cursor holds only a collection reference and an int.
      /// </summary>
      protected virtual void
      Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
      }
      public void Dispose()
      {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        GC.KeepAlive(this);
      }
    }

    public System.Collections.Generic.IEnumerator<GripData> GetEnumerator()
    {
      return new Enumerator(this);
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }


    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_readOnly;
      }
    }
  }
#endregion
}
