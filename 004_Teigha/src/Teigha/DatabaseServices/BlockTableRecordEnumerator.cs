/*
 * Wraps a native object iterator as a non-generic IEnumerator; this part holds the before-first
 * and skip-deleted flags and exposes the native pointer.
 */
using System;
using System.Collections;
using OdRxObjectPtr = System.IntPtr;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObjectIterator")]
  public sealed partial class BlockTableRecordEnumerator : DisposableWrapper, IEnumerator
  {
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbObjectIterator* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbObjectIterator*)(ptr);
      }
    }

    internal unsafe OdDbObjectIterator* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Boxes the typed Current for the non-generic interface.
    /// </summary>
    object IEnumerator.Current { get { return Current; } }
  }
}
