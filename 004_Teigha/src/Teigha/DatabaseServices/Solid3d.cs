using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDb3dSolid</remarks>
    [Wrapper("AcDb3dSolid")]
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Solid3d>))]
    public partial class Solid3d : Entity
    {
        /// <summary>
        /// autoDelete says whether the wrapper owns and deletes the native solid.
        /// </summary>
        protected internal Solid3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// KeepAlive inside the fixed block keeps this wrapper reachable until the raw pointer has
        /// been read.
        /// </summary>
        internal unsafe OdDb3dSolid* GetImpObj2()
        {
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDb3dSolid*)*ptr;
            }
        }

        /// <summary>
        /// Slices a 3D solid or body with a given Surface object.
        /// </summary>
        /// <param name="surface">
        /// Slicing Surface object.
        /// </param>
        virtual public void Slice(Surface surface) { Slice(surface, false); }

        /// <summary>
        /// Slices a 3D solid or body with a given Plane object.
        /// </summary>
        /// <param name="plane">
        /// Slicing plane.
        /// </param>
        virtual public void Slice(Teigha.Geometry.Plane plane) { Slice(plane, false); }
    }
}
