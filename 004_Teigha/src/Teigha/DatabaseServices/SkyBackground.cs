/*
 * Background subclass for a sky background; GetImpObj2 casts the held pointer to its native type,
 * and the constructor forwards both arguments to Background.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;

  [Wrapper("AcDbSkyBackground")]
  public class SkyBackground : Background
  {
    internal unsafe OdDbSkyBackground* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbSkyBackground*)pObject;
    }

    protected internal SkyBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
