/*
 * DBObject wrapper for plot settings and the base of Layout; GetImpObj2 returns the native
 * pointer, and the constructor forwards the pointer and the autoDelete flag to DBObject.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;
  using Teigha.Colors;

  [Wrapper("AcDbPlotSettings")]
  public class PlotSettings : DBObject
  {
    internal unsafe OdDbPlotSettings* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbPlotSettings*)pObject;
    }

    protected internal PlotSettings(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
