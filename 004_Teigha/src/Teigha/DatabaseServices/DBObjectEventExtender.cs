/*
 * Holds one delegate per object event (twelve in all) plus a native reactor pointer. Each raise_
 * method calls its matching delegate if one is set, passing the sender and event arguments through
 * unchanged. The fields are only read and nulled here. Both branches of Dispose end in
 * OdDisposeUnmanaged.
 */
namespace Teigha.DatabaseServices;

#region Referenced Assemblies

using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime;

#endregion

using EventHandler = System.EventHandler;

public partial class DBObjectEventExtender : IDisposable
{
  private EventHandler m_pCancelledEvent;
  private ObjectEventHandler m_pCopiedEvent;
  private ObjectErasedEventHandler m_pErasedEvent;
  private EventHandler m_pGoodbyeEvent;
  private EventHandler m_pModifiedEvent;
  private EventHandler m_pModifiedXDataEvent;
  private EventHandler m_pModifyUndoneEvent;
  private ObjectClosedEventHandler m_pObjectClosedEvent;
  private EventHandler m_pOpenedForModifyEvent;
  private EventHandler m_pReappendedEvent;
  private ObjectEventHandler m_pSubObjectModifiedEvent;
  private EventHandler m_pUnappendedEvent;

  /// <summary>
  /// Native reactor pointer. It starts null, and the constructor sets it to null again.
  /// </summary>
  private unsafe OdMgObjectReactor* m_pReactor = null;

  public DBObjectEventExtender()
  {
    unsafe
    {
      m_pReactor = null;
    }

  }

  /// <summary>
  /// Managed cleanup has no work of its own and goes straight to the unmanaged cleanup, so explicit
  /// disposal releases the same resources as the other Dispose branch.
  /// </summary>
  private void OdDisposeManaged()
  {
    OdDisposeUnmanaged();
  }

  #region IDisposable Support

#pragma warning disable 1591

  /// <summary>
  /// Every raise_ method below follows this pattern, differing only in the delegate field and the
  /// event-argument type.
  /// </summary>
  public void raise_Cancelled(Object sender, EventArgs e)
  {
    try
    {
      // The null check covers the case where no handler has subscribed; with no check, invoking
      // the null delegate would throw NullReferenceException.
      if (m_pCancelledEvent != null)
      {
        m_pCancelledEvent(sender, e);
      }
    }
    finally {
      // This finally block runs even when a handler throws. There is no catch, so the handler's
      // exception still propagates to whoever raised the event.
      GC.KeepAlive(this);
    }
  }

  public void raise_Copied(Object sender, ObjectEventArgs e)
  {
    try
    {
      if (m_pCopiedEvent != null)
      {
        m_pCopiedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_Erased(Object sender, ObjectErasedEventArgs e)
  {
    try
    {
      if (m_pErasedEvent != null)
      {
        m_pErasedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_Goodbye(Object sender, EventArgs e)
  {
    try
    {
      if (m_pGoodbyeEvent != null)
      {
        m_pGoodbyeEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_Modified(Object sender, EventArgs e)
  {
    try
    {
      if (m_pModifiedEvent != null)
      {
        m_pModifiedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_ModifiedXData(Object sender, EventArgs e)
  {
    try
    {
      if (m_pModifiedXDataEvent != null)
      {
        m_pModifiedXDataEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_ModifyUndone(Object sender, EventArgs e)
  {
    try
    {
      if (m_pModifyUndoneEvent != null)
      {
        m_pModifyUndoneEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_ObjectClosed(Object sender, ObjectClosedEventArgs e)
  {
    try
    {
      if (m_pObjectClosedEvent != null)
      {
        m_pObjectClosedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_OpenedForModify(Object sender, EventArgs e)
  {
    try
    {
      if (m_pOpenedForModifyEvent != null)
      {
        m_pOpenedForModifyEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_Reappended(Object sender, EventArgs e)
  {
    try
    {
      if (m_pReappendedEvent != null)
      {
        m_pReappendedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_SubObjectModified(Object sender, ObjectEventArgs e)
  {
    try
    {
      if (m_pSubObjectModifiedEvent != null)
      {
        m_pSubObjectModifiedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

  public void raise_Unappended(Object sender, EventArgs e)
  {
    try
    {
      if (m_pUnappendedEvent != null)
      {
        m_pUnappendedEvent(sender, e);
      }
    }
    finally {
      GC.KeepAlive(this);
    }
  }

#pragma warning restore 1591

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing)
  {
    // Dispose() passes true. Both values reach OdDisposeUnmanaged in the end; true simply goes
    // through OdDisposeManaged first.
    if (disposing)
    {
      OdDisposeManaged();
    }
    else
    {
      OdDisposeUnmanaged();
    }
  }
  // This code added to correctly implement the disposable pattern.

  public void Dispose()
  {
    // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
    Dispose(true);
    // The cleanup has already run, so the finalizer is suppressed to avoid running it a second
    // time.
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  #endregion

}
