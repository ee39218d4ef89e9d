/*
 * Wraps a native abstract-view protocol extension object: each instance holds a pointer to the
 * native object, and GetImpObj casts that pointer to the typed native pointer. The static GetClass
 * builds a class descriptor from the native descriptor. The parameterless ZoomExtents goes through
 * the one-argument overload to the two-argument form, passing null extents and a fixed 1.02.
 */
namespace Teigha.DatabaseServices
{
  using System;

  using GE = Teigha.Geometry;
  using RX = Teigha.Runtime;

  /// <include file='TD_Db_Doc.xml' path='Entities/Entity[@name="AbstractViewPE"]/*' />
  [Teigha.Runtime.Wrapper("OdAbstractViewPE")]
  public partial class AbstractViewPE : RX.RXObject
  {
    internal RX.RXObject m_pViewport;

    internal unsafe OdAbstractViewPE* GetImpObj()
    {
      IntPtr pRetVal = this.UnmanagedObject;
      void* pUOb = pRetVal.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so the collector cannot
      // reclaim it in the middle of the call.
      GC.KeepAlive(this);
      return (OdAbstractViewPE*)pUOb;
    }

    internal unsafe OdAbstractViewPE* GetImpObj2()
    {
      return this.GetImpObj();
    }

    internal AbstractViewPE(IntPtr unmanagedPointer, Boolean autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <include file='TD_Db_Doc.xml' path='//Class[@name="AbstractViewPE"]/Method[@name="GetClass"]/*' />
    public static unsafe RX.RXClass GetClass()
    {
      IntPtr unmanaged = new IntPtr((void*) NativeModule.AbstractViewPEDesc());
      return new RX.RXClass(unmanaged, false);
    }

    /// <include file='TD_Db_Doc.xml' path='//Class[@name="AbstractViewPE"]/Method[@name="ZoomExtents_1"]/*' />
    public Boolean ZoomExtents(GE.BoundBlock3d pExtents)
    {
      // Supplies 1.02 as the second argument; the two-argument overload does the work.
      return this.ZoomExtents(pExtents, 1.02);
    }

    /// <include file='TD_Db_Doc.xml' path='//Class[@name="AbstractViewPE"]/Method[@name="ZoomExtents_2"]/*' />
    public Boolean ZoomExtents()
    {
      return this.ZoomExtents((GE.BoundBlock3d)null);
    }
  }
}
