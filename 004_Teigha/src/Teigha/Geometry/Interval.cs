/*
 * Wraps a native interval. Callers choose the wrapper's autoDelete flag when constructing it, and
 * Unbounded builds a new instance each time it is read.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeInterval")]
  public sealed partial class Interval : DisposableWrapper
  {
    internal unsafe OdGeInterval* GetImpObj()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (OdGeInterval*) pointer;
    }

    internal unsafe OdGeInterval* GetImpObj2() => this.GetImpObj();

    internal Interval(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(obj, autoDelete)
    {
    }

    /// <summary>
    /// Returns a new wrapper on every access.
    /// </summary>
    public static Interval Unbounded => new Interval();
  }
}
