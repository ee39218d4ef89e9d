/*
 * Managed wrapper derived from DisposableWrapper. Its constructor and its DeleteUnmanagedObject
 * override do nothing beyond logging their call when API logging is enabled and keeping the
 * instance reachable through GC.KeepAlive.
 */
using System;
using Teigha.Runtime;

namespace Teigha.PlottingServices
{
public sealed unsafe class PreviewEndPlotInfo : Teigha.Runtime.DisposableWrapper
{
  public PreviewEndPlotInfo()
  {
    bool constructed = false;
    try
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PreviewEndPlotInfo.cpp", 10, "Teigha::PlottingServices::PreviewEndPlotInfo::PreviewEndPlotInfo", new Logging.LogData(args));
      }
      System.GC.KeepAlive(this);
      constructed = true;
    }
    finally
    {
      // Reached only when the try block threw before constructed was set. The base is then
      // disposed, so the partly built object is released at once.
      if (constructed == false)
      {
        base.Dispose(true);
      }
    }
  }

  protected override sealed void DeleteUnmanagedObject()
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{};
      new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PreviewEndPlotInfo.cpp", 20, "Teigha::PlottingServices::PreviewEndPlotInfo::DeleteUnmanagedObject", new Logging.LogData(args));
    }
    System.GC.KeepAlive(this);
  }
}
}
