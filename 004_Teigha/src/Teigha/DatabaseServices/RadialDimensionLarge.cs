/*
 * Dimension subclass built over an unmanaged pointer. GetImpObj2 reads that pointer as the native
 * large radial dimension type. The TypeDescriptionProvider attribute routes component-model
 * property lookup through a generic provider.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbRadialDimensionLarge")]
  [System.ComponentModel.TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.RadialDimensionLarge, TD_Mgd]], TD_Mgd")]
  public class RadialDimensionLarge : Dimension
  {
    internal unsafe OdDbRadialDimensionLarge* GetImpObj2()
    {
      OdDbRadialDimensionLarge* impObj = (OdDbRadialDimensionLarge*)UnmanagedObject.ToPointer();
      // Keeps the wrapper alive until the pointer has been read.
      GC.KeepAlive(this);
      return impObj;
    }

    protected internal RadialDimensionLarge(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
