/*
 * Wraps a block table record and carries a static BlockInsertionPoints event shared by all records
 * of the type. Subscribing and unsubscribing adjust a handler count around the delegate change,
 * and raise_BlockInsertionPoints invokes the combined handlers. Enumeration goes through a virtual
 * hook, and the constructor marks the record to skip deleted entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBlockTableRecord")]
  public partial class BlockTableRecord : SymbolTableRecord, IEnumerable
  {
    /// <summary>
    /// Static, so handlers attach to the type rather than to one record.
    /// </summary>
    private static BlockInsertionPointsEventHandler m_blockInsertionPoints;
    private static int m_nInsPtCount;
    private bool m_bSkipDeleted;

    internal unsafe OdDbBlockTableRecord* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbBlockTableRecord*)(ptr);
      }
    }

    protected internal BlockTableRecord(IntPtr unmanagedPointer, bool autoDelete) 
      : base(unmanagedPointer, autoDelete)
    {
      // If setup throws, the half-built wrapper is disposed before the exception is rethrown.
      try 
      {
        m_bSkipDeleted = true;
      } 
      catch (System.Exception)
      {
        Dispose();
        throw;
      }
    }

    public static event BlockInsertionPointsEventHandler BlockInsertionPoints
    {
      add
      {
        // The count rises before the handler is combined in; remove lowers it only after the
        // delegate has been taken out.
        IncrementInsPtHandlerCount();
        m_blockInsertionPoints = (BlockInsertionPointsEventHandler)Delegate.Combine(m_blockInsertionPoints, value);
      }
      remove
      {
        m_blockInsertionPoints = (BlockInsertionPointsEventHandler)Delegate.Remove(m_blockInsertionPoints, value);
        DecrementInsPtHandlerCount();
      }
    }

    public static void raise_BlockInsertionPoints(object sender, BlockInsertionPointsEventArgs arguments)
    {
      // With no subscribers the delegate is null and raising does nothing.
      if (m_blockInsertionPoints != null)
      {
        m_blockInsertionPoints(sender, arguments);
      }
    }

    /// <summary>
    /// The explicit IEnumerable implementation routes through here, so a subclass can override
    /// which enumerator is returned.
    /// </summary>
    protected virtual IEnumerator IEnumerable_GetEnumerator() => GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => IEnumerable_GetEnumerator();

    protected bool SkipDeleted => m_bSkipDeleted;

    /// <summary>
    /// Shared name constants for the model space and paper space records.
    /// </summary>
    public static readonly string ModelSpace = "*MODEL_SPACE";
    public static readonly string PaperSpace = "*PAPER_SPACE";
  }
}
