/*
 * Wraps one linetype record; its single helper reads the held IntPtr, keeps the wrapper alive with
 * GC.KeepAlive, and casts it to the native record type.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLinetypeTableRecord")]
  public class LinetypeTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbLinetypeTableRecord* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbLinetypeTableRecord*)(ptr);
      }
    }

    protected internal LinetypeTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
