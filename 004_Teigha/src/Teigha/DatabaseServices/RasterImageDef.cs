/*
 * DBObject wrapper for a raster image definition; GetImpObj2 returns the held unmanaged pointer
 * cast to its native type, and construction forwards both arguments to DBObject.
 */
namespace Teigha.DatabaseServices
{
    using System;
    using Teigha.Runtime;

    [Wrapper("AcDbRasterImageDef")]
    public class RasterImageDef : DBObject
    {
        internal unsafe OdDbRasterImageDef* GetImpObj2()
        {
            void* pObject = (void*)UnmanagedObject;
            GC.KeepAlive(this);
            return (OdDbRasterImageDef*)pObject;
        }

        protected internal RasterImageDef(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        { 
        }
    }
}
