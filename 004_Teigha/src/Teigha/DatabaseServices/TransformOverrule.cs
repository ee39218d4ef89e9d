/*
 * Wraps a native transform overrule whose pointer is held by the Overrule base. It resolves that
 * pointer to the native type and routes id filtering to a native helper.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbTransformOverrule")]
    public abstract class TransformOverrule : Overrule
    {
        internal TransformOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdDbTransformOverrule* GetImpObj()
        {
            // Reinterprets the base's stored pointer as the native overrule type, keeping the
            // wrapper alive until the pointer has been read.
            OdDbTransformOverrule* result = (OdDbTransformOverrule*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe OdDbTransformOverrule* GetImpObj2()
        {
            return GetImpObj();
        }

        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            // Because the override is sealed, subclasses cannot change this routing of the id
            // array to the native helper.
            Module1.TransformOverrule_setIdFilter((NativeTransformOverrule*)(this.GetImpObj()), ids);
            GC.KeepAlive(this);
        }
    }
}
