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
public partial struct LayerStateManagerReactorImpl { }
public partial struct LineSegmentStorage2d { }
public partial struct LineStorage2d { }
public partial struct LinearStorage2d { }
public unsafe partial struct NativeBlockRomeo {
 internal static void free(System.IntPtr a0) { }
}
public partial struct NativeBlockSage { }
public partial struct NativeBlockYankee { }
public partial struct NativeBoundedPlaneStorage { }
public partial struct NativeDimensionDataCollection { }
public partial struct NativeHandle37 { }
public partial struct NativeHandle39 { }
public partial struct NativeHandle43 { }
public partial struct NativeHandle44 { }
public unsafe partial class NativeModule {
 internal static void* AbstractViewPEDesc() => default;
 internal static void* AbstractViewportDataDesc() => default;
}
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
public partial struct NativeSubentityOverrule { }
public partial struct NurbCurve2dStorage { }
public partial struct NurbCurve3dStorage { }
public partial struct NurbSurfaceStorage { }
public partial struct OdAbstractViewPE { }
public partial struct OdCmColor { }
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
public partial struct OdDbEllipse { }
public partial struct OdDbEntity { }
public partial struct OdDbExtrudedSurface { }
public partial struct OdDbFace { }
public partial struct OdDbFaceRecord { }
public partial struct OdDbFcf { }
public partial struct OdDbField { }
public partial struct OdDbFilteredBlockIterator { }
public partial struct OdDbFormattedTableData { }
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
public partial struct OdDbImage { }
public partial struct OdDbImageBackground { }
public partial struct OdDbIndex { }
public partial struct OdDbIndexUpdateData { }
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
public partial struct OdDbMText { }
public partial struct OdDbMTextFragment { }
public partial struct OdDbMaterial { }
public partial struct OdDbMline { }
public partial struct OdDbMlineStyle { }
public partial struct OdDbNurbSurface { }
public partial struct OdDbObject { }
public partial struct OdDbObjectContext { }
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
public partial struct OdDbShape { }
public partial struct OdDbSkyBackground { }
public partial struct OdDbSolid { }
public partial struct OdDbSolidBackground { }
public partial struct OdDbSortentsTable { }
public partial struct OdDbSpline { }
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
public partial struct OdFileDependencyManager { }
public partial struct OdGeCurve2d { }
public partial struct OdGeCurve3d { }
public partial struct OdGeCurveCurveInt2d { }
public partial struct OdGeCurveCurveInt3d { }
public partial struct OdGeEllipArc2d { }
public partial struct OdGeEllipArc3d { }
public partial struct OdGeInterval { }
public partial struct OdGeKnotVector { }
public partial struct OdMgObjectReactor { }
public partial struct OdMgOpenCloseTransaction { }
public partial struct OdPsPlotStyle { }
public partial struct OdPsPlotStyleServices { }
public partial struct OdPsPlotStyleTable { }
public partial struct OdResBuf { }
public partial struct OdRxClass { }
public unsafe partial class OdRxClass_TD_Exg {
 internal static int subAslx(OdRxClass* a0) => default;
 internal static int subAsly(OdRxClass* a0) => default;
 internal static int subAslz(OdRxClass* a0) => default;
}
public unsafe partial struct OdRxObject {
 internal static void odrxFree(System.IntPtr a0) { }
}
public partial struct OdRxOverrule { }
public partial struct OdSysVarInfo { }
public partial struct OdTransaction { }
public partial struct OdTtfDescriptor { }
public partial struct OdUnderlayLayer { }
public unsafe partial class Odrx {
 internal static OdDbEntity* GetRevolveEntity(OdDbRevolvedSurface* a0) => default;
 internal static void GetRevolveOptions(OdDbRevolvedSurface* a0, OdDbRevolveOptions* a1) { }
 internal static void SetRevolveOptions(OdDbRevolvedSurface* a0, OdDbRevolveOptions* a1) { }
}
public partial struct PolylineCurve3dStorage { }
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
public partial struct SplineEntity2dStorage { }
public partial struct SplineEntity3dStorage { }
public partial struct czu { }
public partial struct czy { }
public partial struct dbp { }
public partial struct dtg { }
internal unsafe partial class Module1 {
internal static System.Collections.IEnumerator AcDb2dPolyline_getEnumerator(OdDbEntity* a0) => default;
internal static System.Collections.IEnumerator AcDb3dPolyline_getEnumerator(OdDbEntity* a0) => default;
internal static void AcDb3dSolid_slice(OdDbEntity* a0, Teigha.Geometry.Plane a1, bool a2) { }
internal static void AcDb3dSolid_slice(OdDbEntity* a0, Teigha.DatabaseServices.Surface a1, bool a2) { }
internal static double AcDbArc_radius(OdDbEntity* a0) => default;
internal static double AcDbArc_totalAngle(OdDbEntity* a0) => default;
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
internal static Curve3dWrapper* Curve3dWrapperConstruct(Curve3dWrapper* a0, OdGeCurve3d* a1, bool a2) => a0;
internal static void CurveBoundaryWrapperDestruct(CurveBoundaryWrapper* a0) { }
internal static CurveStorage2d* CurveStorage2dConstruct(CurveStorage2d* a0, OdGeCurve2d* a1, bool a2) => a0;
internal static void Entity2dWrapperDestruct(Entity2dWrapper* a0) { }
internal static void Entity3dWrapperDestruct(Entity3dWrapper* a0) { }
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
internal static void OdResBuf_delete(OdResBuf* a0) { Module1.delete(a0); }
internal static OdResBuf* OdResBuf_next(OdResBuf* a0) => a0;
internal static Teigha.DatabaseServices.TypedValue OdResBuf_resbufToTypedValue(OdResBuf* a0) => default;
internal static Teigha.DatabaseServices.TypedValue[] OdResBuf_resbufToTypedValues(OdResBuf* a0, OdResBuf* a1) => default;
internal static System.IntPtr OdRxClass_create(OdRxClass* a0) => default;
internal static System.IntPtr OdRxDictionary_getAt(OdRxObject* a0, string a1) => default;
internal static string OdRxDictionary_keyAt(OdRxObject* a0, int a1) => default;
internal static int OdRxDictionary_numEntries(OdRxObject* a0) => default;
internal static System.IntPtr OdRxObject_clone(OdRxObject* a0) => default;
internal static void OdTtfDescriptor_delete(OdTtfDescriptor* a0) { Module1.delete(a0); }
internal static System.IntPtr OdTtfDescriptor_new() => (System.IntPtr)Module1.@new(64);
internal static OdGeCurve3d* OffsetCurve3dCurve(void* a0) => default;
internal static double PointOnCurve2dParameter(void* a0) => default;
internal static OdGeCurve3d* PointOnCurve3dCurve(void* a0) => default;
internal static double PointOnCurve3dParameter(void* a0) => default;
internal static void adam(uint* a0, OdCmEntityColor.ColorMethod a1) { }
internal static void adan(uint* a0, byte a1, byte a2, byte a3) { }
internal static void amng(czu* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void amnt(czy* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void amsq(dbp* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void anfg(NativeSubentityOverrule* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void aobi(dtg* a0, Teigha.DatabaseServices.ObjectId[] a1) { }
internal static void atmk(void* a0, double a1, double a2, double a3, double a4) { }
internal static void avhv(OdDbSectionManagerIterator* a0) { }
internal static void avhw(OdDbSectionManagerIterator* a0) { }
internal static bool avhx(OdDbSectionManagerIterator* a0) => default;
internal static System.IntPtr avos(OdDbDatabase* a0) => default;
internal static OdUnderlayLayer* avrc(OdUnderlayLayer* a0, OdUnderlayLayer* a1) => a0;
internal static void avrd(OdUnderlayLayer* a0) { }
}
internal unsafe partial class NativeMethods {
internal static int odrxDynamicLinker() => default;
}
