/*
 * Owns a native underlay layer through the DisposableWrapper base. CopyFromUnmanagedObject
 * allocates a native block and fills it with OdUnderlayLayer_copy from an existing native object.
 * It then wraps the result with autoDelete set. DeleteUnmanagedObject later destructs that object
 * and frees its block. GetImpObj is how cleanup and other callers reach the raw pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdUnderlayLayer")]
    public class UnderlayLayer : DisposableWrapper
    {
        internal unsafe OdUnderlayLayer* GetImpObj()
        {
            OdUnderlayLayer* result = (OdUnderlayLayer*)base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe OdUnderlayLayer* GetImpObj2()
        {
            return GetImpObj();
        }

        internal UnderlayLayer(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        internal unsafe static UnderlayLayer CopyFromUnmanagedObject(IntPtr unmanagedPointer)
        {
            OdUnderlayLayer* underlayLayer;
            // If this allocation returns null, no copy is made and the method still returns a
            // wrapper, holding a null pointer.
            OdUnderlayLayer* tempResult = (OdUnderlayLayer*)Module1.@new(8U);
            bool flag = false;
            try
            {
                if (tempResult != null)
                {
                    underlayLayer = Module1.OdUnderlayLayer_copy(tempResult, (OdUnderlayLayer*)unmanagedPointer.ToPointer());
                    flag = true;
                }
                else
                {
                    underlayLayer = null;
                    flag = true;
                }
            }
            finally
            {
                // flag is still false only if OdUnderlayLayer_copy threw. The raw block is then freed and the
                // exception propagates.
                if (!flag)
                { Module1.delete(tempResult, 8U); }
            }
            // Unlike the internal constructor, which lets its caller choose, this always builds
            // the wrapper with autoDelete set to true.
            return new UnderlayLayer(new IntPtr(underlayLayer), true);
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            OdUnderlayLayer* ptr = GetImpObj();
            // A null pointer, as produced by a failed allocation in CopyFromUnmanagedObject, makes
            // cleanup a no-op.
            if (ptr != null)
            {
                // OdUnderlayLayer_destruct runs on the object before its block is released; reversing the order would
                // touch freed memory.
                Module1.OdUnderlayLayer_destruct(ptr);
                Module1.delete(ptr, 8U);
            }
            GC.KeepAlive(this);
        }
    }
}
