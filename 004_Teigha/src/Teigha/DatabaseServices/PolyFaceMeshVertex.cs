using System;

namespace Teigha.DatabaseServices
{
  using Runtime;
  using Colors;
  using Geometry;
  using System.ComponentModel;
  using Teigha.ComponentModel;

  /// <summary>
  /// This class manages polyfacemesh vertex database resident object.
  /// </summary>
  /// <remarks>
  /// PolyFace vertex is a single 3d point object with 
  /// information about potential face edges that this
  /// vertex participates it.
  /// </remarks>
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolygonMeshVertex>))]
  [Wrapper("AcDbPolyFaceMeshVertex")]
  public class PolyFaceMeshVertex : Vertex
  {
    /// <summary>
    /// The type descriptor is given for PolygonMeshVertex, not for this class.
    /// </summary>
    internal unsafe OdDbPolyFaceMeshVertex* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbPolyFaceMeshVertex*)pObject;
    }

    internal PolyFaceMeshVertex(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
