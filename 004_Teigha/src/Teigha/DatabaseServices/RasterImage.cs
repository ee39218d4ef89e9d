/*
 * Image subclass for raster images and the base of Wipeout; GetImpObj2 casts the held pointer to
 * its native type, and a TypeDescriptionProvider attribute sets the generic provider for
 * RasterImage.
 */
using System;
using Teigha.Runtime;
using Teigha.ComponentModel;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRasterImage")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<RasterImage>))]
  public class RasterImage : Image
  {
    internal unsafe OdDbRasterImage* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbRasterImage*)pObject;
    }

    protected internal RasterImage(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
