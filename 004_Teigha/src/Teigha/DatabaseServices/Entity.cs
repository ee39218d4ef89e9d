using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbEntity")]
  public abstract unsafe partial class Entity : DBObject
  {
    protected internal Entity(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    internal new OdDbEntity* GetImpObj()
    {
      void* p = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbEntity*)p;
    }
  }
}
