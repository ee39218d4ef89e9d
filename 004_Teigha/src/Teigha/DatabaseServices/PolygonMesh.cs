/*
 * Wraps a native polygon mesh as an Entity that is also declared enumerable. The constructor hands
 * the native pointer and ownership flag to the base, and GetImpObj2 gives other wrapper code the
 * typed native mesh pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDbPolygonMesh</remarks>
    [Teigha.Runtime.Wrapper("AcDbPolygonMesh")]
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<PolygonMesh>))]
    public partial class PolygonMesh : Entity, System.Collections.IEnumerable
    {
        internal unsafe OdDbPolygonMesh* GetImpObj2()
        {
            // Pins the field, reads the stored pointer and casts it unchecked; KeepAlive holds the
            // wrapper reachable until the read ends.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDbPolygonMesh*)*ptr;
            }
        }

        internal PolygonMesh(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
