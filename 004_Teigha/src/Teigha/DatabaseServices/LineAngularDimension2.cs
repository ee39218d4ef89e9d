/*
 * Wraps a native two-line angular dimension. GetImpObj2 reads the stored unmanaged pointer as the
 * native type, and the constructor forwards the pointer and ownership flag to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDb2LineAngularDimension")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<LineAngularDimension2>))]
  public partial class LineAngularDimension2 : Dimension
  {
    internal unsafe OdDb2LineAngularDimension* GetImpObj2()
    {
      OdDb2LineAngularDimension* ptr = (OdDb2LineAngularDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal LineAngularDimension2(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
  }
}
