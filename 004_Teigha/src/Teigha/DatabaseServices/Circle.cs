/*
 * Wraps a native circle entity as a Curve, exposing only a constructor and a cast of the held
 * IntPtr to the native circle type, kept reachable via GC.KeepAlive.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbCircle")]
  public class Circle : Curve
  {
    internal unsafe OdDbCircle* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbCircle*)(ptr);
      }
    }

    protected internal Circle(OdRxObjectPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
