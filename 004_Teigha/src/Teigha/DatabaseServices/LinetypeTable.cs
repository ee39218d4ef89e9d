/*
 * Wraps the native linetype table; the sealed class only passes its pointer and ownership flag to
 * SymbolTable.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLinetypeTable")]
  public sealed class LinetypeTable : SymbolTable
  {
    internal LinetypeTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
