using System;
using System.Drawing;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  unsafe partial class DWFImageResource
  {
    protected override void DeleteUnmanagedObject() { Module1.DWFImageResource_delete(GetImpObj()); }
  }

  unsafe partial class DWFPageData
  {
    protected override void DeleteUnmanagedObject() { Module1.DwfPageData_delete(GetImpObj()); }
  }

  unsafe partial class mDwf3dExportParams
  {
    public mDwf3dExportParams() : base((IntPtr)Module1.odrxCreateObject("Dwf3dExportParams"), true) { }
    protected override void DeleteUnmanagedObject() { Module1.Dwf3dExportParams_delete(GetImpObj()); }
  }

  unsafe partial class mDwfExportParams
  {
    public mDwfExportParams() : base((IntPtr)Module1.odrxCreateObject("DwExportParams"), true) { }
    protected override void DeleteUnmanagedObject() { Module1.DwExportParams_delete(GetImpObj()); }
  }
}

namespace Teigha.GraphicsInterface
{
  unsafe partial class ContextForDbDatabase
  {
    public override Database Database { get => Module1.OdGiContext_database(GetImpObj()); }
    public override bool IsPlotGeneration { get => Module1.OdGiContext_isPlotGeneration(GetImpObj()); }
  }

  unsafe partial class ImpViewport
  {
    public override int AcadWindowId { get => Module1.OdGiViewport_acadWindowId(GetImpObj()); }
    public override Point3d CameraLocation { get => Module1.OdGiViewport_cameraLocation(GetImpObj()); }
    public override Point3d CameraTarget { get => Module1.OdGiViewport_cameraTarget(GetImpObj()); }
    public override Vector3d CameraUpVector { get => Module1.OdGiViewport_cameraUpVector(GetImpObj()); }
    public override Extents2d DeviceContextViewportCorners { get => Module1.OdGiViewport_deviceContextViewportCorners(GetImpObj()); }
    public override Point3d DoInversePerspective(Point3d value) => Module1.OdGiViewport_doInversePerspective(GetImpObj(), value);
    public override Point3d DoPerspective(Point3d value) => Module1.OdGiViewport_doPerspective(GetImpObj(), value);
    public override Matrix3d EyeToModelTransform { get => Module1.OdGiViewport_eyeToModelTransform(GetImpObj()); }
    public override Matrix3d EyeToWorldTransform { get => Module1.OdGiViewport_eyeToWorldTransform(GetImpObj()); }
    public override FrontAndBackClipping FrontAndBackClipping { get => Module1.OdGiViewport_frontAndBackClipping(GetImpObj()); }
    public override Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint) => Module1.OdGiViewport_getNumPixelsInUnitSquare(GetImpObj(), givenWorldPoint);
    public override bool IsPerspective { get => Module1.OdGiViewport_isPerspective(GetImpObj()); }
    public override double LinetypeGenerationCriteria { get => Module1.OdGiViewport_linetypeGenerationCriteria(GetImpObj()); }
    public override double LinetypeScaleMultiplier { get => Module1.OdGiViewport_linetypeScaleMultiplier(GetImpObj()); }
    public override Matrix3d ModelToEyeTransform { get => Module1.OdGiViewport_modelToEyeTransform(GetImpObj()); }
    public override IntPtr ViewportId { get => Module1.OdGiViewport_viewportId(GetImpObj()); }
    public override Matrix3d WorldToEyeTransform { get => Module1.OdGiViewport_worldToEyeTransform(GetImpObj()); }
  }

  unsafe partial class ImpViewportDraw
  {
    public override Context Context { get => Module1.OdGiViewportDraw_context(GetImpObj()); }
    public override double Deviation(DeviationType deviationType, Point3d pointOnCurve) => Module1.OdGiViewportDraw_deviation(GetImpObj(), deviationType, pointOnCurve);
    public override bool IsDragging { get => Module1.OdGiViewportDraw_isDragging(GetImpObj()); }
    public override int NumberOfIsolines { get => Module1.OdGiViewportDraw_numberOfIsolines(GetImpObj()); }
    public override Geometry RawGeometry { get => Module1.OdGiViewportDraw_rawGeometry(GetImpObj()); }
    public override bool RegenAbort { get => Module1.OdGiViewportDraw_regenAbort(GetImpObj()); }
    public override RegenType RegenType { get => Module1.OdGiViewportDraw_regenType(GetImpObj()); }
    public override SubEntityTraits SubEntityTraits { get => Module1.OdGiViewportDraw_subEntityTraits(GetImpObj()); }
    public override ViewportGeometry Geometry { get => Module1.OdGiViewportDraw_geometry(GetImpObj()); }
    public override int SequenceNumber { get => Module1.OdGiViewportDraw_sequenceNumber(GetImpObj()); }
    public override Viewport Viewport { get => Module1.OdGiViewportDraw_viewport(GetImpObj()); }
    public override ObjectId ViewportObjectId { get => Module1.OdGiViewportDraw_viewportObjectId(GetImpObj()); }
  }

  unsafe partial class ImpViewportGeometry
  {
    public override bool DeviceContextPolygon(Point3dCollection points) => Module1.OdGiViewportGeometry_deviceContextPolygon(GetImpObj(), points);
    public override bool DeviceContextPolyline(Point3dCollection points) => Module1.OdGiViewportGeometry_deviceContextPolyline(GetImpObj(), points);
    public override bool PolygonEye(Point3dCollection points) => Module1.OdGiViewportGeometry_polygonEye(GetImpObj(), points);
    public override bool PolylineEye(Point3dCollection points) => Module1.OdGiViewportGeometry_polylineEye(GetImpObj(), points);
    public void Polyline(Point3dCollection value) { Module1.OdGiViewportGeometry_polyline(GetImpObj(), value); }
  }

  unsafe partial class ImpWorldDraw
  {
    public override Context Context { get => Module1.OdGiWorldDraw_context(GetImpObj()); }
    public override double Deviation(DeviationType deviationType, Point3d pointOnCurve) => Module1.OdGiWorldDraw_deviation(GetImpObj(), deviationType, pointOnCurve);
    public override bool IsDragging { get => Module1.OdGiWorldDraw_isDragging(GetImpObj()); }
    public override int NumberOfIsolines { get => Module1.OdGiWorldDraw_numberOfIsolines(GetImpObj()); }
    public override Geometry RawGeometry { get => Module1.OdGiWorldDraw_rawGeometry(GetImpObj()); }
    public override bool RegenAbort { get => Module1.OdGiWorldDraw_regenAbort(GetImpObj()); }
    public override RegenType RegenType { get => Module1.OdGiWorldDraw_regenType(GetImpObj()); }
    public override SubEntityTraits SubEntityTraits { get => Module1.OdGiWorldDraw_subEntityTraits(GetImpObj()); }
    public override WorldGeometry Geometry { get => Module1.OdGiWorldDraw_geometry(GetImpObj()); }
  }

  unsafe partial class TransientManager
  {
    protected override void DeleteUnmanagedObject() { Module1.AcGiTransientManager_delete(GetImpObj()); }
  }
}

namespace Teigha.GraphicsSystem
{
  unsafe partial class GsModule
  {
    public void addEvent(int value) { Module1.OdRxModule_addEvent(GetImpObj(), value); }
    public void removeEvent(int value) { Module1.OdRxModule_removeEvent(GetImpObj(), value); }
  }

  unsafe partial class ImpDevice
  {
    public override void Add(View pView) { Module1.OdGsDevice_add(GetImpObj(), pView); }
    public override Color BackgroundColor { get => Module1.OdGsDevice_backgroundColor(GetImpObj()); set => Module1.OdGsDevice_setBackgroundColor(GetImpObj(), value); }
    public override Model CreateModel() => Module1.OdGsDevice_createModel(GetImpObj());
    public override View CreateView() => Module1.OdGsDevice_createView(GetImpObj());
    public override View CreateView(ClientViewInfo pViewInfo, bool enableLayerVisibilityPerView) => Module1.OdGsDevice_createView(GetImpObj(), pViewInfo, enableLayerVisibilityPerView);
    public override View CreateView(ClientViewInfo pViewInfo) => Module1.OdGsDevice_createView(GetImpObj(), pViewInfo);
    public override bool Erase(int viewIndex) => Module1.OdGsDevice_erase(GetImpObj(), viewIndex);
    public override bool Erase(View pView) => Module1.OdGsDevice_erase(GetImpObj(), pView);
    public override void EraseAll() { Module1.OdGsDevice_eraseAll(GetImpObj()); }
    public override Size GetSize() => Module1.OdGsDevice_getSize(GetImpObj());
    public override Extents2d GetSizeExt() => Module1.OdGsDevice_getSizeExt(GetImpObj());
    public override Rectangle GetSizeRect() => Module1.OdGsDevice_getSizeRect(GetImpObj());
    public override Bitmap GetSnapshot(Rectangle rectangle) => Module1.OdGsDevice_getSnapshot(GetImpObj(), rectangle);
    public override void InsertView(int viewIndex, View pView) { Module1.OdGsDevice_insertView(GetImpObj(), viewIndex, pView); }
    public override void Invalidate() { Module1.OdGsDevice_invalidate(GetImpObj()); }
    public override void Invalidate(Rectangle screenRect) { Module1.OdGsDevice_invalidate(GetImpObj(), screenRect); }
    public override bool IsValid { get => Module1.OdGsDevice_isValid(GetImpObj()); }
    public override int NumViews { get => Module1.OdGsDevice_numViews(GetImpObj()); }
    public override void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels) { Module1.OdGsDevice_onDisplayChange(GetImpObj(), bitsPerPixel, xPixels, yPixels); }
    public override void OnRealizeBackgroundPalette() { Module1.OdGsDevice_onRealizeBackgroundPalette(GetImpObj()); }
    public override void OnRealizeForegroundPalette() { Module1.OdGsDevice_onRealizeForegroundPalette(GetImpObj()); }
    public override void OnSize(Rectangle outputRect) { Module1.OdGsDevice_onSize(GetImpObj(), outputRect); }
    public override void OnSize(Size size) { Module1.OdGsDevice_onSize(GetImpObj(), size); }
    public override void OnSize(Extents2d outputRect) { Module1.OdGsDevice_onSize(GetImpObj(), outputRect); }
    public override void SetLogicalPalette(Color[] logicalPalette) { Module1.OdGsDevice_setLogicalPalette(GetImpObj(), logicalPalette); }
    public override void Update() { Module1.OdGsDevice_update(GetImpObj()); }
    public override void Update(Rectangle pUpdatedRect) { Module1.OdGsDevice_update(GetImpObj(), pUpdatedRect); }
    public override Context UserGiContext { get => Module1.OdGsDevice_userGiContext(GetImpObj()); set => Module1.OdGsDevice_setUserGiContext(GetImpObj(), value); }
    public override View ViewAt(int viewIndex) => Module1.OdGsDevice_viewAt(GetImpObj(), viewIndex);
  }

  unsafe partial class PageParams
  {
    protected override void DeleteUnmanagedObject() { Module1.OdGsPageParams_delete(GetImpObj()); }
    public void setParams(double dPaperWidth, double dPaperHeight, double value, double value2, double value3, double value4) { Module1.OdGsPageParams_setParams(GetImpObj(), dPaperWidth, dPaperHeight, value, value2, value3, value4); }
  }

  unsafe partial class SelectionReactor
  {
    protected override void DeleteUnmanagedObject() { Module1.SelectionReactor_delete(GetImpObj()); }
  }

  unsafe partial class View
  {
    public void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, Projection parallel) { Module1.OdGsView_setView(GetImpObj(), position, target, upVector, fieldWidth, fieldHeight, parallel); }
  }
}

namespace Teigha.Internal.DatabaseServices
{
  unsafe partial class BlockParameterPropertyDescriptorCollection
  {
    public int Count { get => Module1.AcDbBlkParamPropDescArray_count(GetImpObj()); }
    protected override void DeleteUnmanagedObject() { Module1.AcDbBlkParamPropDescArray_delete(GetImpObj()); }
  }
}

namespace Teigha.ModelerGeometry
{
  unsafe partial class TriangulationParams
  {
    protected override void DeleteUnmanagedObject() { Module1.TriangulationParams_delete(GetImpObj()); }
  }
}

namespace Teigha.GraphicsInterface
{
  public sealed unsafe partial class DisplayStyle
  {
    public DisplayStyle() : this((IntPtr)Module1.odrxCreateObject("OdGiDisplayStyle"), true) { }
  }

  public sealed unsafe partial class FaceStyle
  {
    public FaceStyle() : this((IntPtr)Module1.odrxCreateObject("OdGiFaceStyle"), true) { }
  }

  public sealed unsafe partial class LinetypeCollection
  {
    public int Count => OdArray.Size(GetImpObj());

    public Linetype this[int index]
    {
      get => *OdArray.At<Linetype>(GetImpObj(), index);
      set => *OdArray.At<Linetype>(GetImpObj(), index) = value;
    }

    public int Add(Linetype value) => OdArray.Append(GetImpObj(), value);
    public void Insert(int index, Linetype value) => OdArray.InsertAt(GetImpObj(), index, value);
    public void RemoveAt(int index) => OdArray.RemoveAt<Linetype>(GetImpObj(), index);

    public int IndexOf(Linetype value)
    {
      for (int i = 0; i < Count; i++)
        if (this[i] == value)
          return i;
      return -1;
    }

    public bool Contains(Linetype value) => IndexOf(value) >= 0;

    public void Remove(Linetype value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }
  }

  public unsafe partial class Mapper
  {
    static Mapper bbww(OdGiMapper* mapper) => new Mapper((IntPtr)mapper, false);
  }
}
