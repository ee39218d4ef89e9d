/*
 * Vertex-derived wrapper whose GetImpObj2 returns the held pointer cast to its native face-record
 * type; only code in this assembly can construct it.
 */
using System;

namespace Teigha.DatabaseServices
{
  using Runtime;

  [Wrapper("AcDbFaceRecord")]
  public class FaceRecord : Vertex
  {
    internal unsafe OdDbFaceRecord* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbFaceRecord*)pObject;
    }

    internal FaceRecord(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    { 
    }
  }
}
