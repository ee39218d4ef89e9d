/*
 * KernelDescriptor accepts one capability from a fixed set of four names. Manager uses it to
 * create and cache a GraphicsKernel, which keeps a reference to its descriptor. Both
 * DeleteUnmanagedObject overrides are empty, so disposing either object frees no native memory.
 */
using System;
using Teigha;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using Teigha.Internal;
using Teigha.ApplicationServices;

namespace Teigha.GraphicsSystem
{
    public class GraphicsKernel : DisposableWrapper
    {
        KernelDescriptor m_KDesc;

        public GraphicsKernel() : base()
        {
        }

        /// <summary>
        /// The pointer argument is ignored; this builds the same empty kernel as the parameterless
        /// constructor.
        /// </summary>
        public GraphicsKernel(IntPtr unmanagedPointer) : base()
        {
        }

        internal GraphicsKernel(KernelDescriptor desc) : base()
        {
            // If anything before __throw = false throws, the finally calls Dispose(true) before
            // the exception leaves the constructor. On success, nothing is disposed.
            bool __throw = true;
            try
            {
                m_KDesc = desc;
                __throw = false;
            }
            finally
            {
                if (__throw == true)
                {
                    Dispose(true);
                }
            }
        }

        internal KernelDescriptor getKernelDescriptor()
        {
            return m_KDesc;
        }

        protected override void DeleteUnmanagedObject()
        {
        }
    }

    public class KernelDescriptor : DisposableWrapper
    {
        /// <summary>
        /// Holds the last accepted capability, so a descriptor supports at most one at a time; it
        /// stays null until addRequirement accepts a name.
        /// </summary>
        string m_sCapability = null;
        GraphicsKernel m_GraphicKernel = null;

        internal void setGraphicsKernel(GraphicsKernel gKernel)
        {
            m_GraphicKernel = gKernel;
        }

        internal GraphicsKernel getGraphicsKernel()
        {
            return m_GraphicKernel;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool isValid()
        {
            if (m_sCapability != null)
            {
                GC.KeepAlive(this);
                return true;
            }
            return false;
        }

        public KernelDescriptor() : base()
        {
        }

        protected override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Names other than Drawing2D, Drawing3D, RapidRTRendering3D and Selection3D are ignored
        /// without error, and a null capability throws from Equals. Example: adding Drawing2D() and
        /// then Drawing3D() leaves supports(Drawing2D()) false.
        /// </summary>
        public void addRequirement(string capability)
        {
            if ((capability.Equals(Drawing2D()) || capability.Equals(Drawing3D()) || capability.Equals(RapidRTRendering3D())
                     || capability.Equals(Selection3D())))
            {
                m_sCapability = capability;
            }
        }

        /// <summary>
        /// Uses an exact ordinal comparison with the stored name. Before any requirement is
        /// accepted, m_sCapability is null and Equals(null) returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool supports(string capability)
        {
            if (capability.Equals(m_sCapability))
            {
                GC.KeepAlive(this);
                return true;
            }

            return false;
        }

        public static string Drawing2D()
        {
            return "2D Drawing";
        }

        public static string Drawing3D()
        {
            return "3D Drawing";
        }

        public static string RapidRTRendering3D()
        {
            return "3D RapidRTRendering";
        }

        public static string Selection3D()
        {
            return "3D Selection";
        }
    }
}
