/*
 * Managed wrappers for a base background object and two derived kinds; each class only exposes its
 * native pointer through GetImpObj2, cast to its own native type, and hands construction straight
 * to its base class.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;

  [Wrapper("AcDbBackground")]
  public class Background : DBObject
  {
    internal unsafe OdDbBackground* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      // Keeps this wrapper reachable until the pointer has been read, so the garbage collector
      // cannot collect it during the call.
      GC.KeepAlive(this);
      return (OdDbBackground*)pObject;
    }

    protected internal Background(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }

  [Wrapper("AcDbGradientBackground")]
  public class GradientBackground : Background
  {
    internal unsafe OdDbGradientBackground* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbGradientBackground*)pObject;
    }

    protected internal GradientBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }

  [Wrapper("AcDbGroundPlaneBackground")]
  public class GroundPlaneBackground : Background
  {
    internal unsafe OdDbGroundPlaneBackground* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbGroundPlaneBackground*)pObject;
    }

    protected internal GroundPlaneBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
