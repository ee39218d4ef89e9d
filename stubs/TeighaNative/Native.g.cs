// Stand-in for the native drawing library: generated declarations of its opaque structs and functions.
#pragma warning disable
public partial struct AugmentedPolylineCurve3dStorage { }
public partial struct BoundBlock2dStorage { }
public partial struct BoundBlock3dStorage { }
public partial struct CircularArcStorage2d { }
public partial struct CircularArcStorage3d { }
public partial struct ClipBoundary2dStorage { }
public partial struct CompositeCurve2dStorage { }
public partial struct CompositeCurve3dStorage { }
public partial struct ConeStorage { }
public partial struct CubicSplineCurve2dWrapper { }
public partial struct CubicSplineCurve3dWrapper { }
public partial struct Curve3dWrapper { }
public partial struct CurveBoundaryWrapper { }
public partial struct CurveStorage2d { }
public partial struct CylinderImp { }
public partial struct EllipticalConeImp { }
public partial struct EllipticalCylinderImp { }
public partial struct Entity2dWrapper { }
public partial struct Entity3dWrapper { }
public partial struct ExternalBoundedSurfaceImp { }
public partial struct LineSegmentStorage2d { }
public partial struct LineStorage2d { }
public partial struct LinearStorage2d { }
public partial struct NativeBoundedPlaneStorage { }
public partial struct NativeHandle39 { }
public partial struct NativeHandle43 { }
public partial struct NativeHandle44 { }
public partial struct NativeObjectBase { }
public partial struct NativeSlot01 { }
public partial struct NativeSlot02 { }
public partial struct NativeSlot03 { }
public partial struct NativeSlot05 { }
public partial struct NativeSlot07 { }
public partial struct NativeSlot09 { }
public partial struct NativeSlot13 { }
public partial struct NativeSlot14 { }
public partial struct NativeSlot15 { }
public partial struct NativeSlot16 { }
public partial struct NativeSlot17 { }
public partial struct NativeSlot18 { }
public partial struct NativeSlot19 { }
public partial struct NativeSlot20 { }
public partial struct NativeSlot21 { }
public partial struct NativeSlot22 { }
public partial struct NativeSlot23 { }
public partial struct NativeSlot25 { }
public partial struct NativeSlot26 { }
public partial struct NativeSlot27 { }
public partial struct NativeSlot28 { }
public partial struct NativeSlot29 { }
public partial struct NativeSlot32 { }
public partial struct NativeSlot33 { }
public partial struct NativeSlot34 { }
public partial struct NativeSlot35 { }
public partial struct NurbCurve2dStorage { }
public partial struct NurbCurve3dStorage { }
public partial struct NurbSurfaceStorage { }
public partial struct OdCmColor { }
public partial struct OdCmTransparency { }
public partial struct OdGeCurve2d { }
public partial struct OdGeCurve3d { }
public partial struct OdGeCurveCurveInt2d { }
public partial struct OdGeCurveCurveInt3d { }
public partial struct OdGeEllipArc2d { }
public partial struct OdGeEllipArc3d { }
public partial struct OdGeInterval { }
public partial struct OdGeKnotVector { }
public partial struct OdPsPlotStyleServices { }
public partial struct OdRxClass { }
public unsafe partial class OdRxClass_TD_Exg {
 internal static int subAslx(OdRxClass* a0) => default;
 internal static void* subAsly(OdRxClass* a0) => default;
 internal static int subAslz(OdRxClass* a0) => default;
}
public partial struct OdRxObject { }
public partial struct OdRxOverrule { }
public partial struct OdSysVarInfo { }
public partial struct PolylineCurve3dStorage { }
public partial struct SplineEntity2dStorage { }
public partial struct SplineEntity3dStorage { }
internal unsafe partial class Module1 {
internal static void Curve3dArrayDestruct(NativeHandle39* a0) { }
internal static Curve3dWrapper* Curve3dWrapperConstruct(Curve3dWrapper* a0, OdGeCurve3d* a1, bool a2) => a0;
internal static void CurveBoundaryWrapperDestruct(CurveBoundaryWrapper* a0) { }
internal static CurveStorage2d* CurveStorage2dConstruct(CurveStorage2d* a0, OdGeCurve2d* a1, bool a2) => a0;
internal static void Entity2dWrapperDestruct(Entity2dWrapper* a0) { }
internal static void Entity3dWrapperDestruct(Entity3dWrapper* a0) { }
internal static string OdCmColor_bookName(OdCmColor* a0) => default;
internal static uint OdCmColor_color(OdCmColor* a0) => default;
internal static string OdCmColor_colorName(OdCmColor* a0) => default;
internal static System.IntPtr OdCmColor_copy(OdCmColor* a0) => (System.IntPtr)Module1.@new(64);
internal static void OdCmColor_delete(OdCmColor* a0) { Module1.delete(a0); }
internal static string OdCmColor_getDescription(OdCmColor* a0) => default;
internal static Teigha.Geometry.LineSegment3d OdGeBoundedPlane_intersectWith(NativeBoundedPlaneStorage* a0, Teigha.Geometry.BoundedPlane a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.LineSegment3d OdGeBoundedPlane_intersectWith(NativeBoundedPlaneStorage* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Line2d OdGeCircArc2d_getTangent(CircularArcStorage2d* a0, Teigha.Geometry.Point2d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point2d[] OdGeCircArc2d_intersectWith(CircularArcStorage2d* a0, Teigha.Geometry.CircularArc2d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point2d[] OdGeCircArc2d_intersectWith(CircularArcStorage2d* a0, Teigha.Geometry.LinearEntity2d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeCircArc2d_isInside(CircularArcStorage2d* a0, Teigha.Geometry.Point2d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_closestPointToPlane(CircularArcStorage3d* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Line3d OdGeCircArc3d_getTangent(CircularArcStorage3d* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_intersectWith(CircularArcStorage3d* a0, Teigha.Geometry.CircularArc3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_intersectWith(CircularArcStorage3d* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_intersectWith(CircularArcStorage3d* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeCircArc3d_isInside(CircularArcStorage3d* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeCircArc3d_projectedIntersectWith(CircularArcStorage3d* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.Point3d[] OdGeCone_intersectWith(ConeStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeCone_isClosed(ConeStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.Curve2d OdGeCurve2d_create(NativeObjectBase* a0) => default;
internal static Teigha.Geometry.Curve3d OdGeCurve3d_create(NativeObjectBase* a0) => default;
internal static double OdGeCurve3d_getArea(Curve3dWrapper* a0, double a1, double a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.PointOnCurve3d OdGeCurve3d_getNormalPoint(Curve3dWrapper* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Entity3d OdGeCurve3d_getOrthoProjectEntity(Curve3dWrapper* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) => default;
internal static double OdGeCurve3d_getParameterOf(Curve3dWrapper* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.PointOnCurve3d[] OdGeCurve3d_getProjectedClosestPointTo(Curve3dWrapper* a0, Teigha.Geometry.Curve3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.PointOnCurve3d OdGeCurve3d_getProjectedClosestPointTo(Curve3dWrapper* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.Entity3d OdGeCurve3d_getProjectedEntity(Curve3dWrapper* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.PointOnCurve3d[] OdGeCurve3d_getSamplePoints(Curve3dWrapper* a0, double a1, double a2, double a3) => default;
internal static Teigha.Geometry.Curve3d[] OdGeCurve3d_getTrimmedOffset(Curve3dWrapper* a0, double a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.OffsetCurveExtensionType a3, Teigha.Geometry.Tolerance a4) => default;
internal static bool OdGeCurve3d_isClosed(Curve3dWrapper* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeCurve3d_isCoplanarWith(Curve3dWrapper* a0, Teigha.Geometry.Curve3d a1, out Teigha.Geometry.Plane a2, Teigha.Geometry.Tolerance a3) { a2 = default; return default; }
internal static bool OdGeCurve3d_isDegenerate(Curve3dWrapper* a0, out Teigha.Geometry.Entity3d a1, Teigha.Geometry.Tolerance a2) { a1 = default; return default; }
internal static bool OdGeCurve3d_isLinear(Curve3dWrapper* a0, out Teigha.Geometry.Line3d a1, Teigha.Geometry.Tolerance a2) { a1 = default; return default; }
internal static bool OdGeCurve3d_isOn(Curve3dWrapper* a0, double a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeCurve3d_isOn(Curve3dWrapper* a0, Teigha.Geometry.Point3d a1, out double a2, Teigha.Geometry.Tolerance a3) { a2 = default; return default; }
internal static bool OdGeCurve3d_isOn(Curve3dWrapper* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeCurve3d_isPlanar(Curve3dWrapper* a0, out Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) { a1 = default; return default; }
internal static object OdGeCurveBoundary_copy(CurveBoundaryWrapper* a0) => default;
internal static void OdGeCurveBoundary_set(CurveBoundaryWrapper* a0, int a1, Teigha.Geometry.Entity3d[] a2, Teigha.Geometry.Curve2d[] a3, bool a4, bool a5) { }
internal static void OdGeCurveCurveInt2d_set(OdGeCurveCurveInt2d* a0, Teigha.Geometry.Curve2d a1, Teigha.Geometry.Curve2d a2, Teigha.Geometry.Interval a3, Teigha.Geometry.Interval a4, Teigha.Geometry.Tolerance a5) { }
internal static void OdGeCurveCurveInt2d_set(OdGeCurveCurveInt2d* a0, Teigha.Geometry.Curve2d a1, Teigha.Geometry.Curve2d a2, Teigha.Geometry.Tolerance a3) { }
internal static void OdGeCurveCurveInt3d_set(OdGeCurveCurveInt3d* a0, Teigha.Geometry.Curve3d a1, Teigha.Geometry.Curve3d a2, Teigha.Geometry.Interval a3, Teigha.Geometry.Interval a4, Teigha.Geometry.Vector3d a5, Teigha.Geometry.Tolerance a6) { }
internal static void OdGeCurveCurveInt3d_set(OdGeCurveCurveInt3d* a0, Teigha.Geometry.Curve3d a1, Teigha.Geometry.Curve3d a2, Teigha.Geometry.Vector3d a3, Teigha.Geometry.Tolerance a4) { }
internal static Teigha.Geometry.Point3d[] OdGeCylinder_intersectWith(CylinderImp* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeCylinder_isClosed(CylinderImp* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.Point2d[] OdGeEllipArc2d_intersectWith(OdGeEllipArc2d* a0, Teigha.Geometry.LinearEntity2d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeEllipArc2d_isCircular(OdGeEllipArc2d* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeEllipArc2d_isInside(OdGeEllipArc2d* a0, Teigha.Geometry.Point2d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_closestPointToPlane(OdGeEllipArc3d* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_intersectWith(OdGeEllipArc3d* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_intersectWith(OdGeEllipArc3d* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeEllipArc3d_isCircular(OdGeEllipArc3d* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeEllipArc3d_isInside(OdGeEllipArc3d* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeEllipArc3d_projectedIntersectWith(OdGeEllipArc3d* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static bool OdGeEllipCone_isClosed(EllipticalConeImp* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.Point3d[] OdGeEllipCylinder_intersectWith(EllipticalCylinderImp* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeEllipCylinder_isClosed(EllipticalCylinderImp* a0, Teigha.Geometry.Tolerance a1) => default;
internal static object OdGeEntity2d_copy(Entity2dWrapper* a0) => default;
internal static object OdGeEntity3d_copy(Entity3dWrapper* a0) => default;
internal static void OdGeInterval_delete(OdGeInterval* a0) { Module1.delete(a0); }
internal static System.IntPtr OdGeInterval_new() => (System.IntPtr)Module1.@new(64);
internal static double OdGeLineSeg2d_getSegmentLength(LineSegmentStorage2d* a0, double a1, double a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_intersectWith(NativeSlot09* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_intersectWith(NativeSlot09* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isColinearTo(NativeSlot09* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isOn(NativeSlot09* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isParallelTo(NativeSlot09* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isParallelTo(NativeSlot09* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isPerpendicularTo(NativeSlot09* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isPerpendicularTo(NativeSlot09* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.LinearEntity3d OdGeLinearEnt3d_overlap(NativeSlot09* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_projectedIntersectWith(NativeSlot09* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve2d_getParametersOfC1Discontinuity(NurbCurve2dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve2d_getParametersOfG1Discontinuity(NurbCurve2dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static void OdGeNurbCurve2d_setFitData(NurbCurve2dStorage* a0, Teigha.Geometry.Point2dCollection a1, Teigha.Geometry.Vector2d a2, Teigha.Geometry.Vector2d a3, Teigha.Geometry.Tolerance a4) { }
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve3d_getParametersOfC1Discontinuity(NurbCurve3dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve3d_getParametersOfG1Discontinuity(NurbCurve3dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static void OdGeNurbCurve3d_setFitData(NurbCurve3dStorage* a0, int a1, Teigha.Geometry.Point3dCollection a2, Teigha.Geometry.Tolerance a3) { }
internal static void OdGeNurbCurve3d_setFitData(NurbCurve3dStorage* a0, Teigha.Geometry.KnotCollection a1, Teigha.Geometry.Point3dCollection a2, Teigha.Geometry.Vector3d a3, Teigha.Geometry.Vector3d a4, Teigha.Geometry.Tolerance a5, bool a6) { }
internal static void OdGeNurbCurve3d_setFitData(NurbCurve3dStorage* a0, Teigha.Geometry.Point3dCollection a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Vector3d a3, Teigha.Geometry.Tolerance a4) { }
internal static void OdGeNurbSurface_set(NurbSurfaceStorage* a0, int a1, int a2, int a3, int a4, int a5, int a6, Teigha.Geometry.Point3dCollection a7, Teigha.Geometry.DoubleCollection a8, Teigha.Geometry.KnotCollection a9, Teigha.Geometry.KnotCollection a10, Teigha.Geometry.Tolerance a11) { }
internal static void* OdGeOffsetCurve3d_getImpObj(NativeSlot14* a0) => default;
internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_closestPointToLinearEntity(NativeSlot16* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_closestPointToPlanarEntity(NativeSlot16* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_intersectWith(NativeSlot16* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isCoplanarTo(NativeSlot16* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isParallelTo(NativeSlot16* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isParallelTo(NativeSlot16* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isPerpendicularTo(NativeSlot16* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isPerpendicularTo(NativeSlot16* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static void* OdGePlane_getImpObj(NativeSlot17* a0) => default;
internal static Teigha.Geometry.LineSegment3d OdGePlane_intersectWith(NativeSlot17* a0, Teigha.Geometry.BoundedPlane a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Line3d OdGePlane_intersectWith(NativeSlot17* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) => default;
internal static void* OdGePointOnCurve2d_getImpObj(NativeSlot20* a0) => default;
internal static void* OdGePointOnCurve3d_getImpObj(NativeSlot21* a0) => default;
internal static bool OdGePointOnCurve3d_isSingular(NativeSlot21* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.Point3d[] OdGeSphere_intersectWith(NativeSlot29* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeSphere_isClosed(NativeSlot29* a0, Teigha.Geometry.Tolerance a1) => default;
internal static int OdGeSplineEnt2d_getContinuityAtKnot(SplineEntity2dStorage* a0, int a1, Teigha.Geometry.Tolerance a2) => default;
internal static int OdGeSplineEnt3d_getContinuityAtKnot(SplineEntity3dStorage* a0, int a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d OdGeSurface_closestPointTo(NativeSlot33* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static double OdGeSurface_distanceTo(NativeSlot33* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.PointOnSurface OdGeSurface_getClosestPointTo(NativeSlot33* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeSurface_isClosedInU(NativeSlot33* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeSurface_isClosedInV(NativeSlot33* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeSurface_isOn(NativeSlot33* a0, Teigha.Geometry.Point3d a1, out Teigha.Geometry.Point2d a2, Teigha.Geometry.Tolerance a3) { a2 = default; return default; }
internal static Teigha.Geometry.Point2d OdGeSurface_parameterOf(NativeSlot33* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeTorus_intersectWith(NativeSlot35* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static System.IntPtr OdRxClass_create(OdRxClass* a0) => default;
internal static System.IntPtr OdRxDictionary_getAt(OdRxObject* a0, string a1) => default;
internal static string OdRxDictionary_keyAt(OdRxObject* a0, int a1) => default;
internal static int OdRxDictionary_numEntries(OdRxObject* a0) => default;
internal static string OdRxObject_className(OdRxObject* a0) => default;
internal static System.IntPtr OdRxObject_clone(OdRxObject* a0) => default;
internal static void OdRxObject_release(OdRxObject* a0) { Module1.delete(a0); }
internal static OdGeCurve3d* OffsetCurve3dCurve(void* a0) => default;
internal static double PointOnCurve2dParameter(void* a0) => default;
internal static OdGeCurve3d* PointOnCurve3dCurve(void* a0) => default;
internal static double PointOnCurve3dParameter(void* a0) => default;
internal static void adam(uint* a0, OdCmEntityColor.ColorMethod a1) { }
internal static void adan(uint* a0, byte a1, byte a2, byte a3) { }
internal static void atmk(void* a0, double a1, double a2, double a3, double a4) { }
}
internal unsafe partial class NativeMethods {
internal static void* odrxDynamicLinker() => default;
}
