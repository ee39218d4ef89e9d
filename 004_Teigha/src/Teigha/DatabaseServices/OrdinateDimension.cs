/*
 * Wraps a native ordinate dimension. GetImpObj2 reads the stored unmanaged pointer as the native
 * type, and the constructor passes the pointer and ownership flag to Dimension.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<OrdinateDimension>))]
  [Wrapper("AcDbOrdinateDimension")]
  public partial class OrdinateDimension : Dimension
  {
    internal unsafe OdDbOrdinateDimension* GetImpObj2()
    {
      OdDbOrdinateDimension* ptr = (OdDbOrdinateDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal OrdinateDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
