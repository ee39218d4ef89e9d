/*
 * Wraps a native layer state manager as a managed RXObject and exposes its eleven notifications as
 * .NET events. Each event keeps its subscribers in a public multicast delegate field. Every add or
 * remove also calls reactorAddRef or reactorRelease with a flag that belongs to that event alone.
 * The native pointer comes from the base class's UnmanagedObject and is read through GetImpObj.
 * Instances are made only through the internal constructor, which passes the pointer and the
 * autoDelete flag to the base.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbLayerStateManager")]
  public sealed partial class LayerStateManager : Teigha.Runtime.RXObject
  {
    /// <summary>
    /// Raw pointer to a LayerStateManagerReactorImpl, so this member can be used only in unsafe
    /// code.
    /// </summary>
    private unsafe LayerStateManagerReactorImpl* m_pReactor;
    /// <summary>
    /// Each of these public fields backs one event below and holds its combined subscriber list, or
    /// null when the event has no subscribers.
    /// </summary>
    public LayerStateEventHandler m_pAbortLayerStateDelete;
    public LayerStateRenameEventHandler m_pAbortLayerStateRename;
    public LayerStateEventHandler m_pAbortLayerStateRestore;
    public LayerStateEventHandler m_pLayerStateCompareFailed;
    public LayerStateEventHandler m_pLayerStateCreated;
    public LayerStateDeletedEventHandler m_pLayerStateDeleted;
    public LayerStateRenameEventHandler m_pLayerStateRenamed;
    public LayerStateEventHandler m_pLayerStateRestored;
    public LayerStateEventHandler m_pLayerStateToBeDeleted;
    public LayerStateRenameEventHandler m_pLayerStateToBeRenamed;
    public LayerStateEventHandler m_pLayerStateToBeRestored;

    internal unsafe OdDbLayerStateManager* GetImpObj()
    {
      // The pointer is read first and GC.KeepAlive follows, so this wrapper stays reachable until
      // the read is done and cannot be finalized in the middle of the call.
      void* _ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbLayerStateManager*)(_ret);
    }

    internal unsafe OdDbLayerStateManager* GetImpObj2()
    {
      // Returns the same pointer as GetImpObj with no extra work.
      var ret = GetImpObj();
      return ret;
    }

    /// <summary>
    /// Both arguments are handed unchanged to RXObject, which stores the native pointer used by
    /// GetImpObj.
    /// </summary>
    internal LayerStateManager(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {

    }

    #region Events

    public event LayerStateEventHandler AbortLayerStateDelete
    {
      add 
      {
        // Delegate.Combine appends the handler, so subscribing the same handler twice keeps two
        // entries and makes two reactorAddRef calls.
        m_pAbortLayerStateDelete = (LayerStateEventHandler)Delegate.Combine(m_pAbortLayerStateDelete, value);
        // Each event passes its own single-bit flag, doubling from 0x2 up to 0x800, so no two
        // events share a bit.
        reactorAddRef(0x2);  
      }
      remove 
      {
        // Delegate.Remove takes out the last matching entry and leaves the field null once the
        // list is empty.
        m_pAbortLayerStateDelete = (LayerStateEventHandler)Delegate.Remove(m_pAbortLayerStateDelete, value);
        // The remove accessor passes the same flag its add accessor used, so each addition and its
        // removal refer to one event.
        reactorRelease(0x2); 
      }
    }

    public event LayerStateRenameEventHandler AbortLayerStateRename
    {
      add 
      {
        // The rename events use LayerStateRenameEventHandler rather than LayerStateEventHandler,
        // so their subscribers have a different signature.
        m_pAbortLayerStateRename = (LayerStateRenameEventHandler)Delegate.Combine(m_pAbortLayerStateRename, value);
        reactorAddRef(0x4);   
      }
      remove 
      { 
        m_pAbortLayerStateRename = (LayerStateRenameEventHandler)Delegate.Remove(m_pAbortLayerStateRename, value);
        reactorRelease(0x4);  
      }
    }

    public event LayerStateEventHandler AbortLayerStateRestore
    {
      add 
      { 
        m_pAbortLayerStateRestore = (LayerStateEventHandler)Delegate.Combine(m_pAbortLayerStateRestore, value);
        reactorAddRef(0x8);   
      }
      remove 
      {
        m_pAbortLayerStateRestore = (LayerStateEventHandler)Delegate.Remove(m_pAbortLayerStateRestore, value);
        reactorRelease(0x8);  
      }
    }

    public event LayerStateEventHandler LayerStateCompareFailed
    {
      add 
      { 
        m_pLayerStateCompareFailed = (LayerStateEventHandler)Delegate.Combine(m_pLayerStateCompareFailed, value);
        reactorAddRef(0x10);  
      }
      remove 
      { 
        m_pLayerStateCompareFailed = (LayerStateEventHandler)Delegate.Remove(m_pLayerStateCompareFailed, value);
        reactorRelease(0x10); 
      }
    }

    public event LayerStateEventHandler LayerStateCreated
    {
      add 
      { 
        m_pLayerStateCreated = (LayerStateEventHandler)Delegate.Combine(m_pLayerStateCreated, value);
        reactorAddRef(0x20);  
      }
      remove 
      { 
        m_pLayerStateCreated = (LayerStateEventHandler)Delegate.Remove(m_pLayerStateCreated, value);
        reactorRelease(0x20); 
      }
    }

    public event LayerStateDeletedEventHandler LayerStateDeleted
    {
      add 
      {
        // LayerStateDeleted alone uses LayerStateDeletedEventHandler, its own delegate type.
        m_pLayerStateDeleted = (LayerStateDeletedEventHandler)Delegate.Combine(m_pLayerStateDeleted, value);
        reactorAddRef(0x40); 
      }
      remove 
      { 
        m_pLayerStateDeleted = (LayerStateDeletedEventHandler)Delegate.Remove(m_pLayerStateDeleted, value);
        reactorRelease(0x40);
      }
    }

    public event LayerStateRenameEventHandler LayerStateRenamed
    {
      add 
      { 
        m_pLayerStateRenamed = (LayerStateRenameEventHandler)Delegate.Combine(m_pLayerStateRenamed, value);
        reactorAddRef(0x80);  
      }
      remove 
      { 
        m_pLayerStateRenamed = (LayerStateRenameEventHandler)Delegate.Remove(m_pLayerStateRenamed, value);
        reactorRelease(0x80);  
      }
    }

    public event LayerStateEventHandler LayerStateRestored
    {
      add 
      { 
        m_pLayerStateRestored = (LayerStateEventHandler)Delegate.Combine(m_pLayerStateRestored, value);
        reactorAddRef(0x100);  
      }
      remove 
      {         
        m_pLayerStateRestored = (LayerStateEventHandler)Delegate.Remove(m_pLayerStateRestored, value);
        reactorRelease(0x100);
      }
    }

    public event LayerStateEventHandler LayerStateToBeDeleted
    {
      add 
      {
        m_pLayerStateToBeDeleted = (LayerStateEventHandler)Delegate.Combine(m_pLayerStateToBeDeleted, value);
        reactorAddRef(0x200); 
      }
      remove 
      {
        m_pLayerStateToBeDeleted = (LayerStateEventHandler)Delegate.Remove(m_pLayerStateToBeDeleted, value);
        reactorRelease(0x200);
      }
    }

    public event LayerStateRenameEventHandler LayerStateToBeRenamed
    {
      add 
      {
        m_pLayerStateToBeRenamed = (LayerStateRenameEventHandler)Delegate.Combine(m_pLayerStateToBeRenamed, value);
        reactorAddRef(0x400);
      }
      remove 
      { 
        m_pLayerStateToBeRenamed = (LayerStateRenameEventHandler)Delegate.Remove(m_pLayerStateToBeRenamed, value);
        reactorRelease(0x400);
      }
    }

    public event LayerStateEventHandler LayerStateToBeRestored
    {
      add 
      {
        m_pLayerStateToBeRestored = (LayerStateEventHandler)Delegate.Combine(m_pLayerStateToBeRestored, value);
        reactorAddRef(0x800); 
      }
      remove
      {
        m_pLayerStateToBeRestored = (LayerStateEventHandler)Delegate.Remove(m_pLayerStateToBeRestored, value);
        reactorRelease(0x800);
      }
    }
    #endregion //Events
  }
}
