/*
 * Wraps one UCS record. GetImpObj casts the held IntPtr to the native record type after keeping
 * the wrapper alive; GetImpObj2 returns the same pointer.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbUcsTableRecord")]
  public class UcsTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbUCSTableRecord* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbUCSTableRecord*)(ptr);
      }
    }

    internal unsafe OdDbUCSTableRecord* GetImpObj2()
    {
      return GetImpObj();
    }

    protected internal UcsTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
