/*
 * Declares managed views of two COM dual interfaces, plus a cursor enum and three fixed-layout
 * integer structs, so .NET code can call a COM server through the runtime's interop layer. Each
 * interface is ComImport, so the runtime supplies no implementation; a COM object is cast to the
 * interface and each call goes to the matching vtable slot or, late-bound, to the listed DispId.
 * Strings cross as BSTRs, object parameters marked Struct cross as VARIANTs, and arrays cross as
 * SAFEARRAYs. No member sets PreserveSig, so a failing HRESULT surfaces as an exception and the C#
 * return value is the method's retval.
 */
using System;
using System.Runtime.InteropServices;

namespace RALVENOR_AC_X
{
    /// <summary>
    /// The Guid must equal the interface id the COM object answers to; otherwise casting the object
    /// to this type throws InvalidCastException. Because the interface is dual, early-bound calls
    /// go by vtable slot in declaration order, so reordering, inserting or removing members
    /// misroutes every later call.
    /// </summary>
    [ComImport, Guid("93226C78-68A5-41F2-AC48-3DAC326D75C9"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadUtility
    {
        /// <summary>
        /// DispIds rise by one per member in declaration order, from 1610743808 here to 1610743835
        /// on GetObjectIdString, 28 members in all; late-bound callers use these numbers, so each
        /// must stay with its method.
        /// </summary>
        [DispId(1610743808)]
        double AngleToReal([In, MarshalAs(UnmanagedType.BStr)] string Angle, [In] RALVENOR_DB_X.AcAngleUnits Unit);
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AngleToString([In] double Angle, [In] RALVENOR_DB_X.AcAngleUnits Unit, [In] int precision);
        [DispId(1610743810)]
        double DistanceToReal([In, MarshalAs(UnmanagedType.BStr)] string Distance, [In] RALVENOR_DB_X.AcUnits Unit);
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RealToString([In] double Value, [In] RALVENOR_DB_X.AcUnits Unit, [In] int precision);
        /// <summary>
        /// Point goes in and the result comes back as VARIANTs typed as object, so callers pass and
        /// receive untyped values and must cast the result themselves.
        /// </summary>
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TranslateCoordinates([In, MarshalAs(UnmanagedType.Struct)] object Point, [In] RALVENOR_DB_X.AcCoordinateSystem FromCoordSystem, [In] RALVENOR_DB_X.AcCoordinateSystem ToCoordSystem, [In] int Displacement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OCSNormal);
        /// <summary>
        /// When a C# caller leaves out an Optional object parameter on a COM interface such as
        /// KeyWordList, the compiler passes Type.Missing, which reaches the server as a
        /// missing-argument VARIANT.
        /// </summary>
        [DispId(1610743813)]
        void InitializeUserInput([In] int Bits, [In, Optional, MarshalAs(UnmanagedType.Struct)] object KeyWordList);
        [DispId(1610743814)]
        int GetInteger([In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743815)]
        double GetReal([In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInput();
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyword([In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        /// <summary>
        /// HasSpaces is a plain 32-bit int, not a VARIANT_BOOL like the bool parameters elsewhere,
        /// so changing it to bool would change the call signature the server receives.
        /// </summary>
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In] int HasSpaces, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743819)]
        double GetAngle([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743820)]
        double AngleFromXAxis([In, MarshalAs(UnmanagedType.Struct)] object StartPoint, [In, MarshalAs(UnmanagedType.Struct)] object EndPoint);
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCorner([In, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743822)]
        double GetDistance([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743823)]
        double GetOrientation([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPoint([In, Optional, MarshalAs(UnmanagedType.Struct)] object Point, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PolarPoint([In, MarshalAs(UnmanagedType.Struct)] object Point, [In] double Angle, [In] double Distance);
        /// <summary>
        /// The result comes back through an out VARIANT rather than a return value, and inArgs is
        /// packed into one SAFEARRAY of VARIANTs; being a params array it must remain the last
        /// parameter.
        /// </summary>
        [DispId(1610743826)]
        void CreateTypedArray([MarshalAs(UnmanagedType.Struct)] out object varArr, [In] int Type, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] params object[] inArgs);
        [DispId(1610743827)]
        void GetEntity([MarshalAs(UnmanagedType.IDispatch)] out object Object, [MarshalAs(UnmanagedType.Struct)] out object PickedPoint, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        [DispId(1610743828)]
        void Prompt([In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// The four out parameters precede the optional Prompt, so positional callers must supply
        /// all four out variables before any prompt.
        /// </summary>
        [DispId(1610743829)]
        void GetSubEntity([MarshalAs(UnmanagedType.IDispatch)] out object Object, [MarshalAs(UnmanagedType.Struct)] out object PickedPoint, [MarshalAs(UnmanagedType.Struct)] out object transMatrix, [MarshalAs(UnmanagedType.Struct)] out object ContextData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Prompt);
        /// <summary>
        /// bool parameters and returns here use the default COM marshaling for bool, which is
        /// VARIANT_BOOL, unlike the int flags on GetString and SetupHost.
        /// </summary>
        [DispId(1610743830)]
        bool IsURL([In, MarshalAs(UnmanagedType.BStr)] string URL);
        [DispId(1610743831)]
        void GetRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] out string LocalFile, [In] bool IgnoreCache);
        [DispId(1610743832)]
        void PutRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, MarshalAs(UnmanagedType.BStr)] string LocalFile);
        [DispId(1610743833)]
        bool IsRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string LocalFile, [MarshalAs(UnmanagedType.BStr)] out string URL);
        /// <summary>
        /// SelectedURL is an out value yet comes first, ahead of the five inputs, while the bool
        /// result is returned separately.
        /// </summary>
        [DispId(1610743834)]
        bool LaunchBrowserDialog([MarshalAs(UnmanagedType.BStr)] out string SelectedURL, [In, MarshalAs(UnmanagedType.BStr)] string DialogTitle, [In, MarshalAs(UnmanagedType.BStr)] string OpenButtonCaption, [In, MarshalAs(UnmanagedType.BStr)] string StartPageURL, [In, MarshalAs(UnmanagedType.BStr)] string RegistryRootKey, [In] bool OpenButtonAlwaysEnabled);
        [DispId(1610743835)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectIdString([In, MarshalAs(UnmanagedType.IDispatch)] object Object, [In] bool bHex);
    }


    /// <summary>
    /// FNonExtensible marks the interface as unable to gain members at run time, so late-bound
    /// calls reach only the fifteen DispIds listed, 1610743808 through 1610743822; as above, the
    /// Guid and member order fix the binding.
    /// </summary>
    [ComImport, Guid("5DECE1E8-FF40-4CDD-B4F2-56CA51583DA5"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVstaIntegration
    {
        /// <summary>
        /// pApplication crosses as a COM interface pointer of type AcadApplication rather than as
        /// IDispatch or a VARIANT.
        /// </summary>
        [DispId(1610743808)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] AcadApplication pApplication, [In, MarshalAs(UnmanagedType.BStr)] string hostId);
        [DispId(1610743809)]
        void Unload();
        [DispId(1610743810)]
        void StartMacroRecording([In, MarshalAs(UnmanagedType.BStr)] string macroName);
        /// <summary>
        /// commands is marshaled as a SAFEARRAY of BSTRs, one element per string.
        /// </summary>
        [DispId(1610743811)]
        void EmitCommands([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] commands);
        [DispId(1610743812)]
        void StopMacroRecording();
        /// <summary>
        /// The SAFEARRAY of BSTRs the server returns is converted to a managed string array.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
        string[] GetMacros();
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateNewMacroName();
        [DispId(1610743815)]
        void ExecuteMacro([In, MarshalAs(UnmanagedType.BStr)] string Macro);
        [DispId(1610743816)]
        void EditMacro([In, MarshalAs(UnmanagedType.BStr)] string Macro);
        [DispId(1610743817)]
        void DeleteMacro([In, MarshalAs(UnmanagedType.BStr)] string Macro);
        [DispId(1610743818)]
        void SetContext([In, MarshalAs(UnmanagedType.BStr)] string hostId, [In, MarshalAs(UnmanagedType.BStr)] string manufacturer, [In, MarshalAs(UnmanagedType.BStr)] string rootPath);
        /// <summary>
        /// bForceUpdate is a 32-bit int, not a bool, so its marshaled size and type stay fixed.
        /// </summary>
        [DispId(1610743819)]
        void SetupHost([In] int bForceUpdate);
        [DispId(1610743820)]
        void BuildShortcutPaths();
        [DispId(1610743821)]
        void CreateShortcuts();
        [DispId(1610743822)]
        void CleanShortcuts();
    }


    /// <summary>
    /// Members carry implicit values 0 through 16 in order, ArrowCursor being 0 and BusyCursor 16;
    /// inserting or reordering shifts every later value, so stored or exchanged numbers would
    /// change meaning.
    /// </summary>
    public enum MousePointer
    {
        ArrowCursor,
        UpArrowCursor,
        CrossCursor,
        WaitCursor,
        IBeamCursor,
        SizeVerCursor,
        SizeHorCursor,
        SizeBDiagCursor,
        SizeFDiagCursor,
        SizeAllCursor,
        BlankCursor,
        SplitVCursor,
        SplitHCursor,
        PointingHandCursor,
        ForbiddenCursor,
        WhatsThisCursor,
        BusyCursor
    }
    /// <summary>
    /// Sequential layout with Pack 4 and only int fields gives an 8-byte struct, x at offset 0 and
    /// y at 4, with no padding; field order is the memory layout, so reordering or adding fields
    /// changes what native code reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("FB39E4F0-9BED-4F5B-A097-81BF2C28F12A")]
    public struct QAxPoint
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Four ints at offsets 0, 4, 8 and 12 make a 16-byte struct in the order left, top, right,
    /// bottom.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("0E3077FB-0CC2-4887-ADA6-8D2EB59B420B")]
    public struct QAxRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// Same 8-byte layout as QAxPoint, Width at offset 0 and Height at 4, so the two differ only in
    /// field names and Guid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("EF66686B-5FD5-4458-B5DE-2DD0846A30C3")]
    public struct QAxSize
    {
        public int Width;
        public int Height;
    }

}
