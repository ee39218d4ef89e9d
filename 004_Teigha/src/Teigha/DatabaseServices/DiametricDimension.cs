/*
 * Wraps a native diametric dimension. GetImpObj2 reads the stored unmanaged pointer as the native
 * type, and construction is left to Dimension.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDiametricDimension")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<DiametricDimension>))]
  public partial class DiametricDimension : Dimension
  {
    internal unsafe OdDbDiametricDimension* GetImpObj2()
    {
      OdDbDiametricDimension* ptr = 
              (OdDbDiametricDimension*)UnmanagedObject.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so finalization cannot
      // release the native object during the read.
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal DiametricDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
