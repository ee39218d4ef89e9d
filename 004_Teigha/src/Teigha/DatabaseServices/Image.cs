/*
 * Entity wrapper for an image and the base of RasterImage; GetImpObj2 yields its native pointer,
 * and the constructor forwards both arguments to Entity.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("AcDbImage")]
    public class Image : Entity
    {
        internal unsafe OdDbImage* GetImpObj2()
        {
            void* pObject = (void*)UnmanagedObject;
            GC.KeepAlive(this);
            return (OdDbImage*)pObject;
        }

        protected internal Image(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        { 
        }
    }
}
