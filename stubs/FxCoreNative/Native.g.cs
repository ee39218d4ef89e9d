// Stand-in for the native application core: generated declarations of its opaque structs and functions.
#pragma warning disable
public partial struct BaseObjectPtrSlot { }
public partial struct CFxDataBindingsDocumentManagerReactor { }
public partial struct CFxDocLockReactor { }
public partial struct CFxDocument { }
public partial struct CFxDocumentManager { }
public unsafe partial struct CFxInputPointFilterResult {
 internal static void set_DisplayObjectSnapGlyph_iso(CFxInputPointFilterResult* a0, bool a1) { }
 internal static void set_Retry_iso(CFxInputPointFilterResult* a0, bool a1) { }
}
public partial struct CFxPalette { }
public partial struct CFxPaletteSet { }
public partial struct CFxPaletteSetNofityReactor { }
public partial struct CFxRibbonEventHandler { }
public partial struct CFxRibbonItem { }
public partial struct CFxRibbonItemHandler { }
public partial struct CFxRibbonPanel { }
public partial struct CFxRibbonTab { }
public partial struct CFxRibbonToolTipHandler { }
public partial struct CFxSaveFormats { }
public partial struct CFxSelectionSet { }
public partial struct CFxUIAccelerator { }
public partial struct CFxUIAcceleratorsCollection { }
public partial struct CFxUIItemDefinition { }
public partial struct CFxUIRibbonItem { }
public partial struct CFxUIRibbonQuickAccessBarItem { }
public partial struct CFxUIRibbonSystemMenuItem { }
public partial struct CFxUIWorkspace { }
public partial struct CFxUnmdgEditorEventReactor { }
public partial struct CFxUserIOInteraction { }
public partial struct ControlHandleSlot { }
public partial struct DropTargetHandleSlot { }
public partial struct GcHandleSlot { }
public partial struct HandleSlotWg { }
public partial struct IntSlotVf { }
public partial struct IntSlotVg { }
public partial struct DbObjectPtr { }
public partial struct EditorPtr { }
public partial struct NativeBlock64_121 { }
public partial struct NativeStruct { }
public partial struct ObjectHandleSlot { }
public partial struct ObjectWrapper { }
public partial struct OdEdCancel { }
public partial struct OdEdException { }
public partial struct OdEditor { }
public partial struct OdError { }
public partial struct OdHatchPatternManager { }
public partial struct OdMgdCmdReactor { }
public partial struct OdUnmgdApplicationReactor { }
public partial struct PlottingServicesPlotReactor { }
public partial struct QDragLeaveEvent { }
public partial struct QEvent { }
public partial struct QObject { }
public partial struct QString { }
public partial struct QWidget { }
public partial struct ResBufSlot { }
public partial struct RxObjectHandleSlot { }
public partial struct SelectionSetHandleSlot { }
public partial struct ValueTypeHandleSlot { }
public partial struct NativeRibbonItemHandler { }
public unsafe partial struct f {
 public partial struct CharSequence { }
}
namespace NativeStandard {
public partial struct Blob16Slot099 { }
public partial struct Blob16Slot101 { }
public partial struct Blob48Slot038 { }
public partial struct Blob56Slot036 { }
public partial struct Blob8Slot025 { }
public partial struct Blob8Slot027 { }
public partial struct Blob8Slot077 { }
public partial struct Blob8Slot079 { }
public partial struct Blob8Slot090 { }
public partial struct DocumentCursorBase { }
public partial struct ListCursorAlt { }
public partial struct ListCursorWrapper { }
public partial struct ListEndRef { }
public partial struct ListNodeRef { }
public partial struct ListSentinel { }
public partial struct MapCursorBase { }
public partial struct MapSentinel { }
}
namespace Teigha.ApplicationServices {
public partial struct CFxManagedDragDropHandler { }
}
namespace Teigha.ApplicationServices.Core {
public partial struct OdUnmgdApplicationReactor { }
}
internal unsafe partial class Module1 {
internal static void nlx(CFxSelectionSet* a0) { }
internal static void OdUnmgdApplicationReactor_destruct(Teigha.ApplicationServices.Core.OdUnmgdApplicationReactor* a0) { }
internal static long SelectionSetMap_find(NativeStandard.MapCursorBase* a0, CFxSelectionSet** a1) => default;
internal static void nrh(NativeStandard.Blob16Slot101* a0, NativeStandard.ListSentinel* a1) { }
internal static long DocumentMap_find(NativeStandard.DocumentCursorBase* a0, CFxDocument** a1) => default;
internal static void nvk(BaseObjectPtrSlot* a0, long a1) { }
internal static char* OdString_c_str(OdString* a0) => default;
internal static void FreeBlock(long a0) { }
internal static void SetItemHandlerCommand(NativeRibbonItemHandler* a0, System.Windows.Input.ICommand a1) { }
internal static long QString_fromAscii(sbyte* a0, int a1) => default;
internal static void OdError_destruct(OdError* a0) { }
internal static void OdError_assign(OdError* a0, OdError* a1) { }
internal static void sse(QEvent* a0) { }
internal static CFxDocument* DocumentOfWindow(QObject* a0) => default;
}
internal unsafe partial class NativeMethods {
internal static double GetDeviceCaps(HDC__* a0, int a1) => default;
internal static HDC__* GetWindowDC(HWND__* a0) => default;
internal static QWidget* HwndToWidget(void* a0) => default;
internal static bool IsMaximized(QWidget* a0) => default;
internal static bool IsMinimized(QWidget* a0) => default;
internal static bool IsVisible(QWidget* a0) => default;
internal static void PostMessageW(int a0, uint a1, uint a2, int a3) { }
internal static void ReleaseDC(HWND__* a0, HDC__* a1) { }
internal static void ShowMaximized(QWidget* a0) { }
internal static void ShowMinimized(QWidget* a0) { }
internal static void ShowNormal(QWidget* a0) { }
internal static int WidgetToHwnd(QWidget* a0) => default;
}
internal unsafe partial class FxCore {
internal static void CFxDocumentManager_tileWindows(CFxDocumentManager* a0, int a1) { }
internal static QWidget* CFxDocumentManager_window(CFxDocumentManager* a0, int a1) => default;
internal static int CFxDocumentManager_windowCount(CFxDocumentManager* a0) => default;
internal static void CFxDocument_addDatabaseReactor(CFxDocument* a0) { }
internal static void CFxDocument_close(CFxDocument* a0, bool a1, string a2) { }
internal static int CFxFileDialog_show(string a0, string a1, string a2, string a3, int a4, string a5) => default;
internal static HWND__* CFxMainFrame_hwnd() => default;
internal static void CFxRibbonItem_updateStyle(CFxRibbonItem* a0) { }
internal static void CFxUnmdgEditorEventReactor_setEventMask(CFxUnmdgEditorEventReactor* a0, long a1) { }
internal static void CFxUserIOInteraction_release(CFxUserIOInteraction* a0) { Module1.delete(a0); }
internal static void CFxWindow_activate(QWidget* a0) { }
internal static void CFxWindow_close(QWidget* a0) { }
internal static CFxDocument* CFxWindow_document(QObject* a0) => default;
internal static string Converter_angleToString(double a0, int a1, int a2) => default;
internal static string Converter_distanceToString(double a0, int a1, int a2) => default;
internal static string Converter_rawAngleToString(double a0, int a1, int a2) => default;
internal static double Converter_stringToAngle(string a0, int a1) => default;
internal static double Converter_stringToDistance(string a0, int a1) => default;
internal static double Converter_stringToRawAngle(string a0, int a1) => default;
internal static PlottingServicesPlotReactor* PlottingServicesPlotReactor_add() => default;
internal static void PlottingServicesPlotReactor_remove(PlottingServicesPlotReactor* a0) { }
}
internal unsafe partial class Global {
internal static void DestroyNativeStruct(NativeStruct* a0) { }
}
