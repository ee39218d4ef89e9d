/*
 * Wraps the native block table as an enumerable SymbolTable; the constructor only forwards the
 * pointer and ownership flag to the base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBlockTable")]
  public class BlockTable : SymbolTable, IEnumerable
  {
    internal BlockTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
