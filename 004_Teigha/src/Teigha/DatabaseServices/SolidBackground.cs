/*
 * Background subclass for a solid background; GetImpObj2 casts the held pointer to its native
 * type, and construction passes both arguments straight to Background.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Runtime;

  [Wrapper("AcDbSolidBackground")]
  public class SolidBackground : Background
  {
    internal unsafe OdDbSolidBackground* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbSolidBackground*)pObject;
    }

    protected internal SolidBackground(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
