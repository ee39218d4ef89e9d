// Stand-in for the native drawing library: generated declarations of its opaque structs and functions.
#pragma warning disable
public partial struct AugPolyline3dPtr { }
public partial struct AugPolyline3dWrapper { }
public partial struct AugmentedPolylineCurve3dStorage { }
public partial struct BoundBlock2dPtr { }
public partial struct BoundBlock2dStorage { }
public partial struct BoundBlock2dWrapper { }
public partial struct BoundBlock3dPtr { }
public partial struct BoundBlock3dStorage { }
public partial struct BoundBlock3dWrapper { }
public partial struct CircArc2dSlot { }
public partial struct CircArc3dSlot { }
public partial struct CircularArcStorage2d { }
public partial struct CircularArcStorage3d { }
public partial struct ClipBoundary2dPtr { }
public partial struct ClipBoundary2dStorage { }
public partial struct ClipBoundary2dWrapper { }
public partial struct CompositeCurve2dStorage { }
public partial struct CompositeCurve3dStorage { }
public partial struct ConeStorage { }
public partial struct ContextRoot { }
public partial struct CubicSplineCurve2dWrapper { }
public partial struct CubicSplineCurve3dWrapper { }
public partial struct Curve3dWrapper { }
public partial struct CurveBoundaryWrapper { }
public partial struct CurveStorage2d { }
public partial struct CylinderImp { }
public partial struct DbPolylinePtr { }
public partial struct DisposableWrapperRoot { }
public partial struct DrawableOverruleRoot { }
public partial struct DrawableRoot { }
public partial struct EllipticalConeImp { }
public partial struct EllipticalCylinderImp { }
public partial struct Entity2dWrapper { }
public partial struct Entity3dWrapper { }
public partial struct ExHostAppServices { }
public partial struct ExternalBoundedSurfaceImp { }
public partial struct FieldEvaluatorHandle { }
public partial struct FieldLoaderHandle { }
public partial struct FormattedTableHandle { }
public partial struct GeoDataHandle { }
public partial struct GeoMarkerHandle { }
public partial struct GeometryGcRoot { }
public partial struct GeometryOverruleHandle { }
public partial struct GradientHandle { }
public partial struct GraphNodeHandle { }
public partial struct HandleSlot { }
public partial struct HostAppServicesObject { }
public partial struct JoinEntityHandle { }
public partial struct LayerStateManagerReactorImpl { }
public partial struct LineSegmentStorage2d { }
public partial struct LineStorage2d { }
public partial struct LinearStorage2d { }
public partial struct ManagedFactoryBase { }
public partial struct MaterialHandleP { }
public partial struct MaterialHandleQ { }
public partial struct MaterialMapHandle { }
public partial struct MgContextPtr { }
public partial struct MgDrawableOverrulePtr { }
public partial struct MgFieldEvaluatorHandle { }
public partial struct MgFieldLoaderHandle { }
public partial struct MgGiDrawablePtr { }
public partial struct MgObjectOverrule { }
public partial struct MgOsnapOverrule { }
public partial struct MgOverruleHandle { }
public partial struct MgPropertiesOverrule { }
public partial struct MgStreamBufPtr { }
public partial struct MgWorldDrawPtr { }
public partial struct MgWorldGeometryPtr { }
public partial struct NativeBlock0132 { }
public partial struct FileDependencyInfoPtr { }
public partial struct GiContextForDbDatabasePtr { }
public partial struct GiDisplayStylePtr { }
public partial struct GiDistantLightTraitsPtr { }
public partial struct NativeBlock115 { }
public partial struct MaterialColorNetPtr { }
public unsafe partial struct NativeEntityArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeFieldArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeBlockCharlie {
 public partial struct Buffer { }
}
public partial struct NativeBinaryData { }
public unsafe partial struct NativeBlockEmber {
 public partial struct Buffer { }
}
public unsafe partial struct NativeBlockGolf {
 public partial struct Buffer { }
}
public unsafe partial struct NativeBlockHarbor {
 public partial struct Buffer { }
}
public unsafe partial struct NativeResBufArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeBlockIsland {
 public partial struct Buffer { }
}
public partial struct PageParamsArray { }
public partial struct DwfPageDataArray { }
public unsafe partial struct NativeBlockPearl {
 public partial struct Buffer { }
}
public unsafe partial struct NativeBlockQuartz {
 public partial struct Buffer { }
}
public unsafe partial struct NativeGripDataPtrArray {
 internal static void free(System.IntPtr a0) { }
}
public partial struct NativeDoubleArray { }
public unsafe partial struct NativeBlockSierra {
 public partial struct Buffer { }
}
public partial struct NativeLineTypeArray { }
public unsafe partial struct NativeBlockVelvet {
 public partial struct Buffer { }
}
public unsafe partial struct NativeDbCurveArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeIntArray {
 public partial struct Buffer { }
}
public partial struct NativeDataCellArray { }
public unsafe partial struct NativeDynBlockPropertyArray {
 public partial struct Buffer { }
}
public partial struct NativeBoundedPlaneStorage { }
public partial struct NativeDimensionDataCollection { }
public partial struct NativeEntry { }
public unsafe partial struct NativeEntityColorArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeTransparencyArray {
 public partial struct Buffer { }
}
public partial struct NativeBlkParamPropDescArray { }
public unsafe partial struct NativeDimDataArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeFullSubentPathArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeGraphNodeArray {
 public partial struct Buffer { }
}
public unsafe partial struct NativeHandle23 {
 public partial struct Buffer { }
}
public partial struct NativeCurve2dArray { }
public partial struct NativeCurve3dArray { }
public partial struct NativePoint2dArray { }
public unsafe partial struct NativePoint3dArray {
 public partial struct Buffer { }
}
public unsafe partial class NativeModule {
 internal static void* AbstractViewPEDesc() => default;
 internal static void* AbstractViewportDataDesc() => default;
}
public partial struct NativeObjectBase { }
public partial struct NativeRecord001 { }
public partial struct NativeRecord008 { }
public partial struct NativeRecord012 { }
public partial struct NativeRecord024 { }
public partial struct NativeRecord025 { }
public partial struct NativeRecord026 { }
public partial struct NativeRecord028 { }
public partial struct NativeRecord038 { }
public partial struct NativeRecord041 { }
public partial struct NativeRecord0422 { }
public partial struct NativeRecord0472 { }
public partial struct NativeRecord071 { }
public partial struct NativeRecord079 { }
public partial struct NativeRecord082 { }
public partial struct NativeRecord088 { }
public partial struct NativeRecord094 { }
public partial struct NativeRecord097 { }
public partial struct NativeRecord1042 { }
public partial struct NativeRecord112 { }
public partial struct NativeRecord113 { }
public partial struct NativeRecord119 { }
public partial struct NativeRecord121 { }
public partial struct NativeRecord122 { }
public partial struct NativeRecord128 { }
public partial struct NativeRecord131 { }
public partial struct NativeRecord132 { }
public partial struct NativeRecord134 { }
public partial struct NativeRecord135 { }
public partial struct ExternalCurve2dStorage { }
public partial struct ExternalCurve3dStorage { }
public partial struct ExternalSurfaceStorage { }
public partial struct Line3dStorage { }
public partial struct LineSeg2dSlot { }
public partial struct LineSegment3dStorage { }
public partial struct LinearEnt2dWrapper { }
public partial struct LinearEntity3dStorage { }
public partial struct NurbCurve2dWrapper { }
public partial struct NurbCurve3dWrapper { }
public partial struct NurbSurfaceWrapper { }
public partial struct OffsetCurve2dStorage { }
public partial struct OffsetCurve3dStorage { }
public partial struct OffsetSurfaceStorage { }
public partial struct PlanarEntityStorage { }
public partial struct PlaneStorage { }
public partial struct PointEntity2dStorage { }
public partial struct PointEntity3dStorage { }
public partial struct PointOnCurve2dStorage { }
public partial struct PointOnCurve3dStorage { }
public partial struct PointOnSurfaceStorage { }
public partial struct PolylineCurve2dStorage { }
public partial struct Position2dStorage { }
public partial struct Position3dStorage { }
public partial struct Ray2dStorage { }
public partial struct Ray3dStorage { }
public partial struct SphereStorage { }
public partial struct SurfaceSurfaceIntersectorStorage { }
public partial struct SurfaceStorage { }
public partial struct SurfaceCurve2dTo3dStorage { }
public partial struct TorusStorage { }
public partial struct NativeSubentityOverrule { }
public unsafe partial struct NativeVector3dArray {
 public partial struct Buffer { }
}
public partial struct NativeViewportGeometryStub { }
public partial struct NativeWorldGeometryStub { }
public partial struct NurbCurve2dStorage { }
public partial struct NurbCurve3dStorage { }
public partial struct NurbSurfaceStorage { }
public partial struct OdAbstractViewPE { }
public partial struct OdBaseObjectPtr { }
public partial struct OdBinaryData { }
public partial struct OdCmColor { }
public partial struct OdCmEntityColor { }
public partial struct OdCmTransparency { }
public partial struct OdDb2LineAngularDimension { }
public partial struct OdDb2dPolyline { }
public partial struct OdDb2dVertex { }
public partial struct OdDb3PointAngularDimension { }
public partial struct OdDb3dPolyline { }
public partial struct OdDb3dPolylineVertex { }
public partial struct OdDb3dSolid { }
public partial struct OdDbAbstractViewportData { }
public partial struct OdDbAlignedDimension { }
public partial struct OdDbAnnotationScale { }
public partial struct OdDbArc { }
public partial struct OdDbArcDimension { }
public partial struct OdDbAttribute { }
public partial struct OdDbAttributeDefinition { }
public partial struct OdDbAuditInfo { }
public partial struct OdDbBackground { }
public partial struct OdDbBaseFullSubentPath { }
public partial struct OdDbBlkParamPropertyDescriptor { }
public partial struct OdDbBlock1PtParameter { }
public partial struct OdDbBlockElement { }
public partial struct OdDbBlockParameter { }
public partial struct OdDbBlockTableRecord { }
public partial struct OdDbBody { }
public partial struct OdDbCircle { }
public partial struct OdDbCompoundObjectId { }
public partial struct OdDbCurve { }
public partial struct OdDbDataCell { }
public partial struct OdDbDataColumn { }
public partial struct OdDbDataLink { }
public partial struct OdDbDataLinkManager { }
public partial struct OdDbDataTable { }
public partial struct OdDbDatabase { }
public partial struct OdDbDgnDefinition { }
public partial struct OdDbDgnUnderlayItem { }
public partial struct OdDbDiametricDimension { }
public partial struct OdDbDictionary { }
public partial struct OdDbDictionaryIterator { }
public partial struct OdDbDictionaryWithDefault { }
public partial struct OdDbDimAssoc { }
public partial struct OdDbDimData { }
public partial struct OdDbDimStyleTableRecord { }
public partial struct OdDbDimension { }
public partial struct OdDbDwgFiler { }
public partial struct OdDbDynBlockReferenceProperty { }
public partial struct OdDbEllipse { }
public partial struct OdDbEntity { }
public partial struct OdDbEntityHyperlinkPE { }
public partial struct OdDbEvalConnectable { }
public partial struct OdDbEvalExpr { }
public partial struct OdDbEvalGraph { }
public partial struct OdDbEvalVariant { }
public partial struct OdDbExtrudedSurface { }
public partial struct OdDbFace { }
public partial struct OdDbFaceRecord { }
public partial struct OdDbFcf { }
public partial struct OdDbField { }
public partial struct OdDbFilteredBlockIterator { }
public partial struct OdDbFormattedTableData { }
public partial struct OdDbFullSubentPath { }
public partial struct OdDbGeoData { }
public partial struct OdDbGeoPositionMarker { }
public unsafe partial struct OdDbGeometryOverrule {
 internal static void SetIdFilter(OdDbGeometryOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
}
public partial struct OdDbGradientBackground { }
public partial struct OdDbGraph { }
public partial struct OdDbGraphNode { }
public unsafe partial struct OdDbGripOverrule {
 internal static void SetIdFilter(OdDbGripOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
}
public partial struct OdDbGroundPlaneBackground { }
public partial struct OdDbGroup { }
public partial struct OdDbHatch { }
public partial struct OdDbHelix { }
public unsafe partial struct OdDbHighlightOverrule {
 internal static void SetIdFilter(OdDbHighlightOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
}
public partial struct OdDbHostAppServices { }
public partial struct OdDbHostAppServices2 { }
public partial struct OdDbHyperlinkCollection { }
public partial struct OdDbImage { }
public partial struct OdDbImageBackground { }
public partial struct OdDbIndex { }
public partial struct OdDbIndexUpdateData { }
public partial struct OdDbJoinEntityPE { }
public partial struct OdDbLayerIndex { }
public partial struct OdDbLayerStateManager { }
public partial struct OdDbLayerTable { }
public partial struct OdDbLayerTableRecord { }
public partial struct OdDbLayout { }
public partial struct OdDbLeader { }
public partial struct OdDbLine { }
public partial struct OdDbLinetypeTableRecord { }
public partial struct OdDbLinkedData { }
public partial struct OdDbLinkedTableData { }
public partial struct OdDbLoftOptions { }
public partial struct OdDbLoftedSurface { }
public partial struct OdDbLongTransWorkSetIterator { }
public partial struct OdDbLongTransaction { }
public partial struct OdDbMInsertBlock { }
public partial struct OdDbMLeader { }
public partial struct OdDbMLeaderStyle { }
public partial struct OdDbMPolygon { }
public partial struct OdDbMText { }
public partial struct OdDbMTextFragment { }
public partial struct OdDbMaterial { }
public partial struct OdDbMline { }
public partial struct OdDbMlineStyle { }
public partial struct OdDbNurbSurface { }
public partial struct OdDbObject { }
public partial struct OdDbObjectContext { }
public partial struct OdDbObjectContextCollectionIterator { }
public partial struct OdDbObjectId { }
public partial struct OdDbObjectIterator { }
public partial struct OdDbObjectOverrule { }
public partial struct OdDbOle2Frame { }
public partial struct OdDbOrdinateDimension { }
public partial struct OdDbOsnapOverrule { }
public partial struct OdDbOsnapPointRef { }
public partial struct OdDbParameterInterface { }
public partial struct OdDbParameterValueSet { }
public partial struct OdDbPlaneSurface { }
public partial struct OdDbPlotSettings { }
public partial struct OdDbPoint { }
public partial struct OdDbPointCloudDefEx { }
public partial struct OdDbPointCloudEx { }
public partial struct OdDbPointRef { }
public partial struct OdDbPolyFaceMesh { }
public partial struct OdDbPolyFaceMeshVertex { }
public partial struct OdDbPolygonMesh { }
public partial struct OdDbPolygonMeshVertex { }
public partial struct OdDbPolyline { }
public partial struct OdDbPropertiesOverrule { }
public partial struct OdDbProxyEntity { }
public partial struct OdDbProxyObject { }
public partial struct OdDbRadialDimension { }
public partial struct OdDbRadialDimensionLarge { }
public partial struct OdDbRasterImage { }
public partial struct OdDbRasterImageDef { }
public partial struct OdDbRasterVariables { }
public partial struct OdDbRay { }
public partial struct OdDbRegAppTableRecord { }
public partial struct OdDbRegion { }
public partial struct OdDbRenderEnvironment { }
public partial struct OdDbRenderGlobal { }
public partial struct OdDbRenderSettings { }
public partial struct OdDbRevolveOptions { }
public partial struct OdDbRevolvedSurface { }
public partial struct OdDbRotatedDimension { }
public partial struct OdDbSection { }
public partial struct OdDbSectionManager { }
public partial struct OdDbSectionManagerIterator { }
public partial struct OdDbSectionSettings { }
public partial struct OdDbSelectionSet { }
public partial struct OdDbShape { }
public partial struct OdDbSkyBackground { }
public partial struct OdDbSolid { }
public partial struct OdDbSolidBackground { }
public partial struct OdDbSortentsTable { }
public partial struct OdDbSpline { }
public partial struct OdDbStub { }
public partial struct OdDbSubentityOverrule { }
public partial struct OdDbSun { }
public partial struct OdDbSurface { }
public partial struct OdDbSweepOptions { }
public partial struct OdDbSweptSurface { }
public partial struct OdDbSymbolTable { }
public partial struct OdDbSymbolTableIterator { }
public partial struct OdDbTable { }
public partial struct OdDbTableContent { }
public partial struct OdDbTextStyleTableRecord { }
public partial struct OdDbTrace { }
public partial struct OdDbTransactionManager { }
public partial struct OdDbTransformOverrule { }
public partial struct OdDbTypedId { }
public partial struct OdDbUCSTableRecord { }
public partial struct OdDbUnderlayDefinition { }
public partial struct OdDbUnderlayFile { }
public partial struct OdDbUnderlayHostPE { }
public partial struct OdDbUnderlayItem { }
public partial struct OdDbUnderlayReference { }
public partial struct OdDbVertex { }
public partial struct OdDbViewRepBlockReference { }
public partial struct OdDbViewTableRecord { }
public partial struct OdDbViewport { }
public partial struct OdDbViewportTableRecord { }
public partial struct OdDbWipeout { }
public partial struct OdDbXline { }
public partial struct OdDbXrecord { }
public partial struct OdDbXrefFullSubentPath { }
public partial struct OdDbXrefGraph { }
public partial struct OdDbXrefGraphNode { }
public partial struct OdFdFieldEngine { }
public partial struct OdFdFieldEvaluator { }
public partial struct OdFdFieldEvaluatorLoader { }
public partial struct OdFdFieldResult { }
public partial struct OdFieldValue { }
public partial struct OdFileDependencyInfo { }
public partial struct OdFileDependencyManager { }
public partial struct OdFlatMemStream { }
public partial struct OdGeAugPolyline3d { }
public partial struct OdGeBoundBlock2d { }
public partial struct OdGeBoundBlock3d { }
public partial struct OdGeBoundedPlane { }
public partial struct OdGeCircArc2d { }
public partial struct OdGeCircArc3d { }
public partial struct OdGeClipBoundary2d { }
public partial struct OdGeCurve2d { }
public partial struct OdGeCurve3d { }
public partial struct OdGeCurveCurveInt2d { }
public partial struct OdGeCurveCurveInt3d { }
public partial struct OdGeCylinder { }
public partial struct OdGeEllipArc2d { }
public partial struct OdGeEllipArc3d { }
public partial struct OdGeEllipCone { }
public partial struct OdGeEllipCylinder { }
public partial struct OdGeEntity2d { }
public partial struct OdGeEntity3d { }
public partial struct OdGeExtents3d { }
public partial struct OdGeExternalBoundedSurface { }
public partial struct OdGeExternalCurve2d { }
public partial struct OdGeExternalCurve3d { }
public partial struct OdGeExternalSurface { }
public partial struct OdGeInterval { }
public partial struct OdGeKnotVector { }
public partial struct OdGeLineSeg2d { }
public partial struct OdGeLinearEnt2d { }
public partial struct OdGeLinearEnt3d { }
public partial struct OdGeMatrix3d { }
public partial struct OdGeNurbCurve2d { }
public partial struct OdGeNurbCurve3d { }
public partial struct OdGeNurbSurface { }
public partial struct OdGeOffsetCurve2d { }
public partial struct OdGeOffsetCurve3d { }
public partial struct OdGeOffsetSurface { }
public partial struct OdGePlane { }
public partial struct OdGePoint2d { }
public partial struct OdGePoint3d { }
public partial struct OdGePolyline2d { }
public partial struct OdGePolyline3d { }
public partial struct OdGeRay2d { }
public partial struct OdGeRay3d { }
public partial struct OdGeSphere { }
public partial struct OdGeSplineEnt3d { }
public partial struct OdGeVector3d { }
public partial struct OdGiCommonDraw { }
public partial struct OdGiContext { }
public partial struct OdGiContextForDbDatabase { }
public partial struct OdGiDgLinetypeDash { }
public partial struct OdGiDisplayStyle { }
public partial struct OdGiDistantLightTraits { }
public partial struct OdGiDrawableOverrule { }
public partial struct OdGiDrawableTraits { }
public partial struct OdGiEdgeStyle { }
public partial struct OdGiFaceStyle { }
public partial struct OdGiGenericTexture { }
public partial struct OdGiGradientBackgroundTraits { }
public partial struct OdGiGroundPlaneBackgroundTraits { }
public partial struct OdGiImageBGRA32 { }
public partial struct OdGiImageBackgroundTraits { }
public partial struct OdGiImageFileTexture { }
public partial struct OdGiImageTexture { }
public partial struct OdGiLightAttenuation { }
public partial struct OdGiLightTraits { }
public partial struct OdGiMapper { }
public partial struct OdGiMaterialColorNet { }
public partial struct OdGiMaterialMapNet { }
public partial struct OdGiMetafile { }
public partial struct OdGiPathNode { }
public partial struct OdGiPolylineImplForDbPolyline { }
public partial struct OdGiProceduralTexture { }
public partial struct OdGiSelfGdiDrawable { }
public partial struct OdGiShadowParameters { }
public partial struct OdGiStandardLightTraits { }
public partial struct OdGiSubEntityTraits { }
public partial struct OdGiTextStyle { }
public partial struct OdGiTransientManager { }
public partial struct OdGiVariant { }
public partial struct OdGiViewport { }
public partial struct OdGiViewportDraw { }
public partial struct OdGiViewportGeometry { }
public partial struct OdGiViewportTraits { }
public partial struct OdGiVisualStyleTraits { }
public partial struct OdGiWorldDraw { }
public partial struct OdGiWorldGeometry { }
public partial struct OdGsCullingBBox { }
public partial struct OdGsCullingBSphere { }
public partial struct OdGsCullingOBBox { }
public partial struct OdGsDevice { }
public partial struct OdGsLayoutHelper { }
public partial struct OdGsModel { }
public partial struct OdGsModule { }
public partial struct OdGsPageParams { }
public partial struct OdGsSelectionReactor { }
public partial struct OdGsSimpleParam { }
public partial struct OdGsView { }
public partial struct OdLyLayerFilter { }
public partial struct OdLyLayerGroup { }
public partial struct OdMemoryStream { }
public partial struct OdMgGsReactor { }
public partial struct OdMgObjectReactor { }
public partial struct OdMgOpenCloseTransaction { }
public partial struct OdMgViewportGeometry { }
public partial struct OdMgWorldDraw { }
public partial struct OdMgWorldGeometry { }
public partial struct OdModelerGeometryCreator { }
public partial struct OdMutex { }
public partial struct OdNonCopyable { }
public partial struct OdPsPlotStyle { }
public partial struct OdPsPlotStyleData { }
public partial struct OdPsPlotStyleServices { }
public partial struct OdPsPlotStyleTable { }
public partial struct OdRefCounter { }
public partial struct OdResBuf { }
public partial struct OdRxClass { }
public unsafe partial class OdRxClass_TD_Exg {
 internal static int subAslx(OdRxClass* a0) => default;
 internal static int subAsly(OdRxClass* a0) => default;
 internal static int subAslz(OdRxClass* a0) => default;
}
public partial struct OdRxDictionary { }
public partial struct OdRxObjMod { }
public unsafe partial struct OdRxObject {
 internal static void odrxFree(System.IntPtr a0) { }
}
public partial struct OdRxOverrule { }
public partial struct OdRxSystemServices { }
public partial struct OdStreamBuf { }
public partial struct OdString { }
public partial struct OdSysVarInfo { }
public partial struct OdTransaction { }
public partial struct OdTtfDescriptor { }
public partial struct OdUnderlayLayer { }
public partial struct OdValue { }
public unsafe partial class Odrx {
 internal static OdDbEntity* GetRevolveEntity(OdDbRevolvedSurface* a0) => default;
 internal static void GetRevolveOptions(OdDbRevolvedSurface* a0, OdDbRevolveOptions* a1) { }
 internal static void SetRevolveOptions(OdDbRevolvedSurface* a0, OdDbRevolveOptions* a1) { }
}
public partial struct OverruleRecord { }
public partial struct OverruleVector { }
public unsafe partial struct PlacementScope01 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope02 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope03 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope04 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope05 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope06 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope07 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope08 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope09 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope1 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope10 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope11 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope12 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope13 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope14 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope15 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope16 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope17 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope2 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope3 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope4 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope5 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope6 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope7 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope8 {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementScope9 {
 public partial struct __clr_placement_new_t { }
}
public partial struct Polyline3dPtr { }
public partial struct PolylineCurve3dStorage { }
public partial struct PolylineImplObject { }
public partial struct PolylineImplPtr { }
public partial struct ProgressMeterRoot { }
public unsafe partial class QUALENIX {
 public unsafe partial struct AcDbDatabase {
  internal static OdDb.DwgVersion getMEBVersion(OdDbDatabase* a0) => default;
  internal static OdDb.DwgVersion getOriginalFileSavedByVersion(OdDbDatabase* a0) => default;
  internal static OdDb.DwgVersion getOriginalFileVersion(OdDbDatabase* a0) => default;
 }
 public unsafe partial struct Drawings {
  public unsafe partial struct AcDbDatabaseMethods {
   internal static void disableUndoRecord(OdDbObject* a0, bool a1) { }
  }
 }
}
public partial struct RxObjectHolder { }
public partial struct RxSystemServicesImpl { }
public partial struct SplineEntity2dStorage { }
public partial struct SplineEntity3dStorage { }
public partial struct StreamBufPtr { }
public partial struct StreamBufRoot { }
public partial struct SubentPathRecord { }
public partial struct SystemServicesPtr { }
public partial struct ValueSlot { }
public partial struct ViewportGeometryPtr { }
public partial struct YzSlot { }
public unsafe partial struct ab {
 public partial struct __clr_placement_new_t { }
}
public partial struct abl { }
public unsafe partial struct an {
 public partial struct __clr_placement_new_t { }
}
public partial struct DbNurbSurfacePtr { }
public partial struct DbRegionPtr { }
public partial struct DbPlotSettingsPtr { }
public unsafe partial struct ap {
 public partial struct __clr_placement_new_t { }
}
public partial struct DbRayPtr { }
public partial struct DbRadialDimensionPtr { }
public partial struct DbOrdinateDimensionPtr { }
public partial struct DbPlaneSurfacePtr { }
public partial struct DbPolygonMeshVertexPtr { }
public partial struct DbRasterImageDefPtr { }
public partial struct DbRasterImagePtr { }
public partial struct DbRasterVariablesPtr { }
public partial struct DbPolyFaceMeshVertexPtr { }
public unsafe partial struct au {
 public partial struct __clr_placement_new_t { }
}
public partial struct DbHatchPtr { }
public partial struct DbMPolygonPtr { }
public partial struct DbPointCloudExPtr { }
public unsafe partial struct ay {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct bd {
 public partial struct __clr_placement_new_t { }
}
public partial struct DbObjectContextCollectionIteratorPtr { }
public partial struct bdu { }
public partial struct DbPointCloudDefExPtr { }
public partial struct DbRegAppTableRecordPtr { }
public unsafe partial struct bn {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct br {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct bs {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct bt {
 public partial struct __clr_placement_new_t { }
}
public partial struct bux { }
public unsafe partial struct bw {
 public partial struct __clr_placement_new_t { }
}
public partial struct EllipArc2dWrapper { }
public partial struct EllipArc3dWrapper { }
public partial struct CurveCurveInt2dHolder { }
public partial struct CurveCurveInt2dWrapper { }
public partial struct CurveCurveInt3dHolder { }
public partial struct CurveCurveInt3dWrapper { }
public partial struct CylinderHolder { }
public partial struct EllipConeHolder { }
public unsafe partial struct ca {
 public partial struct __clr_placement_new_t { }
}
public partial struct EllipCylinderHolder { }
public partial struct ExternalBoundedSurfaceHolder { }
public partial struct ExternalSurfaceHolder { }
public partial struct Ray2dHolder { }
public partial struct Ray3dHolder { }
public partial struct Polyline2dHolder { }
public partial struct OffsetSurfaceHolder { }
public unsafe partial struct ck {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct cv {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct cy {
 public partial struct __clr_placement_new_t { }
}
public partial struct MgPropertiesOverrulePtr { }
public partial struct MgPropertiesOverruleBase { }
public partial struct PropertiesOverruleHandle { }
public partial struct NativePropertiesOverrule { }
public partial struct MgObjectOverrulePtr { }
public partial struct MgObjectOverruleBase { }
public partial struct ObjectOverruleHandle { }
public partial struct NativeObjectOverrule { }
public partial struct dak { }
public partial struct dal { }
public partial struct dam { }
public partial struct UnknownPtr { }
public partial struct MgOsnapOverrulePtr { }
public partial struct MgOsnapOverruleBase { }
public partial struct OsnapOverruleHandle { }
public partial struct NativeOsnapOverrule { }
public partial struct DbRadialDimensionLargePtr { }
public unsafe partial struct de {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct dq {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ds {
 public partial struct __clr_placement_new_t { }
}
public partial struct NativeTransformOverrule { }
public unsafe partial struct dz {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ea {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct eb {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ee {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ej {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ek {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct eq {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct er {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct fe {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct fw {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct gh {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct gj {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct gl {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct go {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct gu {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct hb {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct hc {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct hd {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct hv {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ib {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ig {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ja {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct jg {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ji {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct jj {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct js {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ka {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct kd {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct kp {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct kz {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct lf {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct lj {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct lq {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ls {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct lx {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct mf {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct mn {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct mo {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ng {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct no {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct nr {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct nu {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct nx {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ny {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct ob {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct od {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct oh {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct om {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct oo {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct os {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct pa {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct pe {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct qd {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct qi {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct rc {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct rl {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct rn {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct rq {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct rv {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct se {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct sj {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct std {
 public partial struct EntryAllocator { }
 public partial struct EntryVectorBase { }
 public partial struct EntryVectorStorage { }
 public partial struct FactoryAllocator { }
 public partial struct FactoryVectorBase { }
 public partial struct FactoryVectorHolder { }
 public partial struct FactoryVectorStorage { }
}
public unsafe partial struct ta {
 public partial struct __clr_placement_new_t { }
}
public unsafe partial struct tc {
 public partial struct __clr_placement_new_t { }
}
public partial struct wrTriangulationParams { }
public partial struct DbObjectContextPtr { }
namespace TD_DWF_EXPORT {
public partial struct DwExportParams { }
public partial struct Dwf3dExportParams { }
public partial struct DwfPageData { }
}
namespace Teigha {
public unsafe partial struct Globals {
 internal static void LineTypeArray_destruct(NativeLineTypeArray* a0) { }
 internal static void LineTypeArray_clear(NativeLineTypeArray* a0) { }
 internal static void OdGiTextStyle_setTrackingPercent(OdGiTextStyle* a0, double a1) { }
 internal static void delete(NativeLineTypeArray* a0, int a1) { }
 internal static void delete(OdGiImageBGRA32* a0, int a1) { }
}
}
namespace Teigha.DatabaseServices {
public partial struct MgGeometryOverrule { }
public partial struct OdMgFieldEvaluator { }
public partial struct OdMgFieldEvaluatorLoader { }
}
namespace Teigha.GraphicsInterface {
public partial struct MgDrawableOverrule { }
public partial struct OdMgContext { }
public partial struct OdMgGiDrawable { }
}
namespace Teigha.Runtime {
public partial struct OdMgStreamBuf { }
}
internal unsafe partial class Module1 {
internal static System.Collections.IEnumerator AcDb2dPolyline_getEnumerator(OdDbEntity* a0) => default;
internal static System.Collections.IEnumerator AcDb3dPolyline_getEnumerator(OdDbEntity* a0) => default;
internal static void AcDb3dSolid_slice(OdDbEntity* a0, Teigha.Geometry.Plane a1, bool a2) { }
internal static void AcDb3dSolid_slice(OdDbEntity* a0, Teigha.DatabaseServices.Surface a1, bool a2) { }
internal static double AcDbArc_radius(OdDbEntity* a0) => default;
internal static double AcDbArc_totalAngle(OdDbEntity* a0) => default;
internal static int AcDbBlkParamPropDescArray_count(NativeBlkParamPropDescArray* a0) => default;
internal static void AcDbBlkParamPropDescArray_delete(NativeBlkParamPropDescArray* a0) { Module1.delete(a0); }
internal static void AcDbBlockTableRecord_decrementInsPtHandlerCount() { }
internal static System.Collections.IEnumerator AcDbBlockTableRecord_getEnumerator(OdDbObject* a0) => default;
internal static void AcDbBlockTableRecord_incrementInsPtHandlerCount() { }
internal static Teigha.DatabaseServices.Curve AcDbCurve_createFromGeCurve(Teigha.Geometry.Curve3d a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.DatabaseServices.Curve AcDbCurve_createFromGeCurve(Teigha.Geometry.Curve3d a0, Teigha.Geometry.Vector3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Curve3d AcDbCurve_getGeCurve(OdDbEntity* a0, Teigha.Geometry.Tolerance a1) => default;
internal static void AcDbCurve_setFromGeCurve(OdDbEntity* a0, Teigha.Geometry.Curve3d a1, Teigha.Geometry.Tolerance a2) { }
internal static void AcDbCurve_setFromGeCurve(OdDbEntity* a0, Teigha.Geometry.Curve3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) { }
internal static void AcDbDimAssoc_addToDimensionReactor(OdDbObject* a0, bool a1) { }
internal static void AcDbDimAssoc_post(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1, Teigha.DatabaseServices.ObjectId a2, bool a3) { }
internal static void AcDbDimAssoc_removeAssociativity(OdDbObject* a0, bool a1) { }
internal static void AcDbDimAssoc_removePointRef(OdDbObject* a0, bool a1) { }
internal static void AcDbDimAssoc_updateDimension(OdDbObject* a0, bool a1, bool a2) { }
internal static Teigha.DatabaseServices.Field[] AcDbField_getChildren(OdDbObject* a0) => default;
internal static string AcDbField_getFieldCode(OdDbObject* a0, Teigha.DatabaseServices.FieldCodeFlags a1) => default;
internal static void AcDbField_setData(OdDbObject* a0, string a1, object a2, bool a3) { }
internal static void AcDbField_setFieldCodeWithChildren(OdDbObject* a0, string a1, Teigha.DatabaseServices.FieldCodeFlags a2, Teigha.DatabaseServices.Field[] a3) { }
internal static void AcDbFilteredBlockIterator_delete(OdDbFilteredBlockIterator* a0) { Module1.delete(a0); }
internal static void AcDbIndexUpdateData_delete(OdDbIndexUpdateData* a0) { Module1.delete(a0); }
internal static Teigha.Colors.Color AcDbLayerTableRecord_color(OdDbObject* a0) => default;
internal static Teigha.DatabaseServices.LineWeight AcDbLayerTableRecord_lineWeight(OdDbObject* a0) => default;
internal static Teigha.DatabaseServices.ObjectId AcDbLayerTableRecord_linetypeObjectId(OdDbObject* a0) => default;
internal static Teigha.DatabaseServices.ObjectId AcDbLayerTableRecord_plotStyleNameId(OdDbObject* a0) => default;
internal static void AcDbLayerTableRecord_removeColorOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void AcDbLayerTableRecord_removeLineWeightOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void AcDbLayerTableRecord_removeLinetypeOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void AcDbLayerTableRecord_removePlotStyleOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void AcDbLayerTableRecord_removeTransparencyOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void AcDbLayerTableRecord_removeViewportOverrides(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void AcDbLayerTableRecord_setColorOverride(OdDbObject* a0, Teigha.Colors.Color a1, Teigha.DatabaseServices.ObjectId a2) { }
internal static void AcDbLayerTableRecord_setLineWeightOverride(OdDbObject* a0, Teigha.DatabaseServices.LineWeight a1, Teigha.DatabaseServices.ObjectId a2) { }
internal static void AcDbLayerTableRecord_setLinetypeObjectIdOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1, Teigha.DatabaseServices.ObjectId a2) { }
internal static void AcDbLayerTableRecord_setPlotStyleNameIdOverride(OdDbObject* a0, Teigha.DatabaseServices.ObjectId a1, Teigha.DatabaseServices.ObjectId a2) { }
internal static void AcDbLayerTableRecord_setPlotStyleNameOverride(OdDbObject* a0, string a1, Teigha.DatabaseServices.ObjectId a2) { }
internal static void AcDbLayerTableRecord_setTransparency(OdDbObject* a0, Teigha.Colors.Transparency a1) { }
internal static void AcDbLayerTableRecord_setTransparencyOverride(OdDbObject* a0, Teigha.Colors.Transparency a1, Teigha.DatabaseServices.ObjectId a2) { }
internal static Teigha.Colors.Transparency AcDbLayerTableRecord_transparency(OdDbObject* a0) => default;
internal static Teigha.Geometry.Point3d AcDbLine_endPoint(OdDbEntity* a0) => default;
internal static Teigha.Geometry.Point3d AcDbLine_startPoint(OdDbEntity* a0) => default;
internal static Teigha.DatabaseServices.TextAttachmentType AcDbMLeaderStyle_getTextAttachmentType(OdDbObject* a0, Teigha.DatabaseServices.LeaderDirectionType a1) => default;
internal static void AcDbMLeaderStyle_setTextAttachmentType(OdDbObject* a0, Teigha.DatabaseServices.TextAttachmentType a1, Teigha.DatabaseServices.LeaderDirectionType a2) { }
internal static void AcDbNurbSurface_rebuild(OdDbEntity* a0, int a1, int a2, int a3, int a4, bool a5) { }
internal static System.Collections.IEnumerator AcDbPolyFaceMesh_getEnumerator(OdDbEntity* a0) => default;
internal static System.Collections.IEnumerator AcDbPolygonMesh_getEnumerator(OdDbEntity* a0) => default;
internal static object AcDbSectionManagerIterator_current(OdDbSectionManagerIterator* a0) => default;
internal static void AcDbSectionManagerIterator_delete(OdDbSectionManagerIterator* a0) { Module1.delete(a0); }
internal static System.Collections.IEnumerator AcDbSectionManager_getEnumerator(OdDbObject* a0) => default;
internal static double AcDbSection_height(OdDbEntity* a0, Teigha.DatabaseServices.SectionHeight a1) => default;
internal static void AcDbSection_setHeight(OdDbEntity* a0, Teigha.DatabaseServices.SectionHeight a1, double a2) { }
internal static Teigha.DatabaseServices.ObjectId AcDbUnderlayReference_definitionId(OdDbEntity* a0) => default;
internal static Teigha.Geometry.Scale3d AcDbUnderlayReference_scaleFactors(OdDbEntity* a0) => default;
internal static void AcDbUnderlayReference_setScaleFactors(OdDbEntity* a0, Teigha.Geometry.Scale3d a1) { }
internal static Teigha.Geometry.Point3d AcDbXline_basePoint(OdDbEntity* a0) => default;
internal static void AcDbXline_setUnitDir(OdDbEntity* a0, Teigha.Geometry.Vector3d a1) { }
internal static Teigha.Geometry.Vector3d AcDbXline_unitDir(OdDbEntity* a0) => default;
internal static void AcDbXrefFullSubentityPath_delete(OdDbXrefFullSubentPath* a0) { Module1.delete(a0); }
internal static void AcDbXrefFullSubentityPath_dxfOut(OdDbXrefFullSubentPath* a0, Teigha.DatabaseServices.DxfFiler a1, int a2) { }
internal static void AcGiTransientManager_delete(OdGiTransientManager* a0) { Module1.delete(a0); }
internal static void* AllocateAligned(ulong a0) => default;
internal static void AssertBlaIndex(NativeBlockIsland* a0, uint a1) { }
internal static void AssertDimDataIndex(NativeDimDataArray* a0, uint a1) { }
internal static void AssertGraphNodeIndex(NativeGraphNodeArray* a0, uint a1) { }
internal static void AssertIndexEntityColorArray(NativeEntityColorArray* a0, uint a1) { }
internal static void AssertIndexTransparencyArray(NativeTransparencyArray* a0, uint a1) { }
internal static void AssertIndexVector3dArray(NativeVector3dArray* a0, uint a1) { }
internal static void AssertIndexIntArray(NativeIntArray* a0, uint a1) { }
internal static void AssertObjectIndex(NativeDynBlockPropertyArray* a0, uint a1) { }
internal static void AssertSlotIndex(NativeBlockPearl* a0, uint a1) { }
internal static void AssertSubentPathIndex(NativeFullSubentPathArray* a0, uint a1) { }
internal static void AssignDbPolylinePointer(DbPolylinePtr* a0, OdDbPolyline* a1) { }
internal static void AssignDimension(NativeRecord113* a0, OdDbDimension* a1) { }
internal static void AssignViewportTraitsPointer(NativeRecord041* a0, OdRxObject* a1) { }
internal static void AssignVisualStylePointer(NativeRecord0422* a0, OdRxObject* a1) { }
internal static void AttachBaseObject(NativeRecord038* a0, long a1) { }
internal static void AttachBaseObject(NativeBlock0132* a0, OdRxObject* a1) { }
internal static void AttachBlock115Object(NativeBlock115* a0, OdRxObject* a1) { }
internal static void AttachDistantLightTraits(GiDistantLightTraitsPtr* a0, OdRxObject* a1) { }
internal static void AttachFieldBase(NativeRecord112* a0, long a1) { }
internal static void AttachGeoMarker(GeoMarkerHandle* a0, long a1) { }
internal static void AttachGiContextForDatabase(GiContextForDbDatabasePtr* a0, OdRxObject* a1) { }
internal static void AttachGiDisplayStyle(GiDisplayStylePtr* a0, OdRxObject* a1) { }
internal static void AttachGraphNode(GraphNodeHandle* a0, long a1) { }
internal static void AttachRxClass(NativeRecord097* a0, OdRxObject* a1) { }
internal static void AttachRxDictionary(NativeRecord1042* a0, OdRxObject* a1) { }
internal static void AttachSystemServicesImpl(SystemServicesPtr* a0, RxSystemServicesImpl* a1) { }
internal static OdResult BaseGetGeomExtents(OdDbGeometryOverrule* a0, OdDbEntity* a1, OdGeExtents3d* a2) => default;
internal static OdResult BaseIntersectWith(OdDbGeometryOverrule* a0, OdDbEntity* a1, OdDbEntity* a2, OdDb.Intersect a3, NativePoint3dArray* a4, long a5, long a6) => default;
internal static OdResult BaseIntersectWith(OdDbGeometryOverrule* a0, OdDbEntity* a1, OdDbEntity* a2, OdDb.Intersect a3, OdGePlane* a4, NativePoint3dArray* a5, long a6, long a7) => default;
internal static uint BaseSetAttributes(OdGiDrawableOverrule* a0, OdGiDrawable* a1, OdGiDrawableTraits* a2) => default;
internal static int BaseSupportFlags(OdGiDrawableOverrule* a0, OdGiDrawable* a1) => default;
internal static void BaseViewportDraw(OdGiDrawableOverrule* a0, OdGiDrawable* a1, OdGiViewportDraw* a2) { }
internal static uint BaseViewportDrawLogicalFlags(OdGiDrawableOverrule* a0, OdGiDrawable* a1, OdGiViewportDraw* a2) => default;
internal static bool BaseWorldDraw(OdGiDrawableOverrule* a0, OdGiDrawable* a1, OdGiWorldDraw* a2) => default;
internal static int CompareOdStrings(OdString* a0, sbyte* a1) => default;
internal static AugPolyline3dWrapper* ConstructAugPolyline3dWrapper(AugPolyline3dWrapper* a0, OdGeAugPolyline3d* a1, bool a2) => a0;
internal static BoundBlock2dWrapper* ConstructBoundBlock2dWrapper(BoundBlock2dWrapper* a0, OdGeBoundBlock2d* a1, bool a2) => a0;
internal static BoundBlock3dWrapper* ConstructBoundBlock3dWrapper(BoundBlock3dWrapper* a0, OdGeBoundBlock3d* a1, bool a2) => a0;
internal static NativeBoundedPlaneStorage* ConstructBoundedPlaneWrapper(NativeBoundedPlaneStorage* a0, OdGeBoundedPlane* a1, bool a2) => a0;
internal static CircArc2dSlot* ConstructCircArc2dHandle(CircArc2dSlot* a0, OdGeCircArc2d* a1, bool a2) => a0;
internal static CircArc3dSlot* ConstructCircArc3dHandle(CircArc3dSlot* a0, OdGeCircArc3d* a1, bool a2) => a0;
internal static ClipBoundary2dWrapper* ConstructClipBoundary2dWrapper(ClipBoundary2dWrapper* a0, OdGeClipBoundary2d* a1, bool a2) => a0;
internal static LineSeg2dSlot* ConstructLineSeg2dHandle(LineSeg2dSlot* a0, OdGeLineSeg2d* a1, bool a2) => a0;
internal static void CopyBeforeWriteEntityColorArray(NativeEntityColorArray* a0) { }
internal static void CopyBeforeWriteTransparencyArray(NativeTransparencyArray* a0) { }
internal static void CopyBeforeWriteVector3dArray(NativeVector3dArray* a0) { }
internal static void CopyBeforeWriteIntArray(NativeIntArray* a0) { }
internal static void CopyBlaIfShared(NativeBlockIsland* a0) { }
internal static void CopyDimDataIfShared(NativeDimDataArray* a0) { }
internal static void CopyFieldElements(NativeRecord135* a0, NativeRecord135* a1, uint a2) { }
internal static void CopyGraphNodesIfShared(NativeGraphNodeArray* a0) { }
internal static void CopyObjectElements(NativeRecord119* a0, NativeRecord119* a1, uint a2) { }
internal static void CopyObjectsIfShared(NativeDynBlockPropertyArray* a0) { }
internal static void CopySlotsIfShared(NativeBlockPearl* a0) { }
internal static void CopySubentPathsIfShared(NativeFullSubentPathArray* a0) { }
internal static void CopyValueElements(ValueSlot* a0, ValueSlot* a1, uint a2) { }
internal static void CopyYzElements(YzSlot* a0, YzSlot* a1, uint a2) { }
internal static Curve3dWrapper* Curve3dWrapperConstruct(Curve3dWrapper* a0, OdGeCurve3d* a1, bool a2) => a0;
internal static void CurveBoundaryWrapperDestruct(CurveBoundaryWrapper* a0) { }
internal static CurveStorage2d* CurveStorage2dConstruct(CurveStorage2d* a0, OdGeCurve2d* a1, bool a2) => a0;
internal static void DWFImageResource_delete(TD_DWF_EXPORT.ImageResource* a0) { Module1.delete(a0); }
internal static void DestroyBinaryData(NativeBinaryData* a0) { }
internal static void DestroyDbHostAppServices(OdDbHostAppServices* a0) { }
internal static void DestroyDimDataArray(NativeDimDataArray* a0) { }
internal static void DestroyGeEntity3d(OdGeEntity3d* a0) { }
internal static void DestroyGraphNodeArray(NativeGraphNodeArray* a0) { }
internal static void DestroyHostAppServices(ExHostAppServices* a0) { }
internal static void DestroyPropertyDescriptor(OdDbBlkParamPropertyDescriptor* a0) { }
internal static void DestructEntity2d(OdGeEntity2d* a0) { }
internal static void DestructEntity3d(OdGeEntity3d* a0) { }
internal static void DestructPolylineImpl(OdGiPolylineImplForDbPolyline* a0) { }
internal static void DestructRxObject(OdRxObject* a0) { }
internal static void DwExportParams_delete(TD_DWF_EXPORT.DwExportParams* a0) { Module1.delete(a0); }
internal static void Dwf3dExportParams_delete(TD_DWF_EXPORT.Dwf3dExportParams* a0) { Module1.delete(a0); }
internal static void DwfPageData_delete(TD_DWF_EXPORT.DwfPageData* a0) { Module1.delete(a0); }
internal static void Entity2dWrapperDestruct(Entity2dWrapper* a0) { }
internal static void Entity3dWrapperDestruct(Entity3dWrapper* a0) { }
internal static OdString* GetOdStringChars(OdString* a0) => a0;
internal static int GetRefCount(OdRefCounter* a0) => default;
internal static OdDbGraphNode** GraphNodesBegin(NativeGraphNodeArray* a0) => default;
internal static OdDbGraphNode** GraphNodesBeginConst(NativeGraphNodeArray* a0) => default;
internal static void IncrementRefCount(OdRefCounter* a0) { }
internal static void IncrementRefCounter(OdRefCounter* a0) { }
internal static void InitBaseSubentPath(OdDbBaseFullSubentPath* a0) { }
internal static void InitBaseSubentPath(OdDbBaseFullSubentPath* a0, OdDbBaseFullSubentPath* a1) { }
internal static bool OdAbstractViewPE_zoomExtents(OdAbstractViewPE* a0, Teigha.Geometry.BoundBlock3d a1, double a2) => default;
internal static string OdCmColor_bookName(OdCmColor* a0) => default;
internal static uint OdCmColor_color(OdCmColor* a0) => default;
internal static string OdCmColor_colorName(OdCmColor* a0) => default;
internal static System.IntPtr OdCmColor_copy(OdCmColor* a0) => (System.IntPtr)Module1.@new(64);
internal static void OdCmColor_delete(OdCmColor* a0) { Module1.delete(a0); }
internal static string OdCmColor_getDescription(OdCmColor* a0) => default;
internal static void OdDbAuditInfo_delete(OdDbAuditInfo* a0) { Module1.delete(a0); }
internal static int OdDbBlockPropertiesTable_numberOfColumns(OdDbObject* a0) => default;
internal static int OdDbBlockPropertiesTable_numberOfRows(OdDbObject* a0) => default;
internal static void OdDbBlockPropertiesTable_setValue(OdDbObject* a0, int a1, int a2, OdResBuf* a3) { }
internal static OdResBuf* OdDbBlockPropertiesTable_value(OdDbObject* a0, int a1, int a2) => default;
internal static System.IntPtr OdDbBlockReference_attributeAt(OdDbEntity* a0, int a1) => default;
internal static int OdDbBlockReference_attributeCount(OdDbEntity* a0) => default;
internal static void OdDbDatabase_readFile(OdDbDatabase* a0, string a1, bool a2, string a3) { }
internal static void OdDbDatabase_writeFile(OdDbDatabase* a0, string a1, Teigha.DatabaseServices.SaveType a2, Teigha.DatabaseServices.DwgVersion a3, bool a4, int a5) { }
internal static void OdDbDatabase_writeFile(OdDbDatabase* a0, Teigha.Runtime.StreamBuf a1, Teigha.DatabaseServices.SaveType a2, Teigha.DatabaseServices.DwgVersion a3, bool a4, int a5) { }
internal static void OdDbDimData_delete(OdDbDimData* a0) { Module1.delete(a0); }
internal static Teigha.Runtime.ErrorStatus OdDbDwgFiler_filerStatus(OdDbDwgFiler* a0) => default;
internal static Teigha.DatabaseServices.FilerType OdDbDwgFiler_filerType(OdDbDwgFiler* a0) => default;
internal static long OdDbDwgFiler_position(OdDbDwgFiler* a0) => default;
internal static System.IntPtr OdDbDwgFiler_readAddress(OdDbDwgFiler* a0) => default;
internal static byte[] OdDbDwgFiler_readBinaryChunk(OdDbDwgFiler* a0) => default;
internal static bool OdDbDwgFiler_readBoolean(OdDbDwgFiler* a0) => default;
internal static byte OdDbDwgFiler_readByte(OdDbDwgFiler* a0) => default;
internal static void OdDbDwgFiler_readBytes(OdDbDwgFiler* a0, byte[] a1) { }
internal static double OdDbDwgFiler_readDouble(OdDbDwgFiler* a0) => default;
internal static Teigha.DatabaseServices.Handle OdDbDwgFiler_readHandle(OdDbDwgFiler* a0) => default;
internal static Teigha.DatabaseServices.ObjectId OdDbDwgFiler_readHardOwnershipId(OdDbDwgFiler* a0) => default;
internal static Teigha.DatabaseServices.ObjectId OdDbDwgFiler_readHardPointerId(OdDbDwgFiler* a0) => default;
internal static short OdDbDwgFiler_readInt16(OdDbDwgFiler* a0) => default;
internal static int OdDbDwgFiler_readInt32(OdDbDwgFiler* a0) => default;
internal static long OdDbDwgFiler_readInt64(OdDbDwgFiler* a0) => default;
internal static Teigha.Geometry.Point2d OdDbDwgFiler_readPoint2d(OdDbDwgFiler* a0) => default;
internal static Teigha.Geometry.Point3d OdDbDwgFiler_readPoint3d(OdDbDwgFiler* a0) => default;
internal static Teigha.Geometry.Scale3d OdDbDwgFiler_readScale3d(OdDbDwgFiler* a0) => default;
internal static Teigha.DatabaseServices.ObjectId OdDbDwgFiler_readSoftOwnershipId(OdDbDwgFiler* a0) => default;
internal static Teigha.DatabaseServices.ObjectId OdDbDwgFiler_readSoftPointerId(OdDbDwgFiler* a0) => default;
internal static string OdDbDwgFiler_readString(OdDbDwgFiler* a0) => default;
internal static ushort OdDbDwgFiler_readUInt16(OdDbDwgFiler* a0) => default;
internal static uint OdDbDwgFiler_readUInt32(OdDbDwgFiler* a0) => default;
internal static ulong OdDbDwgFiler_readUInt64(OdDbDwgFiler* a0) => default;
internal static Teigha.Geometry.Vector2d OdDbDwgFiler_readVector2d(OdDbDwgFiler* a0) => default;
internal static Teigha.Geometry.Vector3d OdDbDwgFiler_readVector3d(OdDbDwgFiler* a0) => default;
internal static void OdDbDwgFiler_resetFilerStatus(OdDbDwgFiler* a0) { }
internal static void OdDbDwgFiler_seek(OdDbDwgFiler* a0, long a1, int a2) { }
internal static void OdDbDwgFiler_setFilerStatus(OdDbDwgFiler* a0, Teigha.Runtime.ErrorStatus a1) { }
internal static void OdDbDwgFiler_writeAddress(OdDbDwgFiler* a0, System.IntPtr a1) { }
internal static void OdDbDwgFiler_writeBinaryChunk(OdDbDwgFiler* a0, byte[] a1) { }
internal static void OdDbDwgFiler_writeBoolean(OdDbDwgFiler* a0, bool a1) { }
internal static void OdDbDwgFiler_writeByte(OdDbDwgFiler* a0, byte a1) { }
internal static void OdDbDwgFiler_writeBytes(OdDbDwgFiler* a0, byte[] a1) { }
internal static void OdDbDwgFiler_writeDouble(OdDbDwgFiler* a0, double a1) { }
internal static void OdDbDwgFiler_writeHandle(OdDbDwgFiler* a0, Teigha.DatabaseServices.Handle a1) { }
internal static void OdDbDwgFiler_writeHardOwnershipId(OdDbDwgFiler* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void OdDbDwgFiler_writeHardPointerId(OdDbDwgFiler* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void OdDbDwgFiler_writeInt16(OdDbDwgFiler* a0, short a1) { }
internal static void OdDbDwgFiler_writeInt32(OdDbDwgFiler* a0, int a1) { }
internal static void OdDbDwgFiler_writeInt64(OdDbDwgFiler* a0, long a1) { }
internal static void OdDbDwgFiler_writePoint2d(OdDbDwgFiler* a0, Teigha.Geometry.Point2d a1) { }
internal static void OdDbDwgFiler_writePoint3d(OdDbDwgFiler* a0, Teigha.Geometry.Point3d a1) { }
internal static void OdDbDwgFiler_writeScale3d(OdDbDwgFiler* a0, Teigha.Geometry.Scale3d a1) { }
internal static void OdDbDwgFiler_writeSoftOwnershipId(OdDbDwgFiler* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void OdDbDwgFiler_writeSoftPointerId(OdDbDwgFiler* a0, Teigha.DatabaseServices.ObjectId a1) { }
internal static void OdDbDwgFiler_writeString(OdDbDwgFiler* a0, string a1) { }
internal static void OdDbDwgFiler_writeUInt16(OdDbDwgFiler* a0, ushort a1) { }
internal static void OdDbDwgFiler_writeUInt32(OdDbDwgFiler* a0, uint a1) { }
internal static void OdDbDwgFiler_writeUInt64(OdDbDwgFiler* a0, ulong a1) { }
internal static void OdDbDwgFiler_writeVector2d(OdDbDwgFiler* a0, Teigha.Geometry.Vector2d a1) { }
internal static void OdDbDwgFiler_writeVector3d(OdDbDwgFiler* a0, Teigha.Geometry.Vector3d a1) { }
internal static void OdDbGraphNode_delete(OdDbGraphNode* a0) { Module1.delete(a0); }
internal static void OdDbGraph_delete(OdDbGraph* a0) { Module1.delete(a0); }
internal static void OdDbHostAppServices_ttfFileNameByDescriptor(OdDbHostAppServices* a0, OdTtfDescriptor* a1, string a2) { }
internal static bool OdDbLoftOptions_alignDirection(OdDbLoftOptions* a0) => default;
internal static bool OdDbLoftOptions_arcLengthParam(OdDbLoftOptions* a0) => default;
internal static bool OdDbLoftOptions_checkLoftCurves(OdDbLoftOptions* a0, Teigha.DatabaseServices.Entity[] a1, Teigha.DatabaseServices.Entity[] a2, Teigha.DatabaseServices.Entity a3, bool a4) => default;
internal static bool OdDbLoftOptions_closed(OdDbLoftOptions* a0) => default;
internal static double OdDbLoftOptions_draftEnd(OdDbLoftOptions* a0) => default;
internal static double OdDbLoftOptions_draftEndMag(OdDbLoftOptions* a0) => default;
internal static double OdDbLoftOptions_draftStart(OdDbLoftOptions* a0) => default;
internal static double OdDbLoftOptions_draftStartMag(OdDbLoftOptions* a0) => default;
internal static bool OdDbLoftOptions_noTwist(OdDbLoftOptions* a0) => default;
internal static Teigha.DatabaseServices.LoftOptionsNormalOption OdDbLoftOptions_normalOption(OdDbLoftOptions* a0) => default;
internal static bool OdDbLoftOptions_ruled(OdDbLoftOptions* a0) => default;
internal static bool OdDbLoftOptions_simplify(OdDbLoftOptions* a0) => default;
internal static bool OdDbLoftOptions_virtualGuide(OdDbLoftOptions* a0) => default;
internal static void OdDbMTextFragment_delete(OdDbMTextFragment* a0) { Module1.delete(a0); }
internal static Teigha.DatabaseServices.MlineStyleElement OdDbMlineStyle_getElementAt(OdDbObject* a0, int a1) => default;
internal static int OdDbMlineStyle_numElements(OdDbObject* a0) => default;
internal static object OdDbObjectIterator_current(OdDbObjectIterator* a0) => default;
internal static void OdDbObjectIterator_delete(OdDbObjectIterator* a0) { Module1.delete(a0); }
internal static bool OdDbObjectIterator_moveNext(OdDbObjectIterator* a0) => default;
internal static void OdDbObjectIterator_reset(OdDbObjectIterator* a0) { }
internal static void OdDbRevolveOptions_checkRevolveCurve(OdDbRevolveOptions* a0, Teigha.DatabaseServices.Entity a1, Teigha.Geometry.Point3d a2, Teigha.Geometry.Vector3d a3, out bool a4, out bool a5, out bool a6, bool a7) { a4 = default; a5 = default; a6 = default; }
internal static bool OdDbRevolveOptions_closeToAxis(OdDbRevolveOptions* a0) => default;
internal static double OdDbRevolveOptions_draftAngle(OdDbRevolveOptions* a0) => default;
internal static double OdDbRevolveOptions_twistAngle(OdDbRevolveOptions* a0) => default;
internal static void OdDbSection_addVertex(OdDbEntity* a0, int a1, Teigha.Geometry.Point3d a2) { }
internal static int OdDbSection_numVertices(OdDbEntity* a0) => default;
internal static void OdDbSection_removeVertex(OdDbEntity* a0, int a1) { }
internal static void OdDbSection_setVertex(OdDbEntity* a0, int a1, Teigha.Geometry.Point3d a2) { }
internal static Teigha.Geometry.Point3d OdDbSection_vertex(OdDbEntity* a0, int a1) => default;
internal static Teigha.UserIO.SelectionMethod OdDbSelectionSet_method(OdDbSelectionSet* a0, int a1) => default;
internal static int OdDbSelectionSet_numEntities(OdDbSelectionSet* a0) => default;
internal static System.IntPtr OdDbSelectionSet_objectIdAt(OdDbSelectionSet* a0, int a1) => default;
internal static Teigha.DatabaseServices.SweepOptionsAlignOption OdDbSweepOptions_align(OdDbSweepOptions* a0) => default;
internal static double OdDbSweepOptions_alignAngle(OdDbSweepOptions* a0) => default;
internal static bool OdDbSweepOptions_alignStart(OdDbSweepOptions* a0) => default;
internal static bool OdDbSweepOptions_bank(OdDbSweepOptions* a0) => default;
internal static Teigha.Geometry.Point3d OdDbSweepOptions_basePoint(OdDbSweepOptions* a0) => default;
internal static bool OdDbSweepOptions_checkIntersections(OdDbSweepOptions* a0) => default;
internal static bool OdDbSweepOptions_checkSweepCurve(OdDbSweepOptions* a0, Teigha.DatabaseServices.Entity a1, bool a2) => default;
internal static double OdDbSweepOptions_draftAngle(OdDbSweepOptions* a0) => default;
internal static double OdDbSweepOptions_endDraftDist(OdDbSweepOptions* a0) => default;
internal static Teigha.Geometry.Matrix3d OdDbSweepOptions_pathEntityTransform(OdDbSweepOptions* a0) => default;
internal static double OdDbSweepOptions_scaleFactor(OdDbSweepOptions* a0) => default;
internal static double OdDbSweepOptions_startDraftDist(OdDbSweepOptions* a0) => default;
internal static Teigha.Geometry.Matrix3d OdDbSweepOptions_sweepEntityTransform(OdDbSweepOptions* a0) => default;
internal static double OdDbSweepOptions_twistAngle(OdDbSweepOptions* a0) => default;
internal static void OdDbSymbolTableIterator_delete(OdDbSymbolTableIterator* a0) { Module1.delete(a0); }
internal static bool OdDbSymbolTableIterator_next(OdDbSymbolTableIterator* a0) => default;
internal static System.IntPtr OdDbSymbolTableIterator_objectId(OdDbSymbolTableIterator* a0) => default;
internal static System.IntPtr OdDbSymbolTable_newIterator(OdDbSymbolTable* a0) => default;
internal static int OdDbTable_numColumns(OdDbEntity* a0) => default;
internal static int OdDbTable_numContents(OdDbEntity* a0, int a1, int a2) => default;
internal static int OdDbTable_numRows(OdDbEntity* a0) => default;
internal static void OdDbUnderlayFile_delete(OdDbUnderlayFile* a0) { Module1.delete(a0); }
internal static System.IntPtr OdDbUnderlayFile_getItem(OdDbUnderlayFile* a0, int a1) => default;
internal static int OdDbUnderlayFile_getItemCount(OdDbUnderlayFile* a0) => default;
internal static void OdDbUnderlayItem_delete(OdDbUnderlayItem* a0) { Module1.delete(a0); }
internal static Teigha.DatabaseServices.UnderlayLayer OdDbUnderlayReference_getUnderlayLayer(OdDbEntity* a0, int a1) => default;
internal static double OdDbUnderlayReference_height(OdDbUnderlayReference* a0) => default;
internal static int OdDbUnderlayReference_underlayLayerCount(OdDbEntity* a0) => default;
internal static double OdDbUnderlayReference_width(OdDbUnderlayReference* a0) => default;
internal static void OdFdFieldResult_setEvaluationStatus(OdFdFieldResult* a0, Teigha.DatabaseServices.FieldEvaluationStatus a1, int a2, string a3) { }
internal static void OdFdFieldResult_setFieldValue(OdFdFieldResult* a0, object a1) { }
internal static void OdFileDependencyManager_delete(OdFileDependencyManager* a0) { Module1.delete(a0); }
internal static Teigha.DatabaseServices.FileDependencyInfo OdFileDependencyManager_getEntry(OdFileDependencyManager* a0, int a1, bool a2) => default;
internal static Teigha.DatabaseServices.FileDependencyInfo OdFileDependencyManager_getEntry(OdFileDependencyManager* a0, string a1, string a2, bool a3) => default;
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
internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_intersectWith(LinearEntity3dStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_intersectWith(LinearEntity3dStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isColinearTo(LinearEntity3dStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isOn(LinearEntity3dStorage* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isParallelTo(LinearEntity3dStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isParallelTo(LinearEntity3dStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isPerpendicularTo(LinearEntity3dStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeLinearEnt3d_isPerpendicularTo(LinearEntity3dStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.LinearEntity3d OdGeLinearEnt3d_overlap(LinearEntity3dStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeLinearEnt3d_projectedIntersectWith(LinearEntity3dStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Tolerance a3) => default;
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve2d_getParametersOfC1Discontinuity(NurbCurve2dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve2d_getParametersOfG1Discontinuity(NurbCurve2dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static void OdGeNurbCurve2d_setFitData(NurbCurve2dStorage* a0, Teigha.Geometry.Point2dCollection a1, Teigha.Geometry.Vector2d a2, Teigha.Geometry.Vector2d a3, Teigha.Geometry.Tolerance a4) { }
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve3d_getParametersOfC1Discontinuity(NurbCurve3dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.DoubleCollection OdGeNurbCurve3d_getParametersOfG1Discontinuity(NurbCurve3dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static void OdGeNurbCurve3d_setFitData(NurbCurve3dStorage* a0, int a1, Teigha.Geometry.Point3dCollection a2, Teigha.Geometry.Tolerance a3) { }
internal static void OdGeNurbCurve3d_setFitData(NurbCurve3dStorage* a0, Teigha.Geometry.KnotCollection a1, Teigha.Geometry.Point3dCollection a2, Teigha.Geometry.Vector3d a3, Teigha.Geometry.Vector3d a4, Teigha.Geometry.Tolerance a5, bool a6) { }
internal static void OdGeNurbCurve3d_setFitData(NurbCurve3dStorage* a0, Teigha.Geometry.Point3dCollection a1, Teigha.Geometry.Vector3d a2, Teigha.Geometry.Vector3d a3, Teigha.Geometry.Tolerance a4) { }
internal static void OdGeNurbSurface_set(NurbSurfaceStorage* a0, int a1, int a2, int a3, int a4, int a5, int a6, Teigha.Geometry.Point3dCollection a7, Teigha.Geometry.DoubleCollection a8, Teigha.Geometry.KnotCollection a9, Teigha.Geometry.KnotCollection a10, Teigha.Geometry.Tolerance a11) { }
internal static void* OdGeOffsetCurve3d_getImpObj(OffsetCurve3dStorage* a0) => default;
internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_closestPointToLinearEntity(PlanarEntityStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_closestPointToPlanarEntity(PlanarEntityStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGePlanarEnt_intersectWith(PlanarEntityStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isCoplanarTo(PlanarEntityStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isParallelTo(PlanarEntityStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isParallelTo(PlanarEntityStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isPerpendicularTo(PlanarEntityStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGePlanarEnt_isPerpendicularTo(PlanarEntityStorage* a0, Teigha.Geometry.PlanarEntity a1, Teigha.Geometry.Tolerance a2) => default;
internal static void* OdGePlane_getImpObj(PlaneStorage* a0) => default;
internal static Teigha.Geometry.LineSegment3d OdGePlane_intersectWith(PlaneStorage* a0, Teigha.Geometry.BoundedPlane a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Line3d OdGePlane_intersectWith(PlaneStorage* a0, Teigha.Geometry.Plane a1, Teigha.Geometry.Tolerance a2) => default;
internal static void* OdGePointOnCurve2d_getImpObj(PointOnCurve2dStorage* a0) => default;
internal static void* OdGePointOnCurve3d_getImpObj(PointOnCurve3dStorage* a0) => default;
internal static bool OdGePointOnCurve3d_isSingular(PointOnCurve3dStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static Teigha.Geometry.Point3d[] OdGeSphere_intersectWith(SphereStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeSphere_isClosed(SphereStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static int OdGeSplineEnt2d_getContinuityAtKnot(SplineEntity2dStorage* a0, int a1, Teigha.Geometry.Tolerance a2) => default;
internal static int OdGeSplineEnt3d_getContinuityAtKnot(SplineEntity3dStorage* a0, int a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d OdGeSurface_closestPointTo(SurfaceStorage* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static double OdGeSurface_distanceTo(SurfaceStorage* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.PointOnSurface OdGeSurface_getClosestPointTo(SurfaceStorage* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static bool OdGeSurface_isClosedInU(SurfaceStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeSurface_isClosedInV(SurfaceStorage* a0, Teigha.Geometry.Tolerance a1) => default;
internal static bool OdGeSurface_isOn(SurfaceStorage* a0, Teigha.Geometry.Point3d a1, out Teigha.Geometry.Point2d a2, Teigha.Geometry.Tolerance a3) { a2 = default; return default; }
internal static Teigha.Geometry.Point2d OdGeSurface_parameterOf(SurfaceStorage* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.Geometry.Point3d[] OdGeTorus_intersectWith(TorusStorage* a0, Teigha.Geometry.LinearEntity3d a1, Teigha.Geometry.Tolerance a2) => default;
internal static Teigha.DatabaseServices.Database OdGiContext_database(OdGiContextForDbDatabase* a0) => default;
internal static bool OdGiContext_isPlotGeneration(OdGiContextForDbDatabase* a0) => default;
internal static Teigha.GraphicsInterface.Context OdGiViewportDraw_context(OdGiViewportDraw* a0) => default;
internal static double OdGiViewportDraw_deviation(OdGiViewportDraw* a0, Teigha.GraphicsInterface.DeviationType a1, Teigha.Geometry.Point3d a2) => default;
internal static Teigha.GraphicsInterface.ViewportGeometry OdGiViewportDraw_geometry(OdGiViewportDraw* a0) => default;
internal static bool OdGiViewportDraw_isDragging(OdGiViewportDraw* a0) => default;
internal static bool OdGiViewportDraw_isValidId(OdGiViewportDraw* a0, System.IntPtr a1) => default;
internal static int OdGiViewportDraw_numberOfIsolines(OdGiViewportDraw* a0) => default;
internal static Teigha.GraphicsInterface.Geometry OdGiViewportDraw_rawGeometry(OdGiViewportDraw* a0) => default;
internal static bool OdGiViewportDraw_regenAbort(OdGiViewportDraw* a0) => default;
internal static Teigha.GraphicsInterface.RegenType OdGiViewportDraw_regenType(OdGiViewportDraw* a0) => default;
internal static int OdGiViewportDraw_sequenceNumber(OdGiViewportDraw* a0) => default;
internal static Teigha.GraphicsInterface.SubEntityTraits OdGiViewportDraw_subEntityTraits(OdGiViewportDraw* a0) => default;
internal static Teigha.GraphicsInterface.Viewport OdGiViewportDraw_viewport(OdGiViewportDraw* a0) => default;
internal static Teigha.DatabaseServices.ObjectId OdGiViewportDraw_viewportObjectId(OdGiViewportDraw* a0) => default;
internal static bool OdGiViewportGeometry_deviceContextPolygon(OdGiViewportGeometry* a0, Teigha.Geometry.Point3dCollection a1) => default;
internal static bool OdGiViewportGeometry_deviceContextPolyline(OdGiViewportGeometry* a0, Teigha.Geometry.Point3dCollection a1) => default;
internal static bool OdGiViewportGeometry_polygonEye(OdGiViewportGeometry* a0, Teigha.Geometry.Point3dCollection a1) => default;
internal static void OdGiViewportGeometry_polyline(OdGiViewportGeometry* a0, Teigha.Geometry.Point3dCollection a1) { }
internal static bool OdGiViewportGeometry_polylineEye(OdGiViewportGeometry* a0, Teigha.Geometry.Point3dCollection a1) => default;
internal static int OdGiViewport_acadWindowId(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Point3d OdGiViewport_cameraLocation(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Point3d OdGiViewport_cameraTarget(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Vector3d OdGiViewport_cameraUpVector(OdGiViewport* a0) => default;
internal static Teigha.DatabaseServices.Extents2d OdGiViewport_deviceContextViewportCorners(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Point3d OdGiViewport_doInversePerspective(OdGiViewport* a0, Teigha.Geometry.Point3d a1) => default;
internal static Teigha.Geometry.Point3d OdGiViewport_doPerspective(OdGiViewport* a0, Teigha.Geometry.Point3d a1) => default;
internal static Teigha.Geometry.Matrix3d OdGiViewport_eyeToModelTransform(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Matrix3d OdGiViewport_eyeToWorldTransform(OdGiViewport* a0) => default;
internal static Teigha.GraphicsInterface.FrontAndBackClipping OdGiViewport_frontAndBackClipping(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Point2d OdGiViewport_getNumPixelsInUnitSquare(OdGiViewport* a0, Teigha.Geometry.Point3d a1) => default;
internal static bool OdGiViewport_isPerspective(OdGiViewport* a0) => default;
internal static double OdGiViewport_linetypeGenerationCriteria(OdGiViewport* a0) => default;
internal static double OdGiViewport_linetypeScaleMultiplier(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Matrix3d OdGiViewport_modelToEyeTransform(OdGiViewport* a0) => default;
internal static System.IntPtr OdGiViewport_viewportId(OdGiViewport* a0) => default;
internal static Teigha.Geometry.Matrix3d OdGiViewport_worldToEyeTransform(OdGiViewport* a0) => default;
internal static Teigha.GraphicsInterface.Context OdGiWorldDraw_context(OdGiWorldDraw* a0) => default;
internal static double OdGiWorldDraw_deviation(OdGiWorldDraw* a0, Teigha.GraphicsInterface.DeviationType a1, Teigha.Geometry.Point3d a2) => default;
internal static Teigha.GraphicsInterface.WorldGeometry OdGiWorldDraw_geometry(OdGiWorldDraw* a0) => default;
internal static bool OdGiWorldDraw_isDragging(OdGiWorldDraw* a0) => default;
internal static int OdGiWorldDraw_numberOfIsolines(OdGiWorldDraw* a0) => default;
internal static Teigha.GraphicsInterface.Geometry OdGiWorldDraw_rawGeometry(OdGiWorldDraw* a0) => default;
internal static bool OdGiWorldDraw_regenAbort(OdGiWorldDraw* a0) => default;
internal static Teigha.GraphicsInterface.RegenType OdGiWorldDraw_regenType(OdGiWorldDraw* a0) => default;
internal static Teigha.GraphicsInterface.SubEntityTraits OdGiWorldDraw_subEntityTraits(OdGiWorldDraw* a0) => default;
internal static void OdGsDevice_add(OdGsDevice* a0, Teigha.GraphicsSystem.View a1) { }
internal static System.Drawing.Color OdGsDevice_backgroundColor(OdGsDevice* a0) => default;
internal static Teigha.GraphicsSystem.Model OdGsDevice_createModel(OdGsDevice* a0) => default;
internal static Teigha.GraphicsSystem.View OdGsDevice_createView(OdGsDevice* a0) => default;
internal static Teigha.GraphicsSystem.View OdGsDevice_createView(OdGsDevice* a0, Teigha.GraphicsSystem.ClientViewInfo a1, bool a2) => default;
internal static Teigha.GraphicsSystem.View OdGsDevice_createView(OdGsDevice* a0, Teigha.GraphicsSystem.ClientViewInfo a1) => default;
internal static bool OdGsDevice_erase(OdGsDevice* a0, int a1) => default;
internal static bool OdGsDevice_erase(OdGsDevice* a0, Teigha.GraphicsSystem.View a1) => default;
internal static void OdGsDevice_eraseAll(OdGsDevice* a0) { }
internal static System.Drawing.Size OdGsDevice_getSize(OdGsDevice* a0) => default;
internal static Teigha.DatabaseServices.Extents2d OdGsDevice_getSizeExt(OdGsDevice* a0) => default;
internal static System.Drawing.Rectangle OdGsDevice_getSizeRect(OdGsDevice* a0) => default;
internal static System.Drawing.Bitmap OdGsDevice_getSnapshot(OdGsDevice* a0, System.Drawing.Rectangle a1) => default;
internal static void OdGsDevice_insertView(OdGsDevice* a0, int a1, Teigha.GraphicsSystem.View a2) { }
internal static void OdGsDevice_invalidate(OdGsDevice* a0) { }
internal static void OdGsDevice_invalidate(OdGsDevice* a0, System.Drawing.Rectangle a1) { }
internal static bool OdGsDevice_isValid(OdGsDevice* a0) => default;
internal static System.Drawing.Color[] OdGsDevice_logicalPalette(OdGsDevice* a0) => default;
internal static int OdGsDevice_numViews(OdGsDevice* a0) => default;
internal static void OdGsDevice_onDisplayChange(OdGsDevice* a0, int a1, int a2, int a3) { }
internal static void OdGsDevice_onRealizeBackgroundPalette(OdGsDevice* a0) { }
internal static void OdGsDevice_onRealizeForegroundPalette(OdGsDevice* a0) { }
internal static void OdGsDevice_onSize(OdGsDevice* a0, System.Drawing.Rectangle a1) { }
internal static void OdGsDevice_onSize(OdGsDevice* a0, System.Drawing.Size a1) { }
internal static void OdGsDevice_onSize(OdGsDevice* a0, Teigha.DatabaseServices.Extents2d a1) { }
internal static void OdGsDevice_setBackgroundColor(OdGsDevice* a0, System.Drawing.Color a1) { }
internal static void OdGsDevice_setLogicalPalette(OdGsDevice* a0, System.Drawing.Color[] a1) { }
internal static void OdGsDevice_setUserGiContext(OdGsDevice* a0, Teigha.GraphicsInterface.Context a1) { }
internal static void OdGsDevice_update(OdGsDevice* a0) { }
internal static void OdGsDevice_update(OdGsDevice* a0, System.Drawing.Rectangle a1) { }
internal static Teigha.GraphicsInterface.Context OdGsDevice_userGiContext(OdGsDevice* a0) => default;
internal static Teigha.GraphicsSystem.View OdGsDevice_viewAt(OdGsDevice* a0, int a1) => default;
internal static void OdGsPageParams_delete(OdGsPageParams* a0) { Module1.delete(a0); }
internal static void OdGsPageParams_setParams(OdGsPageParams* a0, double a1, double a2, double a3, double a4, double a5, double a6) { }
internal static void OdGsView_setView(OdGsView* a0, Teigha.Geometry.Point3d a1, Teigha.Geometry.Point3d a2, Teigha.Geometry.Vector3d a3, double a4, double a5, Teigha.GraphicsSystem.Projection a6) { }
internal static void OdResBuf_delete(OdResBuf* a0) { Module1.delete(a0); }
internal static OdResBuf* OdResBuf_next(OdResBuf* a0) => a0;
internal static Teigha.DatabaseServices.TypedValue OdResBuf_resbufToTypedValue(OdResBuf* a0) => default;
internal static Teigha.DatabaseServices.TypedValue[] OdResBuf_resbufToTypedValues(OdResBuf* a0, OdResBuf* a1) => default;
internal static System.IntPtr OdRxClass_create(OdRxClass* a0) => default;
internal static System.IntPtr OdRxDictionary_getAt(OdRxObject* a0, string a1) => default;
internal static string OdRxDictionary_keyAt(OdRxObject* a0, int a1) => default;
internal static int OdRxDictionary_numEntries(OdRxObject* a0) => default;
internal static void OdRxModule_addEvent(OdGsModule* a0, int a1) { }
internal static void OdRxModule_removeEvent(OdGsModule* a0, int a1) { }
internal static System.IntPtr OdRxObject_clone(OdRxObject* a0) => default;
internal static void OdTtfDescriptor_delete(OdTtfDescriptor* a0) { Module1.delete(a0); }
internal static System.IntPtr OdTtfDescriptor_new() => (System.IntPtr)Module1.@new(64);
internal static OdGeCurve3d* OffsetCurve3dCurve(void* a0) => default;
internal static double PointOnCurve2dParameter(void* a0) => default;
internal static OdGeCurve3d* PointOnCurve3dCurve(void* a0) => default;
internal static double PointOnCurve3dParameter(void* a0) => default;
internal static OdRxObject* QueryFactoryObject(ManagedFactoryBase* a0, OdRxClass* a1) => default;
internal static void ReallocBla(NativeBlockIsland* a0, uint a1, bool a2) { }
internal static void ReallocDimData(NativeDimDataArray* a0, uint a1, bool a2) { }
internal static int RefCountOf(long a0) => default;
internal static void ReleaseCenArrayBuffer(long a0) { }
internal static void ReleaseCharlieBuffer(NativeBlockCharlie.Buffer* a0) { }
internal static void ReleaseEmberBuffer(NativeBlockEmber.Buffer* a0) { }
internal static void ReleaseFieldArrayBuffer(long a0) { }
internal static void ReleaseGolfBuffer(NativeBlockGolf.Buffer* a0) { }
internal static void ReleaseHarborBuffer(NativeBlockHarbor.Buffer* a0) { }
internal static void ReleaseHazelBuffer(NativeResBufArray.Buffer* a0) { }
internal static void ReleaseMaterialMapNet(OdGiMaterialMapNet* a0) { }
internal static void ReleaseOverruleBase(OverruleRecord* a0) { }
internal static void ReleaseQuartzBuffer(NativeBlockQuartz.Buffer* a0) { }
internal static void ReleaseRefCounter(OdRefCounter* a0) { }
internal static void ReleaseRxObject(OdRxObject* a0) { }
internal static void ReleaseRxOverrule(OdRxOverrule* a0) { }
internal static void ReleaseSierraBuffer(NativeBlockSierra.Buffer* a0) { }
internal static void ReleaseSubentPathArrayBuffer(long a0) { }
internal static void ReleaseValue(OdValue* a0) { }
internal static void ResizeEntityColorArray(NativeEntityColorArray* a0, uint a1, bool a2) { }
internal static void ResizeTransparencyArray(NativeTransparencyArray* a0, uint a1, bool a2) { }
internal static void ResizeIntArray(NativeIntArray* a0, uint a1, bool a2) { }
internal static void SelectionReactor_delete(OdGsSelectionReactor* a0) { Module1.delete(a0); }
internal static void ThrowBadArrayNewLength() { }
internal static void TriangulationParams_delete(wrTriangulationParams* a0) { Module1.delete(a0); }
internal static bool OdGiMapper_isEqual(OdGiMapper* a0, OdGiMapper* a1) => default;
internal static void acsl(abl* a0, OdRxObject* a1) { }
internal static void OdDbRasterImageDefPtr_internalQueryX(DbRasterImageDefPtr* a0, OdRxObject* a1) { }
internal static CurveCurveInt2dWrapper* CurveCurveInt2dWrapper_construct(CurveCurveInt2dWrapper* a0, OdGeCurveCurveInt2d* a1, bool a2) => a0;
internal static CurveCurveInt3dWrapper* CurveCurveInt3dWrapper_construct(CurveCurveInt3dWrapper* a0, OdGeCurveCurveInt3d* a1, bool a2) => a0;
internal static CylinderImp* CylinderImp_construct(CylinderImp* a0, OdGeCylinder* a1, bool a2) => a0;
internal static EllipArc2dWrapper* EllipArc2dWrapper_construct(EllipArc2dWrapper* a0, OdGeEllipArc2d* a1, bool a2) => a0;
internal static EllipArc3dWrapper* EllipArc3dWrapper_construct(EllipArc3dWrapper* a0, OdGeEllipArc3d* a1, bool a2) => a0;
internal static EllipticalConeImp* EllipticalConeImp_construct(EllipticalConeImp* a0, OdGeEllipCone* a1, bool a2) => a0;
internal static EllipticalCylinderImp* EllipticalCylinderImp_construct(EllipticalCylinderImp* a0, OdGeEllipCylinder* a1, bool a2) => a0;
internal static ExternalSurfaceStorage* ExternalSurfaceStorage_construct(ExternalSurfaceStorage* a0, OdGeExternalSurface* a1, bool a2) => a0;
internal static ExternalBoundedSurfaceImp* ExternalBoundedSurfaceImp_construct(ExternalBoundedSurfaceImp* a0, OdGeExternalBoundedSurface* a1, bool a2) => a0;
internal static ExternalCurve2dStorage* ExternalCurve2dStorage_construct(ExternalCurve2dStorage* a0, OdGeExternalCurve2d* a1, bool a2) => a0;
internal static NurbCurve2dWrapper* NurbCurve2dWrapper_construct(NurbCurve2dWrapper* a0, OdGeNurbCurve2d* a1, bool a2) => a0;
internal static ExternalCurve3dStorage* ExternalCurve3dStorage_construct(ExternalCurve3dStorage* a0, OdGeExternalCurve3d* a1, bool a2) => a0;
internal static LinearEnt2dWrapper* LinearEnt2dWrapper_construct(LinearEnt2dWrapper* a0, OdGeLinearEnt2d* a1, bool a2) => a0;
internal static Ray3dStorage* Ray3dStorage_construct(Ray3dStorage* a0, OdGeRay3d* a1, bool a2) => a0;
internal static LinearEntity3dStorage* LinearEntity3dStorage_construct(LinearEntity3dStorage* a0, OdGeLinearEnt3d* a1, bool a2) => a0;
internal static NurbCurve3dWrapper* NurbCurve3dWrapper_construct(NurbCurve3dWrapper* a0, OdGeNurbCurve3d* a1, bool a2) => a0;
internal static NurbSurfaceWrapper* NurbSurfaceWrapper_construct(NurbSurfaceWrapper* a0, OdGeNurbSurface* a1, bool a2) => a0;
internal static OffsetCurve2dStorage* OffsetCurve2dStorage_construct(OffsetCurve2dStorage* a0, OdGeOffsetCurve2d* a1, bool a2) => a0;
internal static OffsetCurve3dStorage* OffsetCurve3dStorage_construct(OffsetCurve3dStorage* a0, OdGeOffsetCurve3d* a1, bool a2) => a0;
internal static void DbCurveArrayBuffer_release(NativeDbCurveArray.Buffer* a0) { }
internal static void DbCurvePtrAllocator_copy(NativeRecord094* a0, NativeRecord094* a1, uint a2) { }
internal static void ammh(bdu* a0, OdRxObject* a1) { }
internal static void PropertiesOverrule_setIdFilter(NativePropertiesOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void ObjectOverrule_setIdFilter(NativeObjectOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void ObjectOverrule_destruct(NativeObjectOverrule* a0) { }
internal static void PropertiesOverrule_destruct(NativePropertiesOverrule* a0) { }
internal static void OsnapOverrule_setIdFilter(NativeOsnapOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void OsnapOverrule_destruct(NativeOsnapOverrule* a0) { }
internal static void FreeBlock(NativeBlockHeader.Buffer* a0) { }
internal static void FreeBlock(long a0) { }
internal static void amvp(NativeBlockHeader* a0, uint a1) { }
internal static void amvq(NativeBlockHeader* a0) { }
internal static void PlotStylePtrAllocator_copy(MovableToken* a0, MovableToken* a1, uint a2) { }
internal static void OdDb2dVertexPtr_assign(NativeRecord025* a0, OdDb2dVertex* a1) { }
internal static void OdDbRadialDimensionLargePtr_internalQueryX(DbRadialDimensionLargePtr* a0, OdRxObject* a1) { }
internal static void OdDbRegAppTableRecordPtr_internalQueryX(DbRegAppTableRecordPtr* a0, OdRxObject* a1) { }
internal static void SubentityOverrule_setIdFilter(NativeSubentityOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void TransformOverrule_setIdFilter(NativeTransformOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void PageParamsArray_append(PageParamsArray* a0, OdGsPageParams* a1) { }
internal static void DwfPageDataArray_append(DwfPageDataArray* a0, TD_DWF_EXPORT.DwfPageData* a1) { }
internal static void aqas(OdRefCounter* a0) { }
internal static void OdString_destruct(OdString* a0) { }
internal static int OdRefCounter_count(OdRefCounter* a0) => default;
internal static void OdRxObject_destruct(OdRxObject* a0) { }
internal static void OdGeEntity3d_destruct(OdGeEntity3d* a0) { }
internal static void OdGiEdgeStyle_set(OdGiEdgeStyle* a0, OdGiEdgeStyle* a1) { }
internal static void OdGeEntity2d_destruct(OdGeEntity2d* a0) { }
internal static void OdGiDisplayStyle_set(OdGiDisplayStyle* a0, OdGiDisplayStyle* a1) { }
internal static void OdRxOverrule_destruct(OdRxOverrule* a0) { }
internal static void OdGiFaceStyle_set(OdGiFaceStyle* a0, OdGiFaceStyle* a1) { }
internal static void OdGiVisualStyle_configureForType(OdGiVisualStyle* a0, OdGiVisualStyle.Type a1) { }
internal static void OdGeKnotVector_destruct(OdGeKnotVector* a0) { }
internal static void OdGePlane_set(void* a0, double a1, double a2, double a3, double a4) { }
internal static OdResult OdDbPropertiesOverrule_getClassID(OdDbPropertiesOverrule* a0, OdDbObject* a1, void* a2) => default;
internal static void OdDbPropertiesOverrule_list(OdDbPropertiesOverrule* a0, OdDbEntity* a1) { }
internal static OdResult OdDbObjectOverrule_open(OdDbObjectOverrule* a0, OdDbObject* a1, OdDb.OpenMode a2) => default;
internal static OdResult OdDbObjectOverrule_close(OdDbObjectOverrule* a0, OdDbObject* a1) => default;
internal static OdResult OdDbObjectOverrule_erase(OdDbObjectOverrule* a0, OdDbObject* a1, bool a2) => default;
internal static OdResult OdDbOsnapOverrule_getOsnapPoints(OdDbOsnapOverrule* a0, OdDbEntity* a1, OdDb.OsnapMode a2, long a3, OdGePoint3d* a4, OdGePoint3d* a5, OdGeMatrix3d* a6, NativePoint3dArray* a7) => default;
internal static OdResult OdDbOsnapOverrule_getOsnapPoints(OdDbOsnapOverrule* a0, OdDbEntity* a1, OdDb.OsnapMode a2, long a3, OdGePoint3d* a4, OdGePoint3d* a5, OdGeMatrix3d* a6, NativePoint3dArray* a7, OdGeMatrix3d* a8) => default;
internal static bool OdDbOsnapOverrule_isContentSnappable(OdDbOsnapOverrule* a0, OdDbEntity* a1) => default;
internal static void OdDbSectionManagerIterator_start(OdDbSectionManagerIterator* a0) { }
internal static void OdDbSectionManagerIterator_step(OdDbSectionManagerIterator* a0) { }
internal static bool OdDbSectionManagerIterator_done(OdDbSectionManagerIterator* a0) => default;
internal static System.IntPtr OdDbSymUtil_textStyleStandardId(OdDbDatabase* a0) => default;
internal static OdUnderlayLayer* OdUnderlayLayer_copy(OdUnderlayLayer* a0, OdUnderlayLayer* a1) => a0;
internal static void OdUnderlayLayer_destruct(OdUnderlayLayer* a0) { }
internal static void memmove(OdDbDimData** a0, OdDbDimData** a1, ulong a2) { }
internal static void memmove(int* a0, int* a1, ulong a2) { }
internal static void memmove(OdDbGraphNode** a0, OdDbGraphNode** a1, ulong a2) { }
internal static void memmove(OdCmTransparency* a0, OdCmTransparency* a1, ulong a2) { }
internal static void memmove(OdGeVector3d* a0, OdGeVector3d* a1, ulong a2) { }
internal static void memmove(OdCmEntityColor* a0, OdCmEntityColor* a1, ulong a2) { }
internal static void memmove(void* a0, void* a1, ulong a2) { }
}
internal unsafe partial class NativeMethods {
internal static bool TriangulationParamsEquals(wrTriangulationParams* a0, wrTriangulationParams* a1) => default;
internal static int odrxDynamicLinker() => default;
}
