/*
 * Wraps the native UCS table; its constructor only forwards the pointer and ownership flag to
 * SymbolTable.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbUcsTable")]
  public class UcsTable : SymbolTable
  {
    internal UcsTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
