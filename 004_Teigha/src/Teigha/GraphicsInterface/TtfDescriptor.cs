/*
 * Wraps a native font descriptor object as a disposable managed handle. The internal constructor
 * adopts an existing pointer and forwards autoDelete to DisposableWrapper, and GetImpObj returns
 * that pointer typed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
 [Category("For Teigha only")]
 [Wrapper("OdTtfDescriptor")]
 public partial class TtfDescriptor : DisposableWrapper
 {
  internal unsafe OdTtfDescriptor* GetImpObj()
  {
   unsafe { void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdTtfDescriptor*)result; }
  }


  internal unsafe OdTtfDescriptor* GetImpObj2()
  {
   return GetImpObj();
  }



  internal TtfDescriptor(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete): base(unmanagedPointer, autoDelete)
  {
  }


 }
}
