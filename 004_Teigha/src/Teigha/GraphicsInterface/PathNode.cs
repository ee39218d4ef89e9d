/*
 * Exposes a native path-node pointer through GetImpObj, with GetImpObj2 as a plain alias returning
 * the same pointer.
 */
using System;

namespace Teigha.GraphicsInterface
{
    public class PathNode : Teigha.Runtime.DisposableWrapper
    {
        internal unsafe OdGiPathNode* GetImpObj()
        {
            OdGiPathNode* impObj = (OdGiPathNode*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return impObj;
        }

        internal unsafe OdGiPathNode* GetImpObj2()
        {
            return GetImpObj();
        }

        protected internal PathNode(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Empty override, so this class frees nothing native itself, whatever autoDelete was
        /// passed.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
        }
    }
}
