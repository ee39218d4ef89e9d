/*
 * Wraps a native mapper object. Create turns a native pointer into a wrapper, or into null when
 * the pointer is null. Equals defers to the native equality test, and GetHashCode is taken from
 * the native handle.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiMapper")]
  public sealed partial class Mapper : RXObject
  {
    internal Mapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiMapper* GetImpObj()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (OdGiMapper*) pointer;
    }

    internal unsafe OdGiMapper* GetImpObj2() => this.GetImpObj();

    /// <summary>
    /// A null native pointer returns null without calling bbww.
    /// </summary>
    internal static unsafe Mapper Create(OdGiMapper* mapper)
    {
      return mapper == null ? (Mapper) null : Mapper.bbww(mapper);
    }

    /// <summary>
    /// A null or non-Mapper argument counts as unequal without any native call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool Equals(object other)
    {
      Mapper mapper = other as Mapper;
      if ((DisposableWrapper) mapper == (DisposableWrapper) null)
      {
        GC.KeepAlive(this);
        return false;
      }
      bool flag = Module1.OdGiMapper_isEqual(this.GetImpObj(), mapper.GetImpObj());
      GC.KeepAlive(this);
      return flag;
    }

    public sealed override int GetHashCode()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      // Hashes the IntPtr handle, not the mapper's contents.
      int hashCode = unmanagedObject.GetHashCode();
      GC.KeepAlive(this);
      return hashCode;
    }
  }
}
