/*
 * Holds a native pointer that it never deletes and hands out graphics kernels built from
 * descriptors.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    public class Manager : DisposableWrapper
    {
        /// <summary>
        /// Reinterprets the wrapped pointer as a CFxDocument* without checking what it points to.
        /// </summary>
        internal unsafe CFxDocument* GetImpObj()
        {
            IntPtr unmanagedObject = UnmanagedObject;
            void* pObject = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (CFxDocument*)pObject;
        }

        internal Manager(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Only a descriptor that supports Drawing2D gets a kernel, which is created once and
        /// cached on the descriptor. For example, a Drawing3D descriptor yields null, and two calls
        /// with one 2D descriptor return the same kernel.
        /// </summary>
        public static GraphicsKernel AcquireGraphicsKernel(KernelDescriptor desc)
        {
            GraphicsKernel kernel = null;
            if (desc.supports(KernelDescriptor.Drawing2D()))
            {
                kernel = desc.getGraphicsKernel();
                if (kernel == null)
                {
                    kernel = new GraphicsKernel(desc);
                    desc.setGraphicsKernel(kernel);
                }
            }
            return kernel;
        }
    }
}
