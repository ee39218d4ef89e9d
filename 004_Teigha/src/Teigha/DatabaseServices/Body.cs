/*
 * Exposes a native body as an Entity subclass. Its typed native pointer is read back from the
 * handle that the base class stores.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBody")]
  public partial class Body : Entity
  {
    internal unsafe OdDbBody* GetImpObj2()
    {
      OdDbBody* ptr = (OdDbBody*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal Body(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
