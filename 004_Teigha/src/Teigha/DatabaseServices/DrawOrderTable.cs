/*
 * Wrapper for a draw-order table database object; GetImpObj2 casts the held pointer to its native
 * type, and the constructor passes the pointer and the autoDelete flag to DBObject.
 */
using System;

namespace Teigha.DatabaseServices
{
    using Runtime;

    [Wrapper("AcDbSortentsTable")]
    public class DrawOrderTable : DBObject
    {
        internal unsafe OdDbSortentsTable* GetImpObj2()
        {
            void* pObject = (void*)UnmanagedObject;
            GC.KeepAlive(this);
            return (OdDbSortentsTable*)pObject;
        }

        protected internal DrawOrderTable(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { 
        }
    }
}
