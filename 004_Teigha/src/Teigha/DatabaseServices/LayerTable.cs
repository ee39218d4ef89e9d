/*
 * Wraps the layer table and carries two view flags, skip hidden and skip reconciled.
 * IncludingHidden and SkippingReconciled each return a copy with one flag changed and leave the
 * original untouched, so they can be chained.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLayerTable")]
  public sealed class LayerTable : SymbolTable
  {
    /// <summary>
    /// Defaults: hidden layers skipped, reconciled ones kept.
    /// </summary>
    private bool m_skipHidden;
    private bool m_skipReconciled;

    internal unsafe OdDbLayerTable* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbLayerTable*)(ptr);
      }
    }

    internal LayerTable(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      try
      {
        m_skipHidden = true;
        m_skipReconciled = false;
      }
      catch (System.Exception)
      {
        Dispose();
        throw;
      }
    }

    /// <summary>
    /// Copies both flags onto the base copy so chained views keep earlier settings; for example
    /// IncludingHidden.SkippingReconciled ends with skipHidden false and skipReconciled true.
    /// </summary>
    private protected sealed override SymbolTable Copy()
    {
      LayerTable t;
      t = (LayerTable)base.Copy();
      t.m_skipHidden = m_skipHidden;
      t.m_skipReconciled = m_skipReconciled;
      return t;
    }

    public LayerTable IncludingHidden
    {
      get
      {
        LayerTable t;
        t = (LayerTable)Copy();
        t.m_skipHidden = false;
        return t;
      }
    }

    public LayerTable SkippingReconciled
    {
      get
      {
        LayerTable t;
        t = (LayerTable)Copy();
        t.m_skipReconciled = true;
        return t;
      }
    }
  }
}
