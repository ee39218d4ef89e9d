/*
 * Wraps a native 2D position as a managed PointEntity2d, reached through its storage pointer.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGePosition2d")]
  public sealed class Position2d : PointEntity2d
  {
    internal new unsafe Position2dStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (Position2dStorage*)p0;
    }

#pragma warning disable 1591
    /// <summary>
    /// Create is the only public way to get an instance, because the constructor below is private.
    /// </summary>
    public static unsafe new Position2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new Position2d(ptr);
    }

    private Position2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }
#pragma warning restore 1591

  }
}
