using System;
using System.Drawing.Design;

namespace Teigha.DatabaseServices
{
  using Runtime;
  using Geometry;
  using Colors;

  /// <summary>
  /// Face represents planar surface in 3d space. This surface is represented as
  /// smth. like three or four vertices connected like a polygon line.
  /// </summary>
  [Wrapper("AcDbFace")]
  public class Face : Entity
  {
    /// <summary>
    /// The cast assumes the wrapped native object is a face.
    /// </summary>
    internal unsafe OdDbFace* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbFace*)pObject;
    }

    protected internal Face(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
