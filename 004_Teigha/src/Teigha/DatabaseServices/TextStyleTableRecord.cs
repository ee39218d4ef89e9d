/*
 * Wraps one text style record. GetImpObj2 reads the held IntPtr, calls GC.KeepAlive so the wrapper
 * is not collected before that read, and casts the pointer to the native record type.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// This class represents a record in a TextStyle symbol table.
  /// </summary>

  [Wrapper("AcDbTextStyleTableRecord")]
  public class TextStyleTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbTextStyleTableRecord* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbTextStyleTableRecord*)(ptr);
      }
    }

    protected internal TextStyleTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
