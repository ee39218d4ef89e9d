/*
 * Wraps a native symbol table iterator as a non-generic IEnumerator. This part stores the
 * before-first and skip-deleted flags and exposes the native pointer, keeping the wrapper alive
 * until it is read; IEnumerator.Current boxes the typed Current.
 */
using System;
using System.Collections;
using Teigha.Geometry;
using Teigha.Runtime;
using OdRxObjectPtr = System.IntPtr;

namespace Teigha.DatabaseServices
{
#region SymbolTableEnumerator

  /// <summary>
  /// Enumerator for all SymbolTable types.
  /// </summary>
  [Wrapper("OdDbSymbolTableIterator")]
  public partial class SymbolTableEnumerator : DisposableWrapper, IEnumerator
  {
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbSymbolTableIterator* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbSymbolTableIterator*)(ptr);
      }
    }

    internal unsafe OdDbSymbolTableIterator* GetImpObj2()
    {
      return GetImpObj();
    }

    object IEnumerator.Current { get { return Current; } }
  }
#endregion SymbolTableEnumerator
}
