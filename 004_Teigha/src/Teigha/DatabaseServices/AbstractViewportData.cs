/*
 * Wraps a native abstract viewport data object as a subclass of AbstractViewPE. Its own GetImpObj
 * hides the base one and casts the same unmanaged pointer to the viewport data type. GetClass
 * returns a class descriptor built from the native viewport data descriptor.
 */
namespace Teigha.DatabaseServices
{
  using System;

  /// <include file='TD_Db_Doc.xml' path='Entities/Entity[@name="AbstractViewportData"]/*' />
  [Teigha.Runtime.Wrapper("OdDbAbstractViewportData")]
  public class AbstractViewportData : AbstractViewPE
  {
    internal AbstractViewportData(IntPtr unmanagedPointer, Boolean autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbAbstractViewportData* GetImpObj()
    {
      IntPtr pRetVal = this.UnmanagedObject;
      void* pUOb = pRetVal.ToPointer();
      GC.KeepAlive(this);
      return (OdDbAbstractViewportData*)pUOb;
    }

    internal unsafe OdDbAbstractViewportData* GetImpObj2()
    {
      return this.GetImpObj();
    }

    /// <include file='TD_Db_Doc.xml' path='//Class[@name="AbstractViewportData"]/Method[@name="GetClass"]/*' />
    public static unsafe Teigha.Runtime.RXClass GetClass()
    {
      IntPtr unmanaged = new IntPtr((void*) NativeModule.AbstractViewportDataDesc());
      return new Teigha.Runtime.RXClass(unmanaged, false);
    }
  }
}
