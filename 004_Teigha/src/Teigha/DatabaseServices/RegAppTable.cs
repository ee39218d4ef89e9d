/*
 * Wraps the native RegApp table; the sealed class only forwards its pointer and ownership flag to
 * SymbolTable.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRegAppTable")]
  public sealed class RegAppTable : SymbolTable
  {
    internal RegAppTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
