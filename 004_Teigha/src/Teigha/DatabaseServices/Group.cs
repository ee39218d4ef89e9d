/*
 * Database-object wrapper for a group; GetImpObj2 returns the held unmanaged pointer cast to its
 * native type while keeping the wrapper alive.
 */
using System;

namespace Teigha.DatabaseServices
{
    using Runtime;

    [Wrapper("AcDbGroup")]
    public class Group : DBObject
    {
        internal unsafe OdDbGroup* GetImpObj2()
        {
            void* pObject = (void*)UnmanagedObject;
            GC.KeepAlive(this);
            return (OdDbGroup*)pObject;
        }

        protected internal Group(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { 
        }
    }
}
