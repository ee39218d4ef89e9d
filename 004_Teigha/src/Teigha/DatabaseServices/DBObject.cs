using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObject")]
  public abstract unsafe partial class DBObject : Teigha.GraphicsInterface.Drawable
  {
    protected internal DBObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    internal new OdDbObject* GetImpObj()
    {
      void* p = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbObject*)p;
    }
  }
}
