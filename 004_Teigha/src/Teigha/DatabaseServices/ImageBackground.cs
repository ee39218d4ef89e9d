/*
 * Background subclass for an image background; GetImpObj2 casts the held pointer to its native
 * type, and construction passes straight to Background.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;

  [Wrapper("AcDbImageBackground")]
  public class ImageBackground : Background
  {
    internal unsafe OdDbImageBackground* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbImageBackground*)pObject;
    }

    protected internal ImageBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
