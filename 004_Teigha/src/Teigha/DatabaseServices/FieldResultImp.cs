/*
 * Exposes the native field-result pointer behind this wrapper. GetImpObj2 simply returns
 * GetImpObj's result, and KeepAlive keeps the wrapper reachable until the pointer has been read.
 */
using System;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public partial class FieldResultImp : FieldResult
    {
        public unsafe OdFdFieldResult* GetImpObj()
        {
            void* ret = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdFdFieldResult*)ret;
        }

        public unsafe OdFdFieldResult* GetImpObj2()
        {
            return GetImpObj();
        }

    }
}
