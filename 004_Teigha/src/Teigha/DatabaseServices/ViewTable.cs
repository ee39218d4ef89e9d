/*
 * Wraps the native view table; the constructor only passes its pointer and ownership flag on to
 * SymbolTable.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewTable")]
  public class ViewTable : SymbolTable
  {
    internal ViewTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
