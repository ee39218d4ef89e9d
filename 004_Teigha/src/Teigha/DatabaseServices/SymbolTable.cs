/*
 * Abstract base for the symbol table wrappers: it exposes the native pointer, turns on skipping of
 * deleted records at construction, and routes non-generic enumeration through a virtual hook
 * subclasses may override. The private protected constructor limits subclasses to this assembly;
 * ImpSymbolTable is a concrete one that adds nothing.
 */
using System;
using System.Collections;
using Teigha.Runtime;
using Teigha.Geometry;
using OdRxObjectPtr = System.IntPtr;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSymbolTable")]
  public abstract partial class SymbolTable : DBObject, IEnumerable
  {
    /// <summary>
    /// Starts true and is only readable through SkipDeleted.
    /// </summary>
    private bool m_skipDeleted;

    internal unsafe OdDbSymbolTable* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbSymbolTable*)(ptr);
      }
    }
    private protected SymbolTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      try
      {
        m_skipDeleted = true;
      }
      catch (System.Exception)
      {
        Dispose();
        throw;
      }
    }

    private protected virtual IEnumerator IEnumerable_GetEnumerator() => GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => IEnumerable_GetEnumerator();

    private protected bool SkipDeleted => m_skipDeleted;

  }

  internal sealed class ImpSymbolTable : SymbolTable
  {
    protected internal ImpSymbolTable(OdRxObjectPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
