/*
 * Declares the abstract view-table wrapper over a native pointer, plus an internal sealed subclass
 * that adds nothing but gives the abstract type a concrete class to construct.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAbstractViewTable")]
  public abstract class AbstractViewTable : SymbolTable
  {
    protected internal AbstractViewTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  internal sealed class ImpAbstractViewTable : AbstractViewTable
  {
    protected internal ImpAbstractViewTable(OdRxObjectPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
