/*
 * Wraps a native 2D line segment. Instances come only from Create. GetSegmentLength without a
 * tolerance uses Tolerance.Global.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLineSeg2d")]
  public sealed partial class LineSegment2d : LinearEntity2d
  {
    internal unsafe LineSegmentStorage2d* GetImpStoragePtr()
    {
      LineSegmentStorage2d* ptr = (LineSegmentStorage2d*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    LineSegment2d(IntPtr unmanagedPointer) :
      base (unmanagedPointer)
    {
    }

    public unsafe static LineSegment2d Create(NativeObjectBase* unmanagedPointer)
    {
      return new LineSegment2d(new IntPtr (unmanagedPointer));
    }

    public double GetSegmentLength(double fromParameter, double toParameter)
    {
      // The global tolerance is read on each call and passed with both parameters to the full
      // overload.
      Tolerance tol = Tolerance.Global;
      var result = this.GetSegmentLength (fromParameter, toParameter, tol);
      GC.KeepAlive (this);
      return result;
    }
  }
}
