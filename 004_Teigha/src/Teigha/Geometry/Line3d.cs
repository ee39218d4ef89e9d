/*
 * Sealed wrapper for a native 3D line, which Create builds from a raw native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLine3d")]
  public sealed class Line3d : LinearEntity3d
  {
    internal unsafe Line3dStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (Line3dStorage*) pointer;
    }

    internal Line3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Converts the pointer to an IntPtr and calls the internal constructor, which passes it on to
    /// LinearEntity3d.
    /// </summary>
    public static unsafe Line3d Create(NativeObjectBase* nativeObject)
    {
      IntPtr unmanagedPointer = new IntPtr((void*) nativeObject);
      return new Line3d(unmanagedPointer);
    }
  }
}
