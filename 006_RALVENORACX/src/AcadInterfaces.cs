using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RALVENOR_AC_X
{
    // The interfaces of the application's type library that the coclasses and interfaces of this
    // part name, each with the members its coclass carries. The application (the COM server) hands
    // these objects in. IIDs that the shipped files do not carry are this project's own; a coclass
    // interface shares the IID of its default interface.

    [ComImport, Guid("ED5C4824-2DF9-48C7-B566-9D2DA07FC689"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadApplication
    {
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListArx();
        [DispId(19)]
        void LoadArx([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetInterfaceObject([In, MarshalAs(UnmanagedType.BStr)] string ProgID);
        [DispId(23)]
        void UnloadArx([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(24)]
        void Update();
        [DispId(25)]
        void Quit();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(26)]
        void Zoom([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] ref object vParams);
        [DispId(30)]
        void LoadDVB([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(31)]
        void UnloadDVB([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(33)]
        void Eval([In, MarshalAs(UnmanagedType.BStr)] string Expression);
        [DispId(35)]
        void RunMacro([In, MarshalAs(UnmanagedType.BStr)] string MacroPath);
        [DispId(36)]
        void ZoomExtents();
        [DispId(37)]
        void ZoomAll();
        [DispId(38)]
        void ZoomCenter([In, MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);
        [DispId(39)]
        void ZoomScaled([In] double scale, [In] RALVENOR_DB_X.AcZoomScaleType ScaleType);
        [DispId(40)]
        void ZoomWindow([In, MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In, MarshalAs(UnmanagedType.Struct)] object UpperRight);
        [DispId(41)]
        void ZoomPickWindow();
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadState GetAcadState();
        [DispId(43)]
        void ZoomPrevious();
    }

    [ComImport, Guid("ED5C4824-2DF9-48C7-B566-9D2DA07FC689"), CoClass(typeof(AcadApplicationClass))]
    public interface AcadApplication : IAcadApplication, _DAcadApplicationEvents_Event
    {
    }

    /// <summary>Events of the application; ComSourceInterfaces on AcadApplicationClass names it.</summary>
    [ComImport, Guid("26688E9B-BD14-4E3F-B188-CA9F9E054915"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAcadApplicationEvents
    {
    }

    [ComVisible(false)]
    public interface _DAcadApplicationEvents_Event
    {
    }

    /// <summary>Events of a document; ComSourceInterfaces on AcadDocumentClass names it.</summary>
    [ComImport, Guid("3760940D-C7A8-4FE0-97A1-AE20749DE0C5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAcadDocumentEvents
    {
    }

    [ComVisible(false)]
    public interface _DAcadDocumentEvents_Event
    {
    }

    [ComImport, Guid("2702C7F7-8AD9-4FAB-86ED-D76BEFBEFC02"), CoClass(typeof(AcadDocumentClass))]
    public interface AcadDocument : IAcadDocument, _DAcadDocumentEvents_Event
    {
    }

    [ComImport, Guid("319B63EB-8384-4C34-8D6D-48A5F6363195"), CoClass(typeof(AcadDocumentsClass))]
    public interface AcadDocuments : IAcadDocuments
    {
    }

    [ComImport, Guid("51F957F4-565D-41D6-8FFB-798CE9811353"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AcadState
    {
    }

    [ComImport, Guid("387696E2-66AA-4BE0-9E54-6727D831D17C"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadMenuBar : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadPopupMenu Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("387696E2-66AA-4BE0-9E54-6727D831D17C"), CoClass(typeof(AcadMenuBarClass))]
    public interface AcadMenuBar : IAcadMenuBar
    {
    }

    [ComImport, Guid("2D433C85-9228-4644-A1D7-9F28F7AAC3F3"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadMenuGroups : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadMenuGroup Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadMenuGroup Load([In, MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BaseMenu);
    }

    [ComImport, Guid("2D433C85-9228-4644-A1D7-9F28F7AAC3F3"), CoClass(typeof(AcadMenuGroupsClass))]
    public interface AcadMenuGroups : IAcadMenuGroups
    {
    }

    [ComImport, Guid("500ED980-91F4-4FA0-8B72-1DC6C7B0D0B6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadMenuGroup
    {
        [DispId(1610743815)]
        void Unload();
        [DispId(1610743816)]
        void Save([In] RALVENOR_DB_X.AcMenuFileType MenuFileType);
        [DispId(1610743817)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In] RALVENOR_DB_X.AcMenuFileType MenuFileType);
    }

    [ComImport, Guid("500ED980-91F4-4FA0-8B72-1DC6C7B0D0B6"), CoClass(typeof(AcadMenuGroupClass))]
    public interface AcadMenuGroup : IAcadMenuGroup
    {
    }

    [ComImport, Guid("945DB644-DB11-4FA7-BB87-9F294A3F27EB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AcadPopupMenu
    {
    }

    [ComImport, Guid("8A323ADB-9621-42DE-A8AD-3E29CF17E473"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPopupMenuItem
    {
        [DispId(1610743826)]
        void Delete();
    }

    [ComImport, Guid("8A323ADB-9621-42DE-A8AD-3E29CF17E473"), CoClass(typeof(AcadPopupMenuItemClass))]
    public interface AcadPopupMenuItem : IAcadPopupMenuItem
    {
    }

    [ComImport, Guid("B75B2952-8903-41F7-8B34-55E967A4D03C"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPopupMenus : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadPopupMenu Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadPopupMenu Add([In, MarshalAs(UnmanagedType.BStr)] string MenuName);
        [DispId(1610743814)]
        void InsertMenuInMenuBar([In, MarshalAs(UnmanagedType.BStr)] string MenuName, [In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1610743815)]
        void RemoveMenuFromMenuBar([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport, Guid("B75B2952-8903-41F7-8B34-55E967A4D03C"), CoClass(typeof(AcadPopupMenusClass))]
    public interface AcadPopupMenus : IAcadPopupMenus
    {
    }

    [ComImport, Guid("D9AC78B8-E06B-4D28-BA19-964C1FD3B64B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPlot
    {
        [DispId(1610743815)]
        void DisplayPlotPreview([In] RALVENOR_DB_X.AcPreviewMode Preview);
        [DispId(1610743816)]
        bool PlotToFile([In, MarshalAs(UnmanagedType.BStr)] string plotFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object plotConfig);
        [DispId(1610743817)]
        bool PlotToDevice([In, Optional, MarshalAs(UnmanagedType.Struct)] object plotConfig);
        [DispId(1610743818)]
        void SetLayoutsToPlot([In, MarshalAs(UnmanagedType.Struct)] object layoutList);
        [DispId(1610743819)]
        void StartBatchMode([In] int entryCount);
    }

    [ComImport, Guid("D9AC78B8-E06B-4D28-BA19-964C1FD3B64B"), CoClass(typeof(AcadPlotClass))]
    public interface AcadPlot : IAcadPlot
    {
    }

    [ComImport, Guid("A573FD54-5A16-4DC8-9804-88E742F02326"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPreferences
    {
    }

    [ComImport, Guid("A573FD54-5A16-4DC8-9804-88E742F02326"), CoClass(typeof(AcadPreferencesClass))]
    public interface AcadPreferences : IAcadPreferences
    {
    }

    [ComImport, Guid("30FD2274-21FC-462E-B1FD-DA0B87432333"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPreferencesFiles
    {
        AcadApplication Application { [return: MarshalAs(UnmanagedType.Interface)] get; }
        void SetProjectFilePath([In, MarshalAs(UnmanagedType.BStr)] string ProjectName, [In, MarshalAs(UnmanagedType.BStr)] string ProjectFilePath);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProjectFilePath([In, MarshalAs(UnmanagedType.BStr)] string ProjectName);
    }

    [ComImport, Guid("27481BD8-5A2F-48CB-9E22-A3E863ADBDB1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPreferencesDisplay
    {
        AcadApplication Application { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("3A9391CB-8217-4C2A-8DB6-C48513CC4549"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadPreferencesOpenSave
    {
        AcadApplication Application { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("96F75568-1A22-4510-9303-6D1306FC6EFE"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadSelectionSet : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RALVENOR_DB_X.AcadEntity Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(3)]
        void Highlight([In] bool bFlag);
        [DispId(4)]
        void Erase();
        [DispId(5)]
        void Update();
        [DispId(7)]
        void AddItems([In, MarshalAs(UnmanagedType.Struct)] object pSelSet);
        [DispId(8)]
        void RemoveItems([In, MarshalAs(UnmanagedType.Struct)] object Objects);
        [DispId(9)]
        void Clear();
        [DispId(10)]
        void Select([In] RALVENOR_DB_X.AcSelect Mode, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Point1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Point2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterData);
        [DispId(11)]
        void SelectAtPoint([In, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterData);
        [DispId(12)]
        void SelectByPolygon([In] RALVENOR_DB_X.AcSelect Mode, [In, MarshalAs(UnmanagedType.Struct)] object PointsList, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterData);
        [DispId(13)]
        void SelectOnScreen([In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FilterData);
        [DispId(14)]
        void Delete();
    }

    [ComImport, Guid("96F75568-1A22-4510-9303-6D1306FC6EFE"), CoClass(typeof(AcadSelectionSetClass))]
    public interface AcadSelectionSet : IAcadSelectionSet
    {
    }

    [ComImport, Guid("4A21B13E-B74A-419D-85F4-D035FD7568DB"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadToolbar : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbarItem Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbarItem AddToolbarButton([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string HelpString, [In, MarshalAs(UnmanagedType.BStr)] string Macro, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FlyoutButton);
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbarItem AddSeparator([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1610743831)]
        void Dock([In] RALVENOR_DB_X.AcToolbarDockStatus Side);
        [DispId(1610743832)]
        void Float([In] int top, [In] int left, [In] int NumberFloatRows);
        [DispId(1610743833)]
        void Delete();
    }

    [ComImport, Guid("4A21B13E-B74A-419D-85F4-D035FD7568DB"), CoClass(typeof(AcadToolbarClass))]
    public interface AcadToolbar : IAcadToolbar
    {
    }

    [ComImport, Guid("2D6ECA5A-8065-4EBD-99EF-1FFB52FF7C53"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadToolbarItem
    {
        [DispId(1610743821)]
        void GetBitmaps([MarshalAs(UnmanagedType.BStr)] out string SmallIconName, [MarshalAs(UnmanagedType.BStr)] out string LargeIconName);
        [DispId(1610743822)]
        void SetBitmaps([In, MarshalAs(UnmanagedType.BStr)] string SmallIconName, [In, MarshalAs(UnmanagedType.BStr)] string LargeIconName);
        [DispId(1610743823)]
        void AttachToolbarToFlyout([In, MarshalAs(UnmanagedType.BStr)] string MenuGroupName, [In, MarshalAs(UnmanagedType.BStr)] string ToolbarName);
        [DispId(1610743824)]
        void Delete();
    }

    [ComImport, Guid("2D6ECA5A-8065-4EBD-99EF-1FFB52FF7C53"), CoClass(typeof(AcadToolbarItemClass))]
    public interface AcadToolbarItem : IAcadToolbarItem
    {
    }

    [ComImport, Guid("BE3934B2-0AAF-4117-83EC-45ADC30B9AB0"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadToolbars : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbar Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadToolbar Add([In, MarshalAs(UnmanagedType.BStr)] string ToolbarName);
    }

    [ComImport, Guid("BE3934B2-0AAF-4117-83EC-45ADC30B9AB0"), CoClass(typeof(AcadToolbarsClass))]
    public interface AcadToolbars : IAcadToolbars
    {
    }
}
