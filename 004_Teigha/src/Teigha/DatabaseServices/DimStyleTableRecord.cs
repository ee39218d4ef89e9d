/*
 * Wraps one dimension style record over a native pointer. GetImpObj2 reinterprets the held IntPtr
 * as the native record type, calling GC.KeepAlive so the wrapper survives until the pointer is
 * read.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// This class represents a record in a DimStyle symbol table.
  /// </summary>

  [Wrapper("AcDbDimStyleTableRecord")]
  public partial class DimStyleTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbDimStyleTableRecord* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbDimStyleTableRecord*)(ptr);
      }
    }

    protected internal DimStyleTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
