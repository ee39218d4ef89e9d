/*
 * Exposes eight plot-progress events: begin and end of a plot, a document and a page, plus
 * cancellation of a page or a plot. Their handler lists live in static fields, so every instance
 * shares one set of subscribers. Each add accessor calls AddReactor with the event's fixed number
 * (1 to 8) before storing the handler, and each remove accessor calls RemoveReactor with the same
 * number before dropping it. The internal raise_ methods fire handlers only when IsSubscribed
 * accepts that number and the list is non-null. With API logging on, each accessor first records
 * its arguments.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Teigha.Runtime;

namespace Teigha.PlottingServices
{
public sealed unsafe partial class PlotReactorManager
{
  /// <summary>
  /// Static int-to-int dictionary, created once when the type is initialized and shared by every
  /// instance, like all fields below.
  /// </summary>
  internal static Dictionary<int, int> m_EventMap = new Dictionary<int, int> ();

  /// <summary>
  /// Multicast handler list for BeginDocument (event number 1); null means no handlers. Because it
  /// is static, a handler added through one instance also runs when raise_BeginDocument is called
  /// on another.
  /// </summary>
  internal static BeginDocumentEventHandler m_pBeginDocument = null;

  /// <summary>
  /// Shared handler list for BeginPage, which uses event number 2 in the AddReactor, RemoveReactor
  /// and IsSubscribed calls.
  /// </summary>
  internal static BeginPageEventHandler m_pBeginPage = null;

  /// <summary>
  /// Shared handler list for BeginPlot, event number 3.
  /// </summary>
  internal static BeginPlotEventHandler m_pBeginPlot = null;

  /// <summary>
  /// Shared handler list for EndDocument, event number 4.
  /// </summary>
  internal static EndDocumentEventHandler m_pEndDocument = null;

  /// <summary>
  /// Shared handler list for EndPage, event number 5.
  /// </summary>
  internal static EndPageEventHandler m_pEndPage = null;

  /// <summary>
  /// Shared handler list for EndPlot, event number 6.
  /// </summary>
  internal static EndPlotEventHandler m_pEndPlot = null;

  /// <summary>
  /// Shared handler list for PageCancelled, event number 7.
  /// </summary>
  internal static PageCancelledEventHandler m_pPageCancelled = null;

  /// <summary>
  /// Shared handler list for PlotCancelled, event number 8.
  /// </summary>
  internal static PlotCancelledEventHandler m_pPlotCancelled = null;

  /// <summary>
  /// Unmanaged pointer to a native reactor; it starts null and, being static, one pointer is shared
  /// by all instances.
  /// </summary>
  internal static unsafe PlottingServicesPlotReactor* m_pPlotReactor = null;

  /// <summary>
  /// Starts false and is shared by all instances.
  /// </summary>
  internal static bool m_bReactorAdded = false;

  /// <summary>
  /// Runs once before the type is first used; its only work is logging, so the fields keep the
  /// initial values set above.
  /// </summary>
  static PlotReactorManager()
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      // The static constructor has no arguments, so an empty array is logged.
      object[] args = new object[]{};
      // The logger object is built and not kept, so any recording happens inside its constructor.
      new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.h", 67, "Teigha::PlottingServices::PlotReactorManager::PlotReactorManager (static class constructor)", new Logging.LogData(args));
    }
  }

  /// <summary>
  /// Custom accessors replace a compiler-generated backing field, so subscribers are stored in the
  /// static m_pBeginDocument. The number 1 ties this event to AddReactor, RemoveReactor and
  /// IsSubscribed.
  /// </summary>
  public event BeginDocumentEventHandler BeginDocument
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        // The handler being added is the single logged argument.
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 102, "Teigha::PlottingServices::PlotReactorManager::BeginDocument::add", new Logging.LogData(args));
      }
      // AddReactor is called before the handler is stored and is called on every add.
      // Delegate.Combine then appends the handler, so adding the same handler twice makes it run
      // twice per raise.
      AddReactor(1);
      // Combine returns a new delegate, so an invocation already running keeps the list it started
      // with.
      m_pBeginDocument = (BeginDocumentEventHandler) System.Delegate.Combine(m_pBeginDocument, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 102, "Teigha::PlottingServices::PlotReactorManager::BeginDocument::remove", new Logging.LogData(args));
      }
      // RemoveReactor gets the same number 1 used by add, before the list changes.
      RemoveReactor(1);
      // Delegate.Remove drops the last occurrence of value and returns the list unchanged if value
      // is absent. Removing the only handler leaves the field null.
      m_pBeginDocument = (BeginDocumentEventHandler) System.Delegate.Remove(m_pBeginDocument, value);
    }
  }

  /// <summary>
  /// SpecialName marks this as the event's raise method. Handlers run synchronously in subscription
  /// order, and an exception from one skips the rest and propagates to the caller.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_BeginDocument(object sender, BeginDocumentEventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 102, "Teigha::PlottingServices::PlotReactorManager::BeginDocument::raise", new Logging.LogData(args));
    }
    // Both tests must pass. For example, if a handler is stored but IsSubscribed(1) is false,
    // nothing runs; the null test guards the call when no handler remains.
    if ((IsSubscribed(1)) && (m_pBeginDocument != null))
    {
      m_pBeginDocument(sender, e);
    }
  }

  /// <summary>
  /// Same pattern as BeginDocument, with event number 2 and the shared m_pBeginPage list.
  /// </summary>
  public event BeginPageEventHandler BeginPage
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 103, "Teigha::PlottingServices::PlotReactorManager::BeginPage::add", new Logging.LogData(args));
      }
      // Registration by number happens before the handler is combined, matching the order used by
      // every add accessor here.
      AddReactor(2);
      m_pBeginPage = (BeginPageEventHandler) System.Delegate.Combine(m_pBeginPage, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 103, "Teigha::PlottingServices::PlotReactorManager::BeginPage::remove", new Logging.LogData(args));
      }
      // Unregisters number 2 before the handler leaves the list, mirroring the add order.
      RemoveReactor(2);
      m_pBeginPage = (BeginPageEventHandler) System.Delegate.Remove(m_pBeginPage, value);
    }
  }

  /// <summary>
  /// Dispatches BeginPage to the shared handlers only when number 2 is subscribed.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_BeginPage(object sender, BeginPageEventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 103, "Teigha::PlottingServices::PlotReactorManager::BeginPage::raise", new Logging.LogData(args));
    }
    if ((IsSubscribed(2)) && (m_pBeginPage != null))
    {
      m_pBeginPage(sender, e);
    }
  }

  /// <summary>
  /// Same pattern, with event number 3 and m_pBeginPlot.
  /// </summary>
  public event BeginPlotEventHandler BeginPlot
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 104, "Teigha::PlottingServices::PlotReactorManager::BeginPlot::add", new Logging.LogData(args));
      }
      // AddReactor(3) runs on each add, including repeated adds of the same handler.
      AddReactor(3);
      m_pBeginPlot = (BeginPlotEventHandler) System.Delegate.Combine(m_pBeginPlot, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 104, "Teigha::PlottingServices::PlotReactorManager::BeginPlot::remove", new Logging.LogData(args));
      }
      RemoveReactor(3);
      m_pBeginPlot = (BeginPlotEventHandler) System.Delegate.Remove(m_pBeginPlot, value);
    }
  }

  /// <summary>
  /// Runs BeginPlot handlers in subscription order when number 3 is subscribed and at least one
  /// handler exists.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_BeginPlot(object sender, BeginPlotEventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 104, "Teigha::PlottingServices::PlotReactorManager::BeginPlot::raise", new Logging.LogData(args));
    }
    if ((IsSubscribed(3)) && (m_pBeginPlot != null))
    {
      m_pBeginPlot(sender, e);
    }
  }

  /// <summary>
  /// Same pattern, with event number 4 and m_pEndDocument.
  /// </summary>
  public event EndDocumentEventHandler EndDocument
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 105, "Teigha::PlottingServices::PlotReactorManager::EndDocument::add", new Logging.LogData(args));
      }
      // Registers number 4 before storing the handler.
      AddReactor(4);
      m_pEndDocument = (EndDocumentEventHandler) System.Delegate.Combine(m_pEndDocument, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 105, "Teigha::PlottingServices::PlotReactorManager::EndDocument::remove", new Logging.LogData(args));
      }
      RemoveReactor(4);
      m_pEndDocument = (EndDocumentEventHandler) System.Delegate.Remove(m_pEndDocument, value);
    }
  }

  /// <summary>
  /// Dispatches EndDocument only when IsSubscribed(4) holds and the list is non-null.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_EndDocument(object sender, EndDocumentEventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 105, "Teigha::PlottingServices::PlotReactorManager::EndDocument::raise", new Logging.LogData(args));
    }
    if ((IsSubscribed(4)) && (m_pEndDocument != null))
    {
      m_pEndDocument(sender, e);
    }
  }

  /// <summary>
  /// Same pattern, with event number 5 and m_pEndPage.
  /// </summary>
  public event EndPageEventHandler EndPage
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 106, "Teigha::PlottingServices::PlotReactorManager::EndPage::add", new Logging.LogData(args));
      }
      // Registers number 5 before storing the handler.
      AddReactor(5);
      m_pEndPage = (EndPageEventHandler) System.Delegate.Combine(m_pEndPage, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 106, "Teigha::PlottingServices::PlotReactorManager::EndPage::remove", new Logging.LogData(args));
      }
      RemoveReactor(5);
      m_pEndPage = (EndPageEventHandler) System.Delegate.Remove(m_pEndPage, value);
    }
  }

  /// <summary>
  /// Dispatches EndPage only when number 5 is subscribed and a handler exists.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_EndPage(object sender, EndPageEventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 106, "Teigha::PlottingServices::PlotReactorManager::EndPage::raise", new Logging.LogData(args));
    }
    if ((IsSubscribed(5)) && (m_pEndPage != null))
    {
      m_pEndPage(sender, e);
    }
  }

  /// <summary>
  /// Same pattern, with event number 6 and m_pEndPlot.
  /// </summary>
  public event EndPlotEventHandler EndPlot
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 107, "Teigha::PlottingServices::PlotReactorManager::EndPlot::add", new Logging.LogData(args));
      }
      // Registers number 6 before storing the handler.
      AddReactor(6);
      m_pEndPlot = (EndPlotEventHandler) System.Delegate.Combine(m_pEndPlot, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 107, "Teigha::PlottingServices::PlotReactorManager::EndPlot::remove", new Logging.LogData(args));
      }
      RemoveReactor(6);
      m_pEndPlot = (EndPlotEventHandler) System.Delegate.Remove(m_pEndPlot, value);
    }
  }

  /// <summary>
  /// Dispatches EndPlot only when number 6 is subscribed and a handler exists.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_EndPlot(object sender, EndPlotEventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 107, "Teigha::PlottingServices::PlotReactorManager::EndPlot::raise", new Logging.LogData(args));
    }
    if ((IsSubscribed(6)) && (m_pEndPlot != null))
    {
      m_pEndPlot(sender, e);
    }
  }

  /// <summary>
  /// Same pattern, with event number 7 and m_pPageCancelled.
  /// </summary>
  public event PageCancelledEventHandler PageCancelled
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 108, "Teigha::PlottingServices::PlotReactorManager::PageCancelled::add", new Logging.LogData(args));
      }
      // Registers number 7 before storing the handler.
      AddReactor(7);
      m_pPageCancelled = (PageCancelledEventHandler) System.Delegate.Combine(m_pPageCancelled, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 108, "Teigha::PlottingServices::PlotReactorManager::PageCancelled::remove", new Logging.LogData(args));
      }
      RemoveReactor(7);
      m_pPageCancelled = (PageCancelledEventHandler) System.Delegate.Remove(m_pPageCancelled, value);
    }
  }

  /// <summary>
  /// Takes plain System.EventArgs rather than a dedicated args type, and passes it through
  /// unchanged to the handlers.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_PageCancelled(object sender, System.EventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 108, "Teigha::PlottingServices::PlotReactorManager::PageCancelled::raise", new Logging.LogData(args));
    }
    if ((IsSubscribed(7)) && (m_pPageCancelled != null))
    {
      m_pPageCancelled(sender, e);
    }
  }

  /// <summary>
  /// Same pattern, with event number 8, the highest number used, and m_pPlotCancelled.
  /// </summary>
  public event PlotCancelledEventHandler PlotCancelled
  {
    add
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 109, "Teigha::PlottingServices::PlotReactorManager::PlotCancelled::add", new Logging.LogData(args));
      }
      // Registers number 8 before storing the handler.
      AddReactor(8);
      m_pPlotCancelled = (PlotCancelledEventHandler) System.Delegate.Combine(m_pPlotCancelled, value);
    }
    remove
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[]{value};
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 109, "Teigha::PlottingServices::PlotReactorManager::PlotCancelled::remove", new Logging.LogData(args));
      }
      RemoveReactor(8);
      m_pPlotCancelled = (PlotCancelledEventHandler) System.Delegate.Remove(m_pPlotCancelled, value);
    }
  }

  /// <summary>
  /// Also takes plain System.EventArgs, passed unchanged to the handlers.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal void raise_PlotCancelled(object sender, System.EventArgs e)
  {
    if (Module1.IsApiLoggingEnabled(false, false))
    {
      object[] args = new object[]{sender, e};
      new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "PlottingServices/PlotReactorManager.cpp", 109, "Teigha::PlottingServices::PlotReactorManager::PlotCancelled::raise", new Logging.LogData(args));
    }
    // Handlers run only when IsSubscribed(8) is true and the shared list is non-null.
    if ((IsSubscribed(8)) && (m_pPlotCancelled != null))
    {
      m_pPlotCancelled(sender, e);
    }
  }
}
}
