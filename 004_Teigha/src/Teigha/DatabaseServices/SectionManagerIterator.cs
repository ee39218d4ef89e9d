/*
 * Adapts a native section-manager iterator to the .NET IEnumerator pattern. Reset rewinds the
 * native cursor and marks the wrapper as before-first, so the next MoveNext reports the first
 * section without stepping. Each later MoveNext steps, then checks whether the cursor is done.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSectionManagerIterator")]
  internal sealed partial class SectionManagerIterator : DisposableWrapper, IEnumerator
  {
    /// <summary>
    /// True only between Reset and the next MoveNext, telling MoveNext to test the current position
    /// instead of stepping past it.
    /// </summary>
    private bool m_bBeforeFirst;

    internal unsafe OdDbSectionManagerIterator* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so finalization cannot run
      // in the middle of the call.
      GC.KeepAlive(this);
      return (OdDbSectionManagerIterator*) pointer;
    }

    internal unsafe OdDbSectionManagerIterator* GetImpObj2() => this.GetImpObj();

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool MoveNext()
    {
      if (this.m_bBeforeFirst)
      {
        this.m_bBeforeFirst = false;
      }
      else
      {
        Module1.OdDbSectionManagerIterator_step(this.GetImpObj());
      }
      bool hasCurrent = !Module1.OdDbSectionManagerIterator_done(this.GetImpObj());
      GC.KeepAlive(this);
      return hasCurrent;
    }

    public unsafe void Reset()
    {
      this.m_bBeforeFirst = true;
      Module1.OdDbSectionManagerIterator_start(this.GetImpObj());
      GC.KeepAlive(this);
    }
  }
}
