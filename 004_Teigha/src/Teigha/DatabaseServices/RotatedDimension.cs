/*
 * Wraps a native rotated dimension. GetImpObj2 reads the stored unmanaged pointer as the native
 * type, and the constructor forwards the pointer and ownership flag to Dimension.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<RotatedDimension>))]
  [Wrapper("AcDbRotatedDimension")]
  public partial class RotatedDimension : Dimension
  {
    internal unsafe OdDbRotatedDimension* GetImpObj2()
    {
      OdDbRotatedDimension* ptr = (OdDbRotatedDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal RotatedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
