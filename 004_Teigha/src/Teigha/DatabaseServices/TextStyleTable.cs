/*
 * Wraps the native text style table; the sealed class only hands its pointer and ownership flag to
 * SymbolTable.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTextStyleTable")]
  public sealed class TextStyleTable : SymbolTable
  {
    internal TextStyleTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
