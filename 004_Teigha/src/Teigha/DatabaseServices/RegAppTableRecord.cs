using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// This class represents a record in a RegApp symbol table.
  /// </summary>

  [Wrapper("AcDbRegAppTableRecord")]
  public class RegAppTableRecord : SymbolTableRecord
  {
    /// <summary>
    /// Record of the registered application table; it only forwards ownership to SymbolTableRecord.
    /// </summary>
    protected internal RegAppTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
