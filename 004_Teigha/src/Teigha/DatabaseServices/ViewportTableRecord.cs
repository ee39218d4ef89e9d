/*
 * Wraps one viewport record derived from AbstractViewTableRecord. GetImpObj reads the held IntPtr,
 * keeps the wrapper alive through the read, and casts it to the native viewport record type;
 * GetImpObj2 returns the same pointer.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewportTableRecord")]
  public class ViewportTableRecord : AbstractViewTableRecord
  {
    internal unsafe OdDbViewportTableRecord* GetImpObj()
    {
      IntPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbViewportTableRecord*)(ptr);
      }
    }

    internal unsafe OdDbViewportTableRecord* GetImpObj2()
    {
      return GetImpObj();
    }

    protected internal ViewportTableRecord(OdRxObjectPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
