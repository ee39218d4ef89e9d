/*
 * Binds the managed aligned-dimension wrapper to its native object. GetImpObj2 reads the pointer
 * stored in UnmanagedObject as the native aligned-dimension type, and the constructor hands
 * ownership handling to Dimension.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAlignedDimension")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<AlignedDimension>))]
  public partial class AlignedDimension : Dimension
  {
    internal unsafe OdDbAlignedDimension* GetImpObj2()
    {
      OdDbAlignedDimension* ptr = (OdDbAlignedDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal AlignedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
  }
}
