/*
 * Sealed wrapper for a native line segment. Its constructor is private, so Create is the only way
 * to get one from a native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLineSeg3d")]
  public sealed class LineSegment3d : LinearEntity3d
  {
    internal unsafe LineSegment3dStorage* GetImpStoragePtr()
    {
      IntPtr zero = this.UnmanagedObject;
      void* pointer = zero.ToPointer();
      GC.KeepAlive(this);
      return (LineSegment3dStorage*) pointer;
    }

    private LineSegment3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Wraps the pointer exactly as given.
    /// </summary>
    public static unsafe LineSegment3d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr unmanagedPointer1 = new IntPtr((void*) unmanagedPointer);
      return new LineSegment3d(unmanagedPointer1);
    }
  }
}
