using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  unsafe partial class AbstractViewPE
  {
    public bool ZoomExtents(BoundBlock3d pExtents, double value) => Module1.OdAbstractViewPE_zoomExtents(GetImpObj(), pExtents, value);
  }

  unsafe partial class Arc
  {
    public double Radius { get => Module1.AcDbArc_radius(GetImpObj()); }
    public double TotalAngle { get => Module1.AcDbArc_totalAngle(GetImpObj()); }
  }

  unsafe partial class AuditInfo
  {
    protected override void DeleteUnmanagedObject() { Module1.OdDbAuditInfo_delete(GetImpObj()); }
  }

  unsafe partial class BlockTableRecord
  {
    public static void DecrementInsPtHandlerCount() { Module1.AcDbBlockTableRecord_decrementInsPtHandlerCount(); }
    public IEnumerator GetEnumerator() => Module1.AcDbBlockTableRecord_getEnumerator(GetImpObj());
    public static void IncrementInsPtHandlerCount() { Module1.AcDbBlockTableRecord_incrementInsPtHandlerCount(); }
  }

  unsafe partial class BlockTableRecordEnumerator
  {
    public bool MoveNext() => Module1.OdDbObjectIterator_moveNext(GetImpObj());
    public void Reset() { Module1.OdDbObjectIterator_reset(GetImpObj()); }
    protected override void DeleteUnmanagedObject() { Module1.OdDbObjectIterator_delete(GetImpObj()); }
    public object Current { get => Module1.OdDbObjectIterator_current(GetImpObj()); }
  }

  unsafe partial class Curve
  {
    public static Curve CreateFromGeCurve(Curve3d geCurve, Tolerance tolerance) => Module1.AcDbCurve_createFromGeCurve(geCurve, tolerance);
    public static Curve CreateFromGeCurve(Curve3d geCurve, Vector3d vec, Tolerance tolerance) => Module1.AcDbCurve_createFromGeCurve(geCurve, vec, tolerance);
    public Curve3d GetGeCurve(Tolerance tolerance) => Module1.AcDbCurve_getGeCurve(GetImpObj(), tolerance);
    public void SetFromGeCurve(Curve3d geCurve, Tolerance tolerance) { Module1.AcDbCurve_setFromGeCurve(GetImpObj(), geCurve, tolerance); }
    public void SetFromGeCurve(Curve3d geCurve, Vector3d vec, Tolerance tolerance) { Module1.AcDbCurve_setFromGeCurve(GetImpObj(), geCurve, vec, tolerance); }
  }

  unsafe partial class DimAssoc
  {
    public void AddToDimensionReactor(bool value) { Module1.AcDbDimAssoc_addToDimensionReactor(GetImpObj(), value); }
    public void Post(ObjectId dimId, ObjectId dimAssocId, bool value) { Module1.AcDbDimAssoc_post(GetImpObj(), dimId, dimAssocId, value); }
    public void RemoveAssociativity(bool value) { Module1.AcDbDimAssoc_removeAssociativity(GetImpObj(), value); }
    public void RemovePointRef(bool value) { Module1.AcDbDimAssoc_removePointRef(GetImpObj(), value); }
    public void UpdateDimension(bool update, bool value) { Module1.AcDbDimAssoc_updateDimension(GetImpObj(), update, value); }
  }

  unsafe partial class DynamicDimensionData
  {
    protected override void DeleteUnmanagedObject() { Module1.OdDbDimData_delete(GetImpObj()); }
  }

  unsafe partial class Field
  {
    public Field[] GetChildren() => Module1.AcDbField_getChildren(GetImpObj());
    public string GetFieldCode(FieldCodeFlags fieldCode) => Module1.AcDbField_getFieldCode(GetImpObj(), fieldCode);
    public void SetData(string key, object data, bool value) { Module1.AcDbField_setData(GetImpObj(), key, data, value); }
    public void SetFieldCodeWithChildren(string m_fieldCode, FieldCodeFlags flag, Field[] m_children) { Module1.AcDbField_setFieldCodeWithChildren(GetImpObj(), m_fieldCode, flag, m_children); }
  }

  unsafe partial class FieldResultImp
  {
    public override void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage) { Module1.OdFdFieldResult_setEvaluationStatus(GetImpObj(), errorStatus, errorCode, errorMessage); }
    public override void SetFieldValue(object pValue) { Module1.OdFdFieldResult_setFieldValue(GetImpObj(), pValue); }
  }

  unsafe partial class FileDependencyManager
  {
    protected override void DeleteUnmanagedObject() { Module1.OdFileDependencyManager_delete(GetImpObj()); }
    public FileDependencyInfo GetEntry(int fdlIndex, bool value) => Module1.OdFileDependencyManager_getEntry(GetImpObj(), fdlIndex, value);
    public FileDependencyInfo GetEntry(string feature, string fullFileName, bool value) => Module1.OdFileDependencyManager_getEntry(GetImpObj(), feature, fullFileName, value);
  }

  unsafe partial class Graph
  {
    protected override void DeleteUnmanagedObject() { Module1.OdDbGraph_delete(GetImpObj()); }
  }

  unsafe partial class GraphNode
  {
    protected override void DeleteUnmanagedObject() { Module1.OdDbGraphNode_delete(GetImpObj()); }
    protected internal GraphNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  unsafe partial class ImpDwgFiler
  {
    public override ErrorStatus FilerStatus { get => Module1.OdDbDwgFiler_filerStatus(GetImpObj()); set => Module1.OdDbDwgFiler_setFilerStatus(GetImpObj(), value); }
    public override FilerType FilerType { get => Module1.OdDbDwgFiler_filerType(GetImpObj()); }
    public override long Position { get => Module1.OdDbDwgFiler_position(GetImpObj()); }
    public override IntPtr ReadAddress() => Module1.OdDbDwgFiler_readAddress(GetImpObj());
    public override byte[] ReadBinaryChunk() => Module1.OdDbDwgFiler_readBinaryChunk(GetImpObj());
    public override bool ReadBoolean() => Module1.OdDbDwgFiler_readBoolean(GetImpObj());
    public override byte ReadByte() => Module1.OdDbDwgFiler_readByte(GetImpObj());
    public override void ReadBytes(byte[] value) { Module1.OdDbDwgFiler_readBytes(GetImpObj(), value); }
    public override double ReadDouble() => Module1.OdDbDwgFiler_readDouble(GetImpObj());
    public override Handle ReadHandle() => Module1.OdDbDwgFiler_readHandle(GetImpObj());
    public override ObjectId ReadHardOwnershipId() => Module1.OdDbDwgFiler_readHardOwnershipId(GetImpObj());
    public override ObjectId ReadHardPointerId() => Module1.OdDbDwgFiler_readHardPointerId(GetImpObj());
    public override short ReadInt16() => Module1.OdDbDwgFiler_readInt16(GetImpObj());
    public override int ReadInt32() => Module1.OdDbDwgFiler_readInt32(GetImpObj());
    public override long ReadInt64() => Module1.OdDbDwgFiler_readInt64(GetImpObj());
    public override Point2d ReadPoint2d() => Module1.OdDbDwgFiler_readPoint2d(GetImpObj());
    public override Point3d ReadPoint3d() => Module1.OdDbDwgFiler_readPoint3d(GetImpObj());
    public override Scale3d ReadScale3d() => Module1.OdDbDwgFiler_readScale3d(GetImpObj());
    public override ObjectId ReadSoftOwnershipId() => Module1.OdDbDwgFiler_readSoftOwnershipId(GetImpObj());
    public override ObjectId ReadSoftPointerId() => Module1.OdDbDwgFiler_readSoftPointerId(GetImpObj());
    public override string ReadString() => Module1.OdDbDwgFiler_readString(GetImpObj());
    public override ushort ReadUInt16() => Module1.OdDbDwgFiler_readUInt16(GetImpObj());
    public override uint ReadUInt32() => Module1.OdDbDwgFiler_readUInt32(GetImpObj());
    public override ulong ReadUInt64() => Module1.OdDbDwgFiler_readUInt64(GetImpObj());
    public override Vector2d ReadVector2d() => Module1.OdDbDwgFiler_readVector2d(GetImpObj());
    public override Vector3d ReadVector3d() => Module1.OdDbDwgFiler_readVector3d(GetImpObj());
    public override void ResetFilerStatus() { Module1.OdDbDwgFiler_resetFilerStatus(GetImpObj()); }
    public override void Seek(long offset, int method) { Module1.OdDbDwgFiler_seek(GetImpObj(), offset, method); }
    public override void WriteAddress(IntPtr value) { Module1.OdDbDwgFiler_writeAddress(GetImpObj(), value); }
    public override void WriteBinaryChunk(byte[] chunk) { Module1.OdDbDwgFiler_writeBinaryChunk(GetImpObj(), chunk); }
    public override void WriteBoolean(bool value) { Module1.OdDbDwgFiler_writeBoolean(GetImpObj(), value); }
    public override void WriteByte(byte value) { Module1.OdDbDwgFiler_writeByte(GetImpObj(), value); }
    public override void WriteBytes(byte[] value) { Module1.OdDbDwgFiler_writeBytes(GetImpObj(), value); }
    public override void WriteDouble(double value) { Module1.OdDbDwgFiler_writeDouble(GetImpObj(), value); }
    public override void WriteHandle(Handle handle) { Module1.OdDbDwgFiler_writeHandle(GetImpObj(), handle); }
    public override void WriteHardOwnershipId(ObjectId value) { Module1.OdDbDwgFiler_writeHardOwnershipId(GetImpObj(), value); }
    public override void WriteHardPointerId(ObjectId value) { Module1.OdDbDwgFiler_writeHardPointerId(GetImpObj(), value); }
    public override void WriteInt16(short value) { Module1.OdDbDwgFiler_writeInt16(GetImpObj(), value); }
    public override void WriteInt32(int value) { Module1.OdDbDwgFiler_writeInt32(GetImpObj(), value); }
    public override void WriteInt64(long value) { Module1.OdDbDwgFiler_writeInt64(GetImpObj(), value); }
    public override void WritePoint2d(Point2d value) { Module1.OdDbDwgFiler_writePoint2d(GetImpObj(), value); }
    public override void WritePoint3d(Point3d value) { Module1.OdDbDwgFiler_writePoint3d(GetImpObj(), value); }
    public override void WriteScale3d(Scale3d value) { Module1.OdDbDwgFiler_writeScale3d(GetImpObj(), value); }
    public override void WriteSoftOwnershipId(ObjectId value) { Module1.OdDbDwgFiler_writeSoftOwnershipId(GetImpObj(), value); }
    public override void WriteSoftPointerId(ObjectId value) { Module1.OdDbDwgFiler_writeSoftPointerId(GetImpObj(), value); }
    public override void WriteString(string value) { Module1.OdDbDwgFiler_writeString(GetImpObj(), value); }
    public override void WriteUInt16(ushort value) { Module1.OdDbDwgFiler_writeUInt16(GetImpObj(), value); }
    public override void WriteUInt32(uint value) { Module1.OdDbDwgFiler_writeUInt32(GetImpObj(), value); }
    public override void WriteUInt64(ulong value) { Module1.OdDbDwgFiler_writeUInt64(GetImpObj(), value); }
    public override void WriteVector2d(Vector2d value) { Module1.OdDbDwgFiler_writeVector2d(GetImpObj(), value); }
    public override void WriteVector3d(Vector3d value) { Module1.OdDbDwgFiler_writeVector3d(GetImpObj(), value); }
  }

  unsafe partial class LayerStateManager
  {
    int m_reactorRefs;

    // The native reactor stays attached while any event, named by its bit, has a handler.
    void reactorAddRef(int eventBit)
    {
      if (m_reactorRefs++ == 0)
        m_pReactor = Module1.OdDbLayerStateManager_addReactor(GetImpObj());
    }

    void reactorRelease(int eventBit)
    {
      if (m_reactorRefs > 0 && --m_reactorRefs == 0)
      {
        Module1.OdDbLayerStateManager_removeReactor(GetImpObj(), m_pReactor);
        m_pReactor = null;
      }
    }
  }

  unsafe partial class LayerTableRecord
  {
    public void RemoveColorOverride(ObjectId m_vpId) { Module1.AcDbLayerTableRecord_removeColorOverride(GetImpObj(), m_vpId); }
    public void RemoveLinetypeOverride(ObjectId m_vpId) { Module1.AcDbLayerTableRecord_removeLinetypeOverride(GetImpObj(), m_vpId); }
    public void RemoveLineWeightOverride(ObjectId m_vpId) { Module1.AcDbLayerTableRecord_removeLineWeightOverride(GetImpObj(), m_vpId); }
    public void RemovePlotStyleOverride(ObjectId m_vpId) { Module1.AcDbLayerTableRecord_removePlotStyleOverride(GetImpObj(), m_vpId); }
    public void RemoveTransparencyOverride(ObjectId m_vpId) { Module1.AcDbLayerTableRecord_removeTransparencyOverride(GetImpObj(), m_vpId); }
    public void RemoveViewportOverrides(ObjectId m_vpId) { Module1.AcDbLayerTableRecord_removeViewportOverrides(GetImpObj(), m_vpId); }
    public void SetColorOverride(Color value, ObjectId m_vpId) { Module1.AcDbLayerTableRecord_setColorOverride(GetImpObj(), value, m_vpId); }
    public void SetLinetypeObjectIdOverride(ObjectId lti, ObjectId m_vpId) { Module1.AcDbLayerTableRecord_setLinetypeObjectIdOverride(GetImpObj(), lti, m_vpId); }
    public void SetLineWeightOverride(LineWeight lw, ObjectId m_vpId) { Module1.AcDbLayerTableRecord_setLineWeightOverride(GetImpObj(), lw, m_vpId); }
    public void SetPlotStyleNameIdOverride(ObjectId psn, ObjectId m_vpId) { Module1.AcDbLayerTableRecord_setPlotStyleNameIdOverride(GetImpObj(), psn, m_vpId); }
    public void SetPlotStyleNameOverride(string value, ObjectId m_vpId) { Module1.AcDbLayerTableRecord_setPlotStyleNameOverride(GetImpObj(), value, m_vpId); }
    public void SetTransparencyOverride(Transparency t, ObjectId m_vpId) { Module1.AcDbLayerTableRecord_setTransparencyOverride(GetImpObj(), t, m_vpId); }
    public Color Color { get => Module1.AcDbLayerTableRecord_color(GetImpObj()); }
    public ObjectId LinetypeObjectId { get => Module1.AcDbLayerTableRecord_linetypeObjectId(GetImpObj()); }
    public LineWeight LineWeight { get => Module1.AcDbLayerTableRecord_lineWeight(GetImpObj()); }
    public ObjectId PlotStyleNameId { get => Module1.AcDbLayerTableRecord_plotStyleNameId(GetImpObj()); }
    public Transparency Transparency { get => Module1.AcDbLayerTableRecord_transparency(GetImpObj()); set => Module1.AcDbLayerTableRecord_setTransparency(GetImpObj(), value); }
  }

  unsafe partial class Line
  {
    public Point3d EndPoint { get => Module1.AcDbLine_endPoint(GetImpObj()); }
    public Point3d StartPoint { get => Module1.AcDbLine_startPoint(GetImpObj()); }
  }

  unsafe partial class LoftOptions
  {
    public bool AlignDirection { get => Module1.OdDbLoftOptions_alignDirection(GetImpObj()); }
    public bool ArcLengthParam { get => Module1.OdDbLoftOptions_arcLengthParam(GetImpObj()); }
    public bool Closed { get => Module1.OdDbLoftOptions_closed(GetImpObj()); }
    public double DraftEnd { get => Module1.OdDbLoftOptions_draftEnd(GetImpObj()); }
    public double DraftEndMag { get => Module1.OdDbLoftOptions_draftEndMag(GetImpObj()); }
    public double DraftStart { get => Module1.OdDbLoftOptions_draftStart(GetImpObj()); }
    public double DraftStartMag { get => Module1.OdDbLoftOptions_draftStartMag(GetImpObj()); }
    public LoftOptionsNormalOption NormalOption { get => Module1.OdDbLoftOptions_normalOption(GetImpObj()); }
    public bool NoTwist { get => Module1.OdDbLoftOptions_noTwist(GetImpObj()); }
    public bool Ruled { get => Module1.OdDbLoftOptions_ruled(GetImpObj()); }
    public bool Simplify { get => Module1.OdDbLoftOptions_simplify(GetImpObj()); }
    public bool VirtualGuide { get => Module1.OdDbLoftOptions_virtualGuide(GetImpObj()); }
  }

  unsafe partial class MLeaderStyle
  {
    public TextAttachmentType GetTextAttachmentType(LeaderDirectionType unknownLeader) => Module1.AcDbMLeaderStyle_getTextAttachmentType(GetImpObj(), unknownLeader);
    public void SetTextAttachmentType(TextAttachmentType value, LeaderDirectionType unknownLeader) { Module1.AcDbMLeaderStyle_setTextAttachmentType(GetImpObj(), value, unknownLeader); }
  }

  unsafe partial class MTextFragment
  {
    protected override void DeleteUnmanagedObject() { Module1.OdDbMTextFragment_delete(GetImpObj()); }
  }

  unsafe partial class NurbSurface
  {
    public void Rebuild(int iUDegree, int iVDegree, int iNumUCtrlPts, int iNumVCtrlPts, bool value) { Module1.AcDbNurbSurface_rebuild(GetImpObj(), iUDegree, iVDegree, iNumUCtrlPts, iNumVCtrlPts, value); }
  }

  unsafe partial class ObjectIterator
  {
    public object Current { get => Module1.OdDbObjectIterator_current(GetImpObj()); }
    public bool MoveNext() => Module1.OdDbObjectIterator_moveNext(GetImpObj());
  }

  unsafe partial class PolyFaceMesh
  {
    public IEnumerator GetEnumerator() => Module1.AcDbPolyFaceMesh_getEnumerator(GetImpObj());
  }

  unsafe partial class PolygonMesh
  {
    public IEnumerator GetEnumerator() => Module1.AcDbPolygonMesh_getEnumerator(GetImpObj());
  }

  unsafe partial class Polyline2d
  {
    public IEnumerator GetEnumerator() => Module1.AcDb2dPolyline_getEnumerator(GetImpObj());
  }

  unsafe partial class Polyline3d
  {
    public IEnumerator GetEnumerator() => Module1.AcDb3dPolyline_getEnumerator(GetImpObj());
  }

  unsafe partial class ResultBuffer
  {
    protected override void DeleteUnmanagedObject() { Module1.OdResBuf_delete(GetImpObj()); }
    internal ResultBuffer(IntPtr buffer, bool autoDelete) : base(buffer, autoDelete) { }
    public static TypedValue ResbufToTypedValue(OdResBuf* value) => Module1.OdResBuf_resbufToTypedValue(value);
    public TypedValue[] ResbufToTypedValues(OdResBuf* value) => Module1.OdResBuf_resbufToTypedValues(GetImpObj(), value);
  }

  unsafe partial class RevolveOptions
  {
    public bool CloseToAxis { get => Module1.OdDbRevolveOptions_closeToAxis(GetImpObj()); }
    public double DraftAngle { get => Module1.OdDbRevolveOptions_draftAngle(GetImpObj()); }
    public double TwistAngle { get => Module1.OdDbRevolveOptions_twistAngle(GetImpObj()); }
  }

  unsafe partial class Section
  {
    public double Height(SectionHeight heightBelowSectionLine) => Module1.AcDbSection_height(GetImpObj(), heightBelowSectionLine);
    public void SetHeight(SectionHeight heightBelowSectionLine, double value) { Module1.AcDbSection_setHeight(GetImpObj(), heightBelowSectionLine, value); }
  }

  unsafe partial class SectionManager
  {
    public IEnumerator GetEnumerator() => Module1.AcDbSectionManager_getEnumerator(GetImpObj());
  }

  unsafe partial class SectionManagerIterator
  {
    public object Current { get => Module1.AcDbSectionManagerIterator_current(GetImpObj()); }
    protected override void DeleteUnmanagedObject() { Module1.AcDbSectionManagerIterator_delete(GetImpObj()); }
  }

  unsafe partial class Solid3d
  {
    public void Slice(Plane plane, bool value) { Module1.AcDb3dSolid_slice(GetImpObj(), plane, value); }
    public void Slice(Surface surface, bool value) { Module1.AcDb3dSolid_slice(GetImpObj(), surface, value); }
  }

  unsafe partial class SweepOptions
  {
    public SweepOptionsAlignOption Align { get => Module1.OdDbSweepOptions_align(GetImpObj()); }
    public double AlignAngle { get => Module1.OdDbSweepOptions_alignAngle(GetImpObj()); }
    public bool AlignStart { get => Module1.OdDbSweepOptions_alignStart(GetImpObj()); }
    public bool Bank { get => Module1.OdDbSweepOptions_bank(GetImpObj()); }
    public Point3d BasePoint { get => Module1.OdDbSweepOptions_basePoint(GetImpObj()); }
    public bool CheckIntersections { get => Module1.OdDbSweepOptions_checkIntersections(GetImpObj()); }
    public double DraftAngle { get => Module1.OdDbSweepOptions_draftAngle(GetImpObj()); }
    public double EndDraftDist { get => Module1.OdDbSweepOptions_endDraftDist(GetImpObj()); }
    public Matrix3d PathEntityTransform { get => Module1.OdDbSweepOptions_pathEntityTransform(GetImpObj()); }
    public double ScaleFactor { get => Module1.OdDbSweepOptions_scaleFactor(GetImpObj()); }
    public double StartDraftDist { get => Module1.OdDbSweepOptions_startDraftDist(GetImpObj()); }
    public Matrix3d SweepEntityTransform { get => Module1.OdDbSweepOptions_sweepEntityTransform(GetImpObj()); }
    public double TwistAngle { get => Module1.OdDbSweepOptions_twistAngle(GetImpObj()); }
  }

  unsafe partial class SymbolUtilityServices
  {
    // The name of every paper space block begins with this.
    public static string BlockPaperSpaceName => "*Paper_Space";
  }

  unsafe partial class UnderlayFile
  {
    protected override void DeleteUnmanagedObject() { Module1.OdDbUnderlayFile_delete(GetImpObj()); }
  }

  unsafe partial class UnderlayReference
  {
    public ObjectId DefinitionId { get => Module1.AcDbUnderlayReference_definitionId(GetImpObj()); }
    public Scale3d ScaleFactors { get => Module1.AcDbUnderlayReference_scaleFactors(GetImpObj()); set => Module1.AcDbUnderlayReference_setScaleFactors(GetImpObj(), value); }
  }

  unsafe partial class Xline
  {
    public Point3d BasePoint { get => Module1.AcDbXline_basePoint(GetImpObj()); }
    public Vector3d UnitDir { get => Module1.AcDbXline_unitDir(GetImpObj()); set => Module1.AcDbXline_setUnitDir(GetImpObj(), value); }
  }

  unsafe partial class XrefFullSubentityPath
  {
    protected override void DeleteUnmanagedObject() { Module1.AcDbXrefFullSubentityPath_delete(GetImpObj()); }
    public void DxfOut(DxfFiler outputFiler, int value) { Module1.AcDbXrefFullSubentityPath_dxfOut(GetImpObj(), outputFiler, value); }
  }
}

namespace Teigha.DatabaseServices.Filters
{
  unsafe partial class FilteredBlockIterator
  {
    protected override void DeleteUnmanagedObject() { Module1.AcDbFilteredBlockIterator_delete(GetImpObj()); }
  }

  unsafe partial class IndexUpdateData
  {
    protected override void DeleteUnmanagedObject() { Module1.AcDbIndexUpdateData_delete(GetImpObj()); }
  }
}
