/*
 * Declares COM interop types for an external application's object model: two enumerations of
 * numeric codes and one coclass wrapper whose members have no managed bodies. Every member of
 * AcadApplicationClass is extern with InternalCall, so the runtime forwards each call to the COM
 * object created for the coclass GUID. Strings are marshalled as BSTRs, object arguments as
 * VARIANTs or IDispatch pointers, and typed results as COM interface pointers. Many methods appear
 * twice, once public with a dispatch ID and once as an explicit IAcadApplication2 implementation,
 * while the properties exist only in the explicit form. Events reach managed handlers through the
 * source interface named in ComSourceInterfaces.
 */
namespace RALVENOR_AC_X
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Security;

  // Enums
  [Guid("CB37AF18-C298-4D2D-B15B-D5EDFDC653E5")]
  public enum AcLayerStateMask
  {
    /// <summary>
    /// Apart from acLsNone and acLsAll, each member is a single bit, so values combine with bitwise
    /// OR: acLsOn | acLsLocked is 1 + 4 = 5, and (mask &amp; acLsFrozen) != 0 tests one bit. The
    /// enum has no [Flags] attribute, so ToString on 5 prints the number rather than member names.
    /// </summary>
    acLsNone = 0,
    acLsOn = 1,
    acLsFrozen = 2,
    acLsLocked = 4,
    acLsPlot = 8,
    acLsNewViewport = 16, // 0x00000010
    acLsColor = 32, // 0x00000020
    acLsLineType = 64, // 0x00000040
    acLsLineWeight = 128, // 0x00000080
    acLsPlotStyle = 256, // 0x00000100
    /// <summary>
    /// 0xFFFF sets all sixteen low bits, which covers the nine named flags (bits 0 to 8) plus seven
    /// bits, 9 to 15, that no member names.
    /// </summary>
    acLsAll = 65535, // 0x0000FFFF
  }

  /// <summary>
  /// The Guid attribute gives the enum a fixed identity in the type library, separate from its
  /// managed name.
  /// </summary>
  [Guid("A37C2498-201C-4BFE-81C9-CDA6A186EAE2")]
  public enum AcShadeMode
  {
    /// <summary>
    /// Values run from -1 to 6 with no gaps, and kBoundingBox is the only negative one, so code
    /// that treats a mode as a zero-based index has to handle it on its own.
    /// </summary>
    kBoundingBox = -1,
    k2DOptimized = 0,
    kWireframe = 1,
    kHiddenLine = 2,
    kFlatShaded = 3,
    kGouraudShaded = 4,
    kFlatShadedWithWireframe = 5,
    kGouraudShadedWithWireframe = 6,
  }

  // Coclasses
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof (_DAcadApplicationEvents))]
  [Guid("AE7BDEE2-D72F-4E36-A006-861E35250A5D")]
  [TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class AcadApplicationClass : IAcadApplication, AcadApplication, _DAcadApplicationEvents_Event, IAcadApplication2
  {
    /// <summary>
    /// DispId 18 is the member ID that late-bound IDispatch::Invoke callers use.
    /// UnmanagedType.Struct means the result arrives as a VARIANT and is surfaced as object, so
    /// callers must inspect or cast it.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ListArx();
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadArx([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// The result is a raw IDispatch pointer typed as object, so callers need a cast or dynamic
    /// binding to use it.
    /// </summary>
    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetInterfaceObject([In] [MarshalAs(UnmanagedType.BStr)] string ProgID);
    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnloadArx([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();
    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Quit();
    /// <summary>
    /// FHidden hides Zoom from type-library browsers. vParams is a VARIANT passed by reference, so
    /// the server may write back into it and the caller's variable can change after the call.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(26)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Zoom([In] int Type, [In] [MarshalAs(UnmanagedType.Struct)] ref object vParams);
    [DispId(30)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadDVB([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    [DispId(31)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnloadDVB([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    [DispId(33)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Eval([In] [MarshalAs(UnmanagedType.BStr)] string Expression);
    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RunMacro([In] [MarshalAs(UnmanagedType.BStr)] string MacroPath);
    [DispId(36)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomExtents();
    [DispId(37)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomAll();
    /// <summary>
    /// Center is marshalled as a VARIANT, so a managed array passed here travels as a SAFEARRAY
    /// inside it.
    /// </summary>
    [DispId(38)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomCenter([In] [MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);
    /// <summary>
    /// ScaleType is an enum from the RALVENOR_DB_X namespace and crosses the boundary as its
    /// underlying integer value.
    /// </summary>
    [DispId(39)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomScaled([In] double scale, [In] RALVENOR_DB_X.AcZoomScaleType ScaleType);
    [DispId(40)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomWindow([In] [MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In] [MarshalAs(UnmanagedType.Struct)] object UpperRight);
    [DispId(41)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomPickWindow();
    /// <summary>
    /// The returned interface pointer is wrapped in a runtime callable wrapper before the caller
    /// receives it.
    /// </summary>
    [DispId(42)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern AcadState GetAcadState();
    [DispId(43)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ZoomPrevious();
    /// <summary>
    /// Explicit implementation means Visible and the other properties below cannot be reached
    /// through a variable typed as AcadApplicationClass. Cast to IAcadApplication2 first, for
    /// example ((IAcadApplication2)app).Visible = true.
    /// </summary>
    extern bool IAcadApplication2.Visible
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }
    extern string IAcadApplication2.Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    extern string IAcadApplication2.Caption
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    extern AcadApplication IAcadApplication2.Application
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    /// <summary>
    /// The setter takes a COM interface pointer, so the value must be a document object that came
    /// from the COM side.
    /// </summary>
    extern AcadDocument IAcadApplication2.ActiveDocument
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }
    extern string IAcadApplication2.FullName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// Height, WindowLeft, WindowTop and Width are plain ints with both getters and setters, each
    /// forwarded directly to the COM object.
    /// </summary>
    extern int IAcadApplication2.Height
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }
    extern int IAcadApplication2.WindowLeft
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }
    extern string IAcadApplication2.Path
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// LocaleId has only a getter, so assigning to it is a compile-time error.
    /// </summary>
    extern int IAcadApplication2.LocaleId
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }
    extern int IAcadApplication2.WindowTop
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }
    extern string IAcadApplication2.Version
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    extern int IAcadApplication2.Width
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }
    extern AcadPreferences IAcadApplication2.Preferences
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    /// <summary>
    /// A get-only indexer keyed by an IDispatch argument and returning bool; in C# it is written
    /// ((IAcadApplication2)app)[obj].
    /// </summary>
    extern bool IAcadApplication2.this[[In] [MarshalAs(UnmanagedType.IDispatch)] object VportObj]
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    /// <summary>
    /// These explicit methods repeat the public ones above with the same signatures. Both sets are
    /// extern, so neither calls the other; each goes to the COM object through its own interface
    /// slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IAcadApplication2.ListArx();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.LoadArx([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    extern object IAcadApplication2.GetInterfaceObject([In] [MarshalAs(UnmanagedType.BStr)] string ProgID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.UnloadArx([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.Update();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.Quit();
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.Zoom([In] int Type, [In] [MarshalAs(UnmanagedType.Struct)] ref object vParams);
    /// <summary>
    /// VBE is returned as an untyped IDispatch object.
    /// </summary>
    extern object IAcadApplication2.VBE
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      get;
    }
    extern AcadMenuGroups IAcadApplication2.MenuGroups
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    extern AcadMenuBar IAcadApplication2.MenuBar
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.LoadDVB([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.UnloadDVB([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    extern AcadDocuments IAcadApplication2.Documents
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.Eval([In] [MarshalAs(UnmanagedType.BStr)] string Expression);
    /// <summary>
    /// WindowState uses an enum from RALVENOR_DB_X, marshalled as its integer value in both
    /// directions.
    /// </summary>
    extern RALVENOR_DB_X.AcWindowState IAcadApplication2.WindowState
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
      [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.RunMacro([In] [MarshalAs(UnmanagedType.BStr)] string MacroPath);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomExtents();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomAll();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomCenter([In] [MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomScaled([In] double scale, [In] RALVENOR_DB_X.AcZoomScaleType ScaleType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomWindow([In] [MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In] [MarshalAs(UnmanagedType.Struct)] object UpperRight);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomPickWindow();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern AcadState IAcadApplication2.GetAcadState();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IAcadApplication2.ZoomPrevious();
    extern int IAcadApplication2.HWND
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }
    /// <summary>
    /// ListDrx and SetShadeMode carry no DispId attribute and have no IAcadApplication2 counterpart
    /// in this class, so they are reachable only through the class itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ListDrx();
    /// <summary>
    /// ComAliasName records the type-library alias, so tools show the parameter as AcShadeMode; the
    /// call sends the integer value, for example 2 for kHiddenLine.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetShadeMode([In] [ComAliasName("RALVENOR_AC_X.AcShadeMode")] AcShadeMode shadeMode);
  }
}
