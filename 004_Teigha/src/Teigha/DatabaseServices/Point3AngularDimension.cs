/*
 * Wraps a native three-point angular dimension. GetImpObj2 reads the stored unmanaged pointer as
 * the native type, and the constructor forwards the pointer and ownership flag to Dimension.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Point3AngularDimension>))]
  [Wrapper("AcDb3PointAngularDimension")]
  public partial class Point3AngularDimension : Dimension
  {
    internal unsafe OdDb3PointAngularDimension* GetImpObj2()
    {
      OdDb3PointAngularDimension* ptr = 
              (OdDb3PointAngularDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal Point3AngularDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
