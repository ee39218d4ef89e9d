/*
 * Wraps one view record derived from AbstractViewTableRecord; its helper casts the held IntPtr to
 * the native view record type, using GC.KeepAlive to keep the wrapper reachable meanwhile.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewTableRecord")]
  public class ViewTableRecord : AbstractViewTableRecord
  {
    internal unsafe OdDbViewTableRecord* GetImpObj2()
    {
      IntPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbViewTableRecord*)(ptr);
      }
    }

    protected internal ViewTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
