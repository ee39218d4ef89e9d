/*
 * Database object type whose one added member returns its unmanaged pointer cast to a native type,
 * keeping this instance reachable during the cast.
 */
using System;

namespace Teigha.DatabaseServices
{
    [Teigha.Runtime.Wrapper("AcDbMaterial")]
    public class Material : DBObject
    {
        internal Material(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        internal unsafe OdDbMaterial* GetImpObj2()
        {
            OdDbMaterial* impObj = (OdDbMaterial*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return impObj;
        }
    }
}
