/*
 * Exposes a native layer filter object to managed code as an RXObject wrapper, and returns its raw
 * native pointer to other internal code through GetImpObj or GetImpObj2.
 */
using System;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
    [Wrapper("AcLyLayerFilter")]
    public class LayerFilter : Teigha.Runtime.RXObject
    {
        internal unsafe OdLyLayerFilter* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            void* ret = ptr.ToPointer();
            // Holds this wrapper reachable until the native pointer has been taken from
            // UnmanagedObject.
            GC.KeepAlive(this);
            return (OdLyLayerFilter*)ret;
        }

        internal unsafe OdLyLayerFilter* GetImpObj2()
            => this.GetImpObj();

        internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }
    }  // class LayerFilter
}  // namespace Teigha.LayerManager
