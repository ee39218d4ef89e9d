/*
 * Wraps a native 2D polyline as a managed SplineEntity2d and gives access to its storage pointer.
 */
using Teigha.Runtime;
using System;
using Teigha.Core;
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGePolyline2d")]
  public sealed class PolylineCurve2d : SplineEntity2d
  {
    internal new unsafe PolylineCurve2dStorage* GetImpStoragePtr()
    {
      void* p0 = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (PolylineCurve2dStorage*)p0;
    }

    /// <summary>
    /// The constructor is internal, so code in this assembly can wrap a pointer directly as well as
    /// through Create.
    /// </summary>
    internal PolylineCurve2d(IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

#pragma warning disable 1591
    public static unsafe new PolylineCurve2d Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr ptr = new IntPtr((void*)unmanagedPointer);
      return new PolylineCurve2d(ptr);
    }
#pragma warning restore 1591

  }
}
