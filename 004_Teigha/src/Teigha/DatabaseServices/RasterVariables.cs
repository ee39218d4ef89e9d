/*
 * DBObject wrapper for raster variables; GetImpObj2 casts the unmanaged pointer to its native type
 * while keeping the wrapper alive, and the constructor forwards both arguments unchanged.
 */
using System;

namespace Teigha.DatabaseServices
{
  using Runtime;

    [Wrapper("AcDbRasterVariables")]
    public class RasterVariables : DBObject
    {
        internal unsafe OdDbRasterVariables* GetImpObj2()
        {
            void* pObject = (void*)UnmanagedObject;
            GC.KeepAlive(this);
            return (OdDbRasterVariables*)pObject;
        }

        protected internal RasterVariables(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { 
        }
    }
}
