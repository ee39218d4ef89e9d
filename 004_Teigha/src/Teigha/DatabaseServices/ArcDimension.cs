/*
 * Wraps a native arc dimension. GetImpObj2 reads the stored unmanaged pointer as the native
 * arc-dimension type, and the constructor passes the pointer and ownership flag on to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbArcDimension")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<ArcDimension>))]
  public partial class ArcDimension : Dimension
  {
    internal unsafe OdDbArcDimension* GetImpObj2()
    {
      OdDbArcDimension* ptr = (OdDbArcDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal ArcDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
  }
}
