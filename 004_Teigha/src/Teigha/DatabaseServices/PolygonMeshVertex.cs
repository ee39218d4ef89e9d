/*
 * Wraps a native polygon mesh vertex as a Vertex. It passes the native pointer and ownership flag
 * up the chain and exposes the pointer as a typed native mesh vertex.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDbPolygonMeshVertex</remarks>    
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<PolygonMeshVertex>))]
    [Wrapper("AcDbPolygonMeshVertex")]
    public class PolygonMeshVertex : Vertex
    {
        internal unsafe OdDbPolygonMeshVertex* GetImpObj2()
        {
            // The stored pointer is read under fixed and cast without a check; KeepAlive keeps
            // this wrapper reachable meanwhile.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDbPolygonMeshVertex*)*ptr;
            }
        }

        internal PolygonMeshVertex(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
             : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
