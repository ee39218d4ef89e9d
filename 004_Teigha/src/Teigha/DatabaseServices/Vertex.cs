/*
 * Wraps a native vertex as an Entity and is the base of the 2D, 3D polyline and mesh vertex
 * wrappers. Each of those wrappers defines its own typed GetImpObj2.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDbVertex</remarks>
    [Wrapper("AcDbVertex")]
    public class Vertex : Entity
    {
        protected internal Vertex(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }

        internal unsafe OdDbVertex* GetImpObj2()
        {
            // Reads the stored pointer under fixed and casts it; KeepAlive holds the wrapper
            // reachable.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDbVertex*)*ptr;
            }
        }
    }
}
