/*
 * Abstract base for native OdDbIndex wrappers. GetImpObj2 reinterprets the held unmanaged pointer
 * as OdDbIndex*, and subclasses pass their pointer and ownership flag up to it.
 */
namespace Teigha.DatabaseServices.Filters {
  using System;
  using System.Runtime.InteropServices;
  using Teigha;
  using Teigha.Runtime;

  [Wrapper("AcDbIndex")]
  public abstract class Index : DBObject
  {
    internal unsafe OdDbIndex *GetImpObj2()
    {
      OdDbIndex* impObj = (OdDbIndex*)((void*)this.UnmanagedObject);
      GC.KeepAlive(this);
      return impObj;
    }

    internal Index(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
  }
}
