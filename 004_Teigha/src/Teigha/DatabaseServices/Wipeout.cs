/*
 * RasterImage subclass, so it is also an Image and an Entity; GetImpObj2 casts its held pointer to
 * the wipeout type, and construction forwards both arguments to RasterImage.
 */
using System;

namespace Teigha.DatabaseServices
{
  using Runtime;
  using Geometry;
  using System.ComponentModel;
  using Teigha.ComponentModel;

  [Wrapper("AcDbWipeout")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Wipeout>))]
  public class Wipeout : RasterImage
  {
    internal unsafe OdDbWipeout* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbWipeout*)pObject;
    }

    protected internal Wipeout(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
