/*
 * Derives from Index and exposes the same unmanaged pointer, typed as OdDbLayerIndex*. The
 * constructor passes the pointer and the autoDelete flag to the base class unchanged.
 */
namespace Teigha.DatabaseServices.Filters
{
  using System;
  using System.Runtime.InteropServices;
  using Teigha;
  using Teigha.Runtime;

  [Wrapper("AcDbLayerIndex")]
  public class LayerIndex: Index
  {
    internal unsafe OdDbLayerIndex *GetImpObj2()
    {
      OdDbLayerIndex* impObj = (OdDbLayerIndex*)((void*)this.UnmanagedObject);
      GC.KeepAlive(this);
      return impObj;
    }

    protected internal LayerIndex(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
  }
}
