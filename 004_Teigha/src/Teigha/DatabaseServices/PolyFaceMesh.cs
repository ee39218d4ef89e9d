using System;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  using Runtime;
  using Colors;
  using Geometry;
  using System.Collections;
  using Teigha.ComponentModel;

  /// <summary>
  /// This class manages polyfacemesh object.
  /// </summary>
  /// <remarks>
  /// Polyface mesh is a surface represented by wire mesh of vertices.
  /// Meshes can be open or closed and vertices can be both dependent 
  /// or independent. 
  /// </remarks>
  [Wrapper("AcDbPolyFaceMesh")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolygonMeshVertex>))]
  public partial class PolyFaceMesh : Entity, IEnumerable
  {
    internal unsafe OdDbPolyFaceMesh* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbPolyFaceMesh*)pObject;
    }

    internal PolyFaceMesh(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
