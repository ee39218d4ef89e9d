/*
 * Entity wrapper for a viewport; GetImpObj2 returns the held unmanaged pointer cast to its native
 * type, and a TypeDescriptionProvider attribute sets the generic provider for Viewport.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;
  using Teigha.GraphicsInterface;
  using Teigha.ComponentModel;
  using System.ComponentModel;

  [Wrapper("AcDbViewport")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Viewport>))]
  public class Viewport : Entity
  {
    internal unsafe OdDbViewport* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbViewport*)pObject;
    }

    protected internal Viewport(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
