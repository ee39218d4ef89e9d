/*
 * Exposes a managed collection of document windows over a native document manager pointer, with
 * two events: one for collection changes and one for a window becoming active. Subscribers attach
 * through the event accessors, which combine delegates into private fields, and the internal raise
 * methods invoke those fields. Tiling requests are forwarded to TileWindows as integer mode codes.
 * An enumerator class holds a back-reference to the collection plus a 16-bit position. Most entry
 * points log their arguments when API logging is enabled and end with GC.KeepAlive so the wrapper
 * stays reachable through the whole call.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.Windows;

namespace Teigha.ApplicationServices
{
  /// <summary>
  /// Carries the window that became active to DocumentWindowActivated subscribers; the window is
  /// held in an internal field set only by the constructor.
  /// </summary>
  public class DocumentWindowActivatedEventArgs : EventArgs
  {
    internal DocumentWindow m_DocumentWindow;

    internal unsafe DocumentWindowActivatedEventArgs(DocumentWindow doc)
    {
      this.m_DocumentWindow = doc;
      // The argument array is built only when API logging is enabled, but the window is stored in
      // either case.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] logData = new object[] { doc };
        new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.h", 17, "Teigha::ApplicationServices::DocumentWindowActivatedEventArgs::DocumentWindowActivatedEventArgs", new Logging.LogData(logData));
      }
      // KeepAlive keeps this instance reachable until the constructor finishes, so the garbage
      // collector cannot reclaim it earlier.
      GC.KeepAlive(this);
    }
  }

  public sealed partial class DocumentWindowCollection : ICollection, INotifyCollectionChanged, IDisposable
  {
    /// <summary>
    /// These are tiling mode codes. The static constructor sets TILE_VERTICAL to 1 and
    /// TILE_HORIZONTAL to 2, the same literals the tiling methods pass to TileWindows.
    /// </summary>
    internal static int TILE_VERTICAL;
    internal static int TILE_HORIZONTAL;
    /// <summary>
    /// This is a raw pointer to the native document manager, and nothing in Destruct releases it.
    /// </summary>
    internal unsafe CFxDocumentManager* m_DocManager;
    /// <summary>
    /// This is the multicast delegate storage behind the two events. Null means there are no
    /// subscribers, which the raise methods check before invoking.
    /// </summary>
    internal DocumentWindowActivatedEventHandler m_pDocumentWindowActivated;
    internal NotifyCollectionChangedEventHandler m_pCollectionChanged;

    /// <summary>
    /// This runs only from Dispose(true). It logs the destructor call when logging is on and
    /// touches no native state.
    /// </summary>
    private unsafe void Destruct()
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] logData = new object[0];
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.cpp", 24, "Teigha::ApplicationServices::DocumentWindowCollection::~DocumentWindowCollection", new Logging.LogData(logData));
      }
      GC.KeepAlive(this);
    }

    public void CopyTo(Array array, int index)
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] logData = new object[] { array, index };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.cpp", 143, "Teigha::ApplicationServices::DocumentWindowCollection::CopyTo", new Logging.LogData(logData));
      }
      GC.KeepAlive(this);
    }

    public unsafe void TileHorizontally()
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] logData = new object[0];
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.cpp", 166, "Teigha::ApplicationServices::DocumentWindowCollection::TileHorizontally", new Logging.LogData(logData));
      }
      // The value 2 equals TILE_HORIZONTAL, so this requests horizontal tiling.
      this.TileWindows(2);
    }

    public unsafe void TileVertically()
    {
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] logData = new object[0];
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.cpp", 172, "Teigha::ApplicationServices::DocumentWindowCollection::TileVertically", new Logging.LogData(logData));
      }
      // The value 1 equals TILE_VERTICAL, so this requests vertical tiling.
      this.TileWindows(1);
    }

    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
      add
      {
        // Delegate.Combine appends the handler, so adding the same handler twice makes it run
        // twice. Delegate.Remove takes out one occurrence per call.
        this.m_pCollectionChanged = (NotifyCollectionChangedEventHandler) Delegate.Combine(this.m_pCollectionChanged, value);
        GC.KeepAlive(this);
      }
      remove
      {
        this.m_pCollectionChanged = (NotifyCollectionChangedEventHandler) Delegate.Remove(this.m_pCollectionChanged, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal void raise_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // With no subscribers the field is null and the event is skipped without error.
      if (this.m_pCollectionChanged != null)
      {
        this.m_pCollectionChanged(sender, e);
      }
      GC.KeepAlive(this);
    }

    public event DocumentWindowActivatedEventHandler DocumentWindowActivated
    {
      add
      {
        if (Module1.IsApiLoggingEnabled(false, false))
        {
          object[] objArray = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.h", 94, "Teigha::ApplicationServices::DocumentWindowCollection::DocumentWindowActivated::add", new Logging.LogData(objArray));
        }
        this.m_pDocumentWindowActivated = (DocumentWindowActivatedEventHandler) Delegate.Combine(this.m_pDocumentWindowActivated, value);
        GC.KeepAlive(this);
      }
      remove
      {
        if (Module1.IsApiLoggingEnabled(false, false))
        {
          object[] objArray = new object[] { value };
          new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.h", 99, "Teigha::ApplicationServices::DocumentWindowCollection::DocumentWindowActivated::remove", new Logging.LogData(objArray));
        }
        this.m_pDocumentWindowActivated = (DocumentWindowActivatedEventHandler) Delegate.Remove(this.m_pDocumentWindowActivated, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal void raise_DocumentWindowActivated(object sender, DocumentWindowActivatedEventArgs e)
    {
      // Logging happens only when at least one handler is attached, so an activation with no
      // handlers leaves no log entry.
      if (this.m_pDocumentWindowActivated != null)
      {
        if (Module1.IsApiLoggingEnabled(false, false))
        {
          object[] objArray = new object[] { sender, e };
          new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\ApplicationServices\\DocumentWindowCollection.h", 107, "Teigha::ApplicationServices::DocumentWindowCollection::DocumentWindowActivated::raise", new Logging.LogData(objArray));
        }
        this.m_pDocumentWindowActivated(sender, e);
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The disposing flag separates explicit disposal from finalization, and Destruct runs only on
    /// the explicit path.
    /// </summary>
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.Destruct();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // SuppressFinalize stops a later finalizer pass after explicit disposal.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    static DocumentWindowCollection()
    {
      DocumentWindowCollection.TILE_HORIZONTAL = 2;
      DocumentWindowCollection.TILE_VERTICAL = 1;
    }
  }

  internal partial class DocumentWindowCollectionEnumerator : IEnumerator, IDisposable
  {
    internal DocumentWindowCollection m_pDocWindowColl;
    /// <summary>
    /// The current position is stored as an unsigned 16-bit value, so it ranges from 0 through
    /// 65535.
    /// </summary>
    internal ushort m_currIndex;

    /// <summary>
    /// HandleProcessCorruptedStateExceptions lets this method catch corrupted-state exceptions
    /// raised by native code. Explicit disposal calls tli, while the finalizer path calls tlj.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.tli();
      }
      else
      {
        this.tlj();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
