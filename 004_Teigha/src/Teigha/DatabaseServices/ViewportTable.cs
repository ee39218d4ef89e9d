/*
 * Wraps the native viewport table; the constructor hands its pointer and ownership flag to
 * SymbolTable unchanged.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewportTable")]
  public class ViewportTable : SymbolTable
  {
    protected internal ViewportTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }
  }
}
