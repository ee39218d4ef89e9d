using System;

namespace Teigha.PlottingServices
{
  public delegate void BeginDocumentEventHandler(object sender, BeginDocumentEventArgs e);
  public delegate void BeginPageEventHandler(object sender, BeginPageEventArgs e);
  public delegate void BeginPlotEventHandler(object sender, BeginPlotEventArgs e);
  public delegate void EndDocumentEventHandler(object sender, EndDocumentEventArgs e);
  public delegate void EndPageEventHandler(object sender, EndPageEventArgs e);
  public delegate void EndPlotEventHandler(object sender, EndPlotEventArgs e);
  public delegate void PageCancelledEventHandler(object sender, EventArgs e);
  public delegate void PlotCancelledEventHandler(object sender, EventArgs e);

  public sealed class BeginDocumentEventArgs : EventArgs { }
  public sealed class BeginPageEventArgs : EventArgs { }
  public sealed class BeginPlotEventArgs : EventArgs { }
  public sealed class EndDocumentEventArgs : EventArgs { }
  public sealed class EndPageEventArgs : EventArgs { }
  public sealed class EndPlotEventArgs : EventArgs { }
}
