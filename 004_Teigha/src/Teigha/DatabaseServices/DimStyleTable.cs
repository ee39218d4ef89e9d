/*
 * Wraps the native dimension style table; the sealed class only forwards its pointer and ownership
 * flag to SymbolTable.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDimStyleTable")]
  public sealed class DimStyleTable : SymbolTable
  {
    internal DimStyleTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
