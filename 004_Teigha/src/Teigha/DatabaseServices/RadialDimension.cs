/*
 * Wraps a native radial dimension. GetImpObj2 reads the stored unmanaged pointer as the native
 * type, and the constructor forwards the pointer and ownership flag to Dimension.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<RadialDimension>))]
  [Wrapper("AcDbRadialDimension")]
  public partial class RadialDimension : Dimension
  {
    internal unsafe OdDbRadialDimension* GetImpObj2()
    {
      OdDbRadialDimension* ptr = (OdDbRadialDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal RadialDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
