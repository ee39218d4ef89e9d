using System;

namespace Teigha.Geometry
{
  public sealed unsafe partial class Interval
  {
    public Interval() : this((IntPtr)Module1.OdGeInterval_new(), true) { }

    protected override void DeleteUnmanagedObject() => Module1.OdGeInterval_delete(GetImpObj());
  }

  public sealed unsafe partial class CurveBoundary
  {
    protected override void DeleteUnmanagedObject()
    {
      CurveBoundaryWrapper* storage = GetImpStoragePtr();
      Module1.CurveBoundaryWrapperDestruct(storage);
      Module1.delete(storage, 32ul);
    }

    public object Clone() => Module1.OdGeCurveBoundary_copy(GetImpStoragePtr());
  }

  public partial struct Scale2d
  {
    public bool IsEqualTo(Scale2d a, Tolerance tolerance) =>
      Math.Abs(m_x - a.m_x) <= tolerance.EqualPoint && Math.Abs(m_y - a.m_y) <= tolerance.EqualPoint;

    // Proportional when both factors are the same, so the scale keeps shapes.
    public bool IsProportional(Tolerance tolerance) => Math.Abs(m_x - m_y) <= tolerance.EqualPoint;

    public Scale2d PostMultiplyBy(Scale2d b) => new Scale2d(m_x * b.m_x, m_y * b.m_y);

    public static Scale2d operator *(Scale2d a, double factor) => new Scale2d(a.m_x * factor, a.m_y * factor);
  }

  public abstract unsafe partial class Entity2d
  {
    protected override void DeleteUnmanagedObject()
    {
      Entity2dWrapper* storage = GetImpStoragePtr();
      Module1.Entity2dWrapperDestruct(storage);
      Module1.delete(storage, 32ul);
    }

    public object Clone() => Module1.OdGeEntity2d_copy(GetImpStoragePtr());
  }

  public abstract unsafe partial class Entity3d
  {
    protected override void DeleteUnmanagedObject()
    {
      Entity3dWrapper* storage = GetImpStoragePtr();
      Module1.Entity3dWrapperDestruct(storage);
      Module1.delete(storage, 32ul);
    }

    public object Clone() => Module1.OdGeEntity3d_copy(GetImpStoragePtr());
  }

  public unsafe partial class BoundedPlane
  {
    public LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance) => Module1.OdGeBoundedPlane_intersectWith(GetImpStoragePtr(), plane, tolerance);
    public LineSegment3d IntersectWith(Plane plane, Tolerance tolerance) => Module1.OdGeBoundedPlane_intersectWith(GetImpStoragePtr(), plane, tolerance);
  }

  public unsafe partial class CircularArc2d
  {
    public Line2d GetTangent(Point2d point, Tolerance tolerance) => Module1.OdGeCircArc2d_getTangent(GetImpStoragePtr(), point, tolerance);
    public Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance) => Module1.OdGeCircArc2d_intersectWith(GetImpStoragePtr(), arc, tolerance);
    public Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance) => Module1.OdGeCircArc2d_intersectWith(GetImpStoragePtr(), line, tolerance);
    public bool IsInside(Point2d point, Tolerance tolerance) => Module1.OdGeCircArc2d_isInside(GetImpStoragePtr(), point, tolerance);
  }

  public unsafe partial class CircularArc3d
  {
    public Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeCircArc3d_closestPointToPlane(GetImpStoragePtr(), plane, tolerance);
    public Line3d GetTangent(Point3d pointValue, Tolerance tolerance) => Module1.OdGeCircArc3d_getTangent(GetImpStoragePtr(), pointValue, tolerance);
    public Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance) => Module1.OdGeCircArc3d_intersectWith(GetImpStoragePtr(), arc, tolerance);
    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeCircArc3d_intersectWith(GetImpStoragePtr(), line, tolerance);
    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeCircArc3d_intersectWith(GetImpStoragePtr(), plane, tolerance);
    public bool IsInside(Point3d pointValue, Tolerance tolerance) => Module1.OdGeCircArc3d_isInside(GetImpStoragePtr(), pointValue, tolerance);
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) => Module1.OdGeCircArc3d_projectedIntersectWith(GetImpStoragePtr(), line, projectionDirection, tolerance);
  }

  public unsafe partial class Cone
  {
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGeCone_intersectWith(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsClosed(Tolerance tolerance) => Module1.OdGeCone_isClosed(GetImpStoragePtr(), tolerance);
  }

  public unsafe partial class Curve2d
  {
    public static Curve2d Create(NativeObjectBase* value) => Module1.OdGeCurve2d_create(value);
  }

  public unsafe partial class Curve3d
  {
    public static Curve3d Create(NativeObjectBase* value) => Module1.OdGeCurve3d_create(value);
    public double GetArea(double startingParameter, double endingParameter, Tolerance tolerance) => Module1.OdGeCurve3d_getArea(GetImpStoragePtr(), startingParameter, endingParameter, tolerance);
    public PointOnCurve3d GetNormalPoint(Point3d point, Tolerance tolerance) => Module1.OdGeCurve3d_getNormalPoint(GetImpStoragePtr(), point, tolerance);
    public Entity3d GetOrthoProjectEntity(Plane projectionPlane, Tolerance tolerance) => Module1.OdGeCurve3d_getOrthoProjectEntity(GetImpStoragePtr(), projectionPlane, tolerance);
    public double GetParameterOf(Point3d point, Tolerance tolerance) => Module1.OdGeCurve3d_getParameterOf(GetImpStoragePtr(), point, tolerance);
    public PointOnCurve3d[] GetProjectedClosestPointTo(Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance) => Module1.OdGeCurve3d_getProjectedClosestPointTo(GetImpStoragePtr(), curve3d, projectDirection, tolerance);
    public PointOnCurve3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection, Tolerance tolerance) => Module1.OdGeCurve3d_getProjectedClosestPointTo(GetImpStoragePtr(), point, projectDirection, tolerance);
    public Entity3d GetProjectedEntity(Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance) => Module1.OdGeCurve3d_getProjectedEntity(GetImpStoragePtr(), projectionPlane, projectDirection, tolerance);
    public PointOnCurve3d[] GetSamplePoints(double fromParameter, double toParameter, double chordHeight) => Module1.OdGeCurve3d_getSamplePoints(GetImpStoragePtr(), fromParameter, toParameter, chordHeight);
    public bool IsClosed(Tolerance tolerance) => Module1.OdGeCurve3d_isClosed(GetImpStoragePtr(), tolerance);
    public bool IsCoplanarWith(Curve3d curve3d, out Plane plane, Tolerance tolerance) => Module1.OdGeCurve3d_isCoplanarWith(GetImpStoragePtr(), curve3d, out plane, tolerance);
    public bool IsDegenerate(out Entity3d result, Tolerance tolerance) => Module1.OdGeCurve3d_isDegenerate(GetImpStoragePtr(), out result, tolerance);
    public bool IsLinear(out Line3d line, Tolerance tolerance) => Module1.OdGeCurve3d_isLinear(GetImpStoragePtr(), out line, tolerance);
    public bool IsOn(double value, Tolerance tolerance) => Module1.OdGeCurve3d_isOn(GetImpStoragePtr(), value, tolerance);
    public bool IsOn(Point3d point, out double value, Tolerance tolerance) => Module1.OdGeCurve3d_isOn(GetImpStoragePtr(), point, out value, tolerance);
    public bool IsOn(Point3d point, Tolerance tolerance) => Module1.OdGeCurve3d_isOn(GetImpStoragePtr(), point, tolerance);
    public bool IsPlanar(out Plane plane, Tolerance tolerance) => Module1.OdGeCurve3d_isPlanar(GetImpStoragePtr(), out plane, tolerance);
    public Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance) => Module1.OdGeCurve3d_getTrimmedOffset(GetImpStoragePtr(), distance, planeNormal, extensionType, tolerance);
  }

  public unsafe partial class CurveBoundary
  {
    public void Set(int numElements, Entity3d[] curve3ds, Curve2d[] curve2ds, bool orientation, bool orientation2) { Module1.OdGeCurveBoundary_set(GetImpStoragePtr(), numElements, curve3ds, curve2ds, orientation, orientation2); }
  }

  public unsafe partial class CurveCurveIntersector2d
  {
    public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2, Tolerance tolerance) { Module1.OdGeCurveCurveInt2d_set(GetImpStoragePtr(), curve1, curve2, range1, range2, tolerance); }
    public void Set(Curve2d curve1, Curve2d curve2, Tolerance tolerance) { Module1.OdGeCurveCurveInt2d_set(GetImpStoragePtr(), curve1, curve2, tolerance); }
  }

  public unsafe partial class CurveCurveIntersector3d
  {
    public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal, Tolerance tolerance) { Module1.OdGeCurveCurveInt3d_set(GetImpStoragePtr(), curve1, curve2, range1, range2, planeNormal, tolerance); }
    public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal, Tolerance tolerance) { Module1.OdGeCurveCurveInt3d_set(GetImpStoragePtr(), curve1, curve2, planeNormal, tolerance); }
  }

  public unsafe partial class Cylinder
  {
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGeCylinder_intersectWith(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsClosed(Tolerance tolerance) => Module1.OdGeCylinder_isClosed(GetImpStoragePtr(), tolerance);
  }

  public unsafe partial class EllipticalArc2d
  {
    public Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance) => Module1.OdGeEllipArc2d_intersectWith(GetImpStoragePtr(), line, tolerance);
    public bool IsCircular(Tolerance tolerance) => Module1.OdGeEllipArc2d_isCircular(GetImpStoragePtr(), tolerance);
    public bool IsInside(Point2d point, Tolerance tolerance) => Module1.OdGeEllipArc2d_isInside(GetImpStoragePtr(), point, tolerance);
  }

  public unsafe partial class EllipticalArc3d
  {
    public Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeEllipArc3d_closestPointToPlane(GetImpStoragePtr(), plane, tolerance);
    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeEllipArc3d_intersectWith(GetImpStoragePtr(), line, tolerance);
    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeEllipArc3d_intersectWith(GetImpStoragePtr(), plane, tolerance);
    public bool IsCircular(Tolerance tolerance) => Module1.OdGeEllipArc3d_isCircular(GetImpStoragePtr(), tolerance);
    public bool IsInside(Point3d pointValue, Tolerance tolerance) => Module1.OdGeEllipArc3d_isInside(GetImpStoragePtr(), pointValue, tolerance);
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) => Module1.OdGeEllipArc3d_projectedIntersectWith(GetImpStoragePtr(), line, projectionDirection, tolerance);
  }

  public unsafe partial class EllipticalCone
  {
    public bool IsClosed(Tolerance tolerance) => Module1.OdGeEllipCone_isClosed(GetImpStoragePtr(), tolerance);
  }

  public unsafe partial class EllipticalCylinder
  {
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGeEllipCylinder_intersectWith(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsClosed(Tolerance tolerance) => Module1.OdGeEllipCylinder_isClosed(GetImpStoragePtr(), tolerance);
  }

  public unsafe partial class LinearEntity3d
  {
    public Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeLinearEnt3d_intersectWith(GetImpStoragePtr(), line, tolerance);
    public Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeLinearEnt3d_intersectWith(GetImpStoragePtr(), plane, tolerance);
    public bool IsColinearTo(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeLinearEnt3d_isColinearTo(GetImpStoragePtr(), line, tolerance);
    public bool IsOn(Plane plane, Tolerance tolerance) => Module1.OdGeLinearEnt3d_isOn(GetImpStoragePtr(), plane, tolerance);
    public bool IsParallelTo(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeLinearEnt3d_isParallelTo(GetImpStoragePtr(), line, tolerance);
    public bool IsParallelTo(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeLinearEnt3d_isParallelTo(GetImpStoragePtr(), plane, tolerance);
    public bool IsPerpendicularTo(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeLinearEnt3d_isPerpendicularTo(GetImpStoragePtr(), line, tolerance);
    public bool IsPerpendicularTo(PlanarEntity plane, Tolerance tolerance) => Module1.OdGeLinearEnt3d_isPerpendicularTo(GetImpStoragePtr(), plane, tolerance);
    public LinearEntity3d Overlap(LinearEntity3d line, Tolerance tolerance) => Module1.OdGeLinearEnt3d_overlap(GetImpStoragePtr(), line, tolerance);
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) => Module1.OdGeLinearEnt3d_projectedIntersectWith(GetImpStoragePtr(), line, projectionDirection, tolerance);
  }

  public unsafe partial class LineSegment2d
  {
    public double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance) => Module1.OdGeLineSeg2d_getSegmentLength(GetImpStoragePtr(), fromParameter, toParameter, tolerance);
  }

  public unsafe partial class NurbCurve2d
  {
    public DoubleCollection GetParametersOfC1Discontinuity(Tolerance tolerance) => Module1.OdGeNurbCurve2d_getParametersOfC1Discontinuity(GetImpStoragePtr(), tolerance);
    public DoubleCollection GetParametersOfG1Discontinuity(Tolerance tolerance) => Module1.OdGeNurbCurve2d_getParametersOfG1Discontinuity(GetImpStoragePtr(), tolerance);
    public void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, Tolerance tolerance) { Module1.OdGeNurbCurve2d_setFitData(GetImpStoragePtr(), fitPoints, startTangent, endTangent, tolerance); }
  }

  public unsafe partial class NurbCurve3d
  {
    public DoubleCollection GetParametersOfC1Discontinuity(Tolerance tolerance) => Module1.OdGeNurbCurve3d_getParametersOfC1Discontinuity(GetImpStoragePtr(), tolerance);
    public DoubleCollection GetParametersOfG1Discontinuity(Tolerance tolerance) => Module1.OdGeNurbCurve3d_getParametersOfG1Discontinuity(GetImpStoragePtr(), tolerance);
    public void SetFitData(int degree, Point3dCollection fitPoints, Tolerance tolerance) { Module1.OdGeNurbCurve3d_setFitData(GetImpStoragePtr(), degree, fitPoints, tolerance); }
    public void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance tolerance, bool periodic) { Module1.OdGeNurbCurve3d_setFitData(GetImpStoragePtr(), fitKnots, fitPoints, startTangent, endTangent, tolerance, periodic); }
    public void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance tolerance) { Module1.OdGeNurbCurve3d_setFitData(GetImpStoragePtr(), fitPoints, startTangent, endTangent, tolerance); }
  }

  public unsafe partial class NurbSurface
  {
    public void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV, Tolerance tolerance) { Module1.OdGeNurbSurface_set(GetImpStoragePtr(), degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV, controlPoints, weights, knotsInU, knotsInV, tolerance); }
  }

  public unsafe partial class OffsetCurve3d
  {
    public void* GetImpObj() => Module1.OdGeOffsetCurve3d_getImpObj(GetImpStoragePtr());
  }

  public unsafe partial class PlanarEntity
  {
    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line, Tolerance tolerance) => Module1.OdGePlanarEnt_closestPointToLinearEntity(GetImpStoragePtr(), line, tolerance);
    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane, Tolerance tolerance) => Module1.OdGePlanarEnt_closestPointToPlanarEntity(GetImpStoragePtr(), otherPlane, tolerance);
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGePlanarEnt_intersectWith(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => Module1.OdGePlanarEnt_isCoplanarTo(GetImpStoragePtr(), otherPlanarEntity, tolerance);
    public bool IsParallelTo(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGePlanarEnt_isParallelTo(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsParallelTo(PlanarEntity otherPlanarEntity, Tolerance tolerance) => Module1.OdGePlanarEnt_isParallelTo(GetImpStoragePtr(), otherPlanarEntity, tolerance);
    public bool IsPerpendicularTo(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGePlanarEnt_isPerpendicularTo(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsPerpendicularTo(PlanarEntity linearEntity, Tolerance tolerance) => Module1.OdGePlanarEnt_isPerpendicularTo(GetImpStoragePtr(), linearEntity, tolerance);
  }

  public unsafe partial class Plane
  {
    public void* GetImpObj() => Module1.OdGePlane_getImpObj(GetImpStoragePtr());
    public LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance tolerance) => Module1.OdGePlane_intersectWith(GetImpStoragePtr(), boundPlane, tolerance);
    public Line3d IntersectWith(Plane otherPlane, Tolerance tolerance) => Module1.OdGePlane_intersectWith(GetImpStoragePtr(), otherPlane, tolerance);
  }

  public unsafe partial class PointOnCurve2d
  {
    public void* GetImpObj() => Module1.OdGePointOnCurve2d_getImpObj(GetImpStoragePtr());
  }

  public unsafe partial class PointOnCurve3d
  {
    public void* GetImpObj() => Module1.OdGePointOnCurve3d_getImpObj(GetImpStoragePtr());
    public bool IsSingular(Tolerance tolerance) => Module1.OdGePointOnCurve3d_isSingular(GetImpStoragePtr(), tolerance);
  }

  public unsafe partial class Sphere
  {
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGeSphere_intersectWith(GetImpStoragePtr(), linearEntity, tolerance);
    public bool IsClosed(Tolerance tolerance) => Module1.OdGeSphere_isClosed(GetImpStoragePtr(), tolerance);
  }

  public unsafe partial class SplineEntity2d
  {
    public int GetContinuityAtKnot(int index, Tolerance tolerance) => Module1.OdGeSplineEnt2d_getContinuityAtKnot(GetImpStoragePtr(), index, tolerance);
  }

  public unsafe partial class SplineEntity3d
  {
    public int GetContinuityAtKnot(int i, Tolerance tolerance) => Module1.OdGeSplineEnt3d_getContinuityAtKnot(GetImpStoragePtr(), i, tolerance);
  }

  public unsafe partial class Surface
  {
    public Point3d ClosestPointTo(Point3d point, Tolerance tolerance) => Module1.OdGeSurface_closestPointTo(GetImpStoragePtr(), point, tolerance);
    public double DistanceTo(Point3d point, Tolerance tolerance) => Module1.OdGeSurface_distanceTo(GetImpStoragePtr(), point, tolerance);
    public PointOnSurface GetClosestPointTo(Point3d point, Tolerance tolerance) => Module1.OdGeSurface_getClosestPointTo(GetImpStoragePtr(), point, tolerance);
    public bool IsClosedInU(Tolerance tolerance) => Module1.OdGeSurface_isClosedInU(GetImpStoragePtr(), tolerance);
    public bool IsClosedInV(Tolerance tolerance) => Module1.OdGeSurface_isClosedInV(GetImpStoragePtr(), tolerance);
    public bool IsOn(Point3d point, out Point2d parameterPoint, Tolerance tolerance) => Module1.OdGeSurface_isOn(GetImpStoragePtr(), point, out parameterPoint, tolerance);
    public Point2d ParameterOf(Point3d point, Tolerance tolerance) => Module1.OdGeSurface_parameterOf(GetImpStoragePtr(), point, tolerance);
  }

  public unsafe partial class Torus
  {
    public Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) => Module1.OdGeTorus_intersectWith(GetImpStoragePtr(), linearEntity, tolerance);
  }
}
