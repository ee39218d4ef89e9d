// Stand-in declarations of the drawing library wrapper's classes that 014_RALRETOR names (see Runtime.cs).
using System;

namespace ODA.Kernel.TD_RootIntegrated {
  public class OdGiDrawable : OdRxObject { public OdGiDrawable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGiRasterImage : OdRxObject { public OdGiRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdEdCommandContext : OdRxObject { public OdEdCommandContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGsView : OdRxObject { public OdGsView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGsDevice : OdRxObject { public OdGsDevice(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGiGeometry : OdRxObject { public OdGiGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGiConveyorGeometry : OdRxObject {
    public OdGiConveyorGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    public System.Runtime.InteropServices.HandleRef GetInterfaceCPtr() { return getCPtr(this); }
  }
  public class OdGiConveyorGeometry_Internal : OdGiConveyorGeometry { public OdGiConveyorGeometry_Internal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdRxModule : OdRxObject { public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGiWorldDraw : OdRxObject { public OdGiWorldDraw(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGiDrawableTraits : OdRxObject { public OdGiDrawableTraits(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdEdCommand : OdRxObject {
    public OdEdCommand(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    public virtual string globalName() { return null; }
    public virtual string localName() { return null; }
    public virtual OdRxModule module() { return null; }
    public virtual int flags() { return 0; }
  }
  public class OdGiVisualStyle : OdRxObject { public OdGiVisualStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdRxSystemServices : OdRxObject { public OdRxSystemServices(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGePoint3d : ODA.SwigObject { public OdGePoint3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGeMatrix3d : ODA.SwigObject { public OdGeMatrix3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGePoint3dArray : ODA.SwigObject { public OdGePoint3dArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGePoint2d : ODA.SwigObject { public OdGePoint2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGeVector3d : ODA.SwigObject { public OdGeVector3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGePlane : ODA.SwigObject { public OdGePlane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGsDCPoint : ODA.SwigObject { public OdGsDCPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGsDCRectDouble : ODA.SwigObject { public OdGsDCRectDouble(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGsDCRect : ODA.SwigObject { public OdGsDCRect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGeExtents3d : ODA.SwigObject { public OdGeExtents3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGeBoundBlock3d : ODA.SwigObject { public OdGeBoundBlock3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbStub : ODA.SwigObject { public OdDbStub(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdUInt8Array : ODA.SwigObject { public OdUInt8Array(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGsMarkerArray : ODA.SwigObject { public OdGsMarkerArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGiClipBoundary : ODA.SwigObject { public OdGiClipBoundary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGeLineSeg3d : ODA.SwigObject { public OdGeLineSeg3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdGeCircArc3d : ODA.SwigObject { public OdGeCircArc3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdStringArray : ODA.SwigObject { public OdStringArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public enum OdResult { }
  public enum OsnapMode { }
  public enum OdGsView_RenderMode { }
  public enum OdCodePageId { }
  public enum DwgVersion { }
  public enum OdGsView_Projection { }
  public enum OdGiDeviationType { }
}

namespace ODA.Drawings.TD_DbCoreIntegrated {
  using ODA.Kernel.TD_RootIntegrated;

  /// A result buffer: a type code and a value, held in NativeHeap as a ResBufValue.
  public class OdResBuf : OdRxObject {
    public OdResBuf(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    public static OdResBuf newRb(int resType) { return new OdResBuf(NativeHeap.Alloc(new ResBufValue { Type = resType }), true); }
    ResBufValue Native { get { return NativeHeap.Get<ResBufValue>(getCPtr(this).Handle); } }
    public int restype() { return Native.Type; }
    public string getString() { return Native.Value as string; }
    public void setString(string s) { Native.Value = s; }
  }
  public class OdDbDatabase : OdRxObject { public OdDbDatabase(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbObject : OdRxObject { public OdDbObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbEntity : OdRxObject { public OdDbEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbCurve : OdRxObject { public OdDbCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbPolyline : OdRxObject { public OdDbPolyline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDb3dSolid : OdRxObject { public OdDb3dSolid(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbViewport : OdRxObject { public OdDbViewport(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbPlotSettings : OdRxObject { public OdDbPlotSettings(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbUnitsFormatter : OdRxObject { public OdDbUnitsFormatter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbLayoutManagerReactor : OdRxObject {
    public OdDbLayoutManagerReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    public virtual void layoutCreated(string layoutName, OdDbObjectId layoutId) { }
    public virtual void layoutToBeRemoved(string layoutName, OdDbObjectId layoutId) { }
    public virtual void layoutRemoved(string layoutName, OdDbObjectId layoutId) { }
    public virtual void abortLayoutRemoved(string layoutName, OdDbObjectId layoutId) { }
    public virtual void layoutToBeCopied(string layoutName, OdDbObjectId layoutId) { }
    public virtual void abortLayoutCopied(string layoutName, OdDbObjectId layoutId) { }
    public virtual void layoutSwitched(string layoutName, OdDbObjectId layoutId) { }
    public virtual void plotStyleTableChanged(string layoutName, OdDbObjectId layoutId) { }
    public virtual void layoutCopied(string oldLayoutName, OdDbObjectId oldLayoutId, string newLayoutname, OdDbObjectId newLayoutId) { }
    public virtual void layoutToBeRenamed(string oldName, string newName, OdDbObjectId layoutId) { }
    public virtual void layoutRenamed(string oldName, string newName, OdDbObjectId layoutId) { }
    public virtual void abortLayoutRename(string oldName, string newName, OdDbObjectId layoutId) { }
  }
  public class OdDbGripPointsPE : OdRxObject { public OdDbGripPointsPE(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbDxfFiler : OdRxObject { public OdDbDxfFiler(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbDatabaseReactor : OdRxObject {
    public OdDbDatabaseReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    public virtual void objectAppended(OdDbDatabase pDb, OdDbObject pObject) { }
    public virtual void objectUnAppended(OdDbDatabase pDb, OdDbObject pObject) { }
    public virtual void objectReAppended(OdDbDatabase pDb, OdDbObject pObject) { }
    public virtual void objectOpenedForModify(OdDbDatabase pDb, OdDbObject pObject) { }
    public virtual void objectModified(OdDbDatabase pDb, OdDbObject pObject) { }
    public virtual void objectErased(OdDbDatabase pDb, OdDbObject pObject) { }
    public virtual void objectErased(OdDbDatabase pDb, OdDbObject pObject, bool erased) { }
    public virtual void headerSysVarWillChange(OdDbDatabase pDb, string name) { }
    public virtual void headerSysVarChanged(OdDbDatabase pDb, string name) { }
    public virtual void proxyResurrectionCompleted(OdDbDatabase pDb, string appname, OdDbObjectIdArray objects) { }
    public virtual void goodbye(OdDbDatabase pDb) { }
  }
  public class OdDbCommandContext : OdRxObject { public OdDbCommandContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbCurvePE : OdRxObject { public OdDbCurvePE(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbAuditInfo : OdRxObject { public OdDbAuditInfo(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbObjectId : ODA.SwigObject { public OdDbObjectId(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbFullSubentPath : ODA.SwigObject { public OdDbFullSubentPath(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbObjectIdArray : ODA.SwigObject { public OdDbObjectIdArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbFullSubentPathArray : ODA.SwigObject { public OdDbFullSubentPathArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbEntityPtrArray : ODA.SwigObject { public OdDbEntityPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdCmColor : ODA.SwigObject { public OdCmColor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public class OdDbStubPtrArray : ODA.SwigObject { public OdDbStubPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
  public enum OdDbRasterVariables_FrameSettings { }
  public enum OdDbBaseHostAppServices_FindFileHint { }
}

namespace ODA.Kernel.TD_DbCoreIntegrated {
  // Two files of 014 import this namespace and use nothing from it.
  internal static class NamespaceAnchor { }
}
