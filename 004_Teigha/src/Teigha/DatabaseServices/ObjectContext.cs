/*
 * Abstract base for object context wrappers such as AnnotationScale, exposing the held IntPtr as a
 * typed native pointer. ImpObjectContext is a sealed internal subclass adding nothing, so the
 * abstract type has a concrete class to construct.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObjectContext")]
  public abstract class ObjectContext : RXObject
  {
    internal ObjectContext(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbObjectContext* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbObjectContext*)(ptr);
      }
    }

    internal unsafe OdDbObjectContext* GetImpObj2()
    {
      return GetImpObj();
    }
  }

  internal sealed class ImpObjectContext : ObjectContext
  {
    internal ImpObjectContext(OdRxObjectPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
