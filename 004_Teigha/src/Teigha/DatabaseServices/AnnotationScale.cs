/*
 * Wraps a native annotation scale object as an ObjectContext; its only logic turns the held IntPtr
 * into a typed native pointer.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdInt8 = System.SByte;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
#region AnnotationScale

  [Wrapper("OdDbAnnotationScale")]
  public class AnnotationScale : ObjectContext
  {
    internal AnnotationScale(OdRxObjectPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reads UnmanagedObject, then calls GC.KeepAlive so this wrapper stays reachable until the raw
    /// pointer has been taken; the cast itself performs no type check.
    /// </summary>
    internal unsafe OdDbAnnotationScale* GetImpObj()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbAnnotationScale*)(ptr);
      }
    }

    internal unsafe OdDbAnnotationScale* GetImpObj2()
    {
      return GetImpObj();
    }
  }

#endregion AnnotationScale
}
