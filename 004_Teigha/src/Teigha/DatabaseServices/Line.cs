/*
 * Adds derived geometry to the native line. Length, Delta and Angle are computed on the managed
 * side from StartPoint and EndPoint, and Angle builds on Delta.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLine")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Line>))]
  public partial class Line : Curve
  {
    protected internal Line(System.IntPtr unmanagedObjPtr, bool autoDelete) :
      base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbLine* GetImpObj2()
    {
      OdDbLine* ptr = (OdDbLine*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    public double Length
    {
      [Category("Geometry")]
      get
      {
        Point3d start = StartPoint;
        // Length is the straight-line distance between the endpoints: a line from (0,0,0) to
        // (3,4,0) gives 5.
        double result = start.DistanceTo(EndPoint);
        GC.KeepAlive(this);
        return result;
      }
    }

    public Vector3d Delta
    {
      [Category("Geometry")]
      get
      {
        Point3d start = StartPoint;
        // Delta points from start to end, so reversing the line negates it.
        Vector3d result = EndPoint - start;
        GC.KeepAlive(this);
        return result;
      }
    }

    public double Angle
    {
      [Category("Geometry")]
      get
      {
        Vector3d delta = Delta;
        // The Z component is dropped, so a line from (0,0,0) to (1,1,5) yields the angle of the 2D
        // vector (1,1).
        double result = new Vector2d(delta.X, delta.Y).Angle;
        GC.KeepAlive(this);
        return result;
      }
    }
  }
}
