/*
 * Declares the managed view of a dual COM interface that extends IAcadApplication, so .NET code
 * can drive the application object through early-bound vtable calls or late-bound IDispatch calls
 * using the dispatch IDs shown. Each inherited member is redeclared with new because a ComImport
 * interface gets vtable slots only for members it declares itself. Those slots follow declaration
 * order, so reordering, inserting or deleting a member shifts every later slot and sends calls to
 * the wrong COM method. The runtime supplies all bodies (InternalCall). The marshaling attributes
 * fix how strings, VARIANTs and interface pointers cross the boundary.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

namespace RALVENOR_AC_X
{
	/// <summary>
	/// The GUID is the interface ID queried on the COM object. Casting a runtime callable wrapper
	/// to this type fails with InvalidCastException if the object does not answer QueryInterface
	/// for it. FDual with FDispatchable marks it callable both through the vtable and through
	/// IDispatch.
	/// </summary>
	[Guid("8363562E-C0AA-4545-8864-C0C04AA3923E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAcadApplication2 : IAcadApplication
	{
		/// <summary>
		/// DispId sits on the property and on each accessor. Late-bound callers use 1 for both get
		/// and set, told apart by the dispatch flags, so these IDs must match the COM type library.
		/// </summary>
		[DispId(1)]
		new bool Visible
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// [param: In] applies to the setter's implicit value parameter, so the bool is
			// marshaled only toward COM, as a VARIANT_BOOL under the default COM interop rules.
			[param: In]
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2)]
		new string Name
		{
			// The returned BSTR is converted to a managed string by the marshaler, so callers
			// never handle the BSTR itself.
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		new string Caption
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(4)]
		new AcadApplication Application
		{
			// Interface marshaling receives a COM interface pointer and hands it back wrapped in a
			// runtime callable wrapper typed as AcadApplication.
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		new AcadDocument ActiveDocument
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter passes the given document wrapper to COM as an interface pointer, so the
			// value must be an object that exposes that interface.
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(6)]
		new string FullName
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(7)]
		new int Height
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(8)]
		new int WindowLeft
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(9)]
		new string Path
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(10)]
		new int LocaleId
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(11)]
		new int WindowTop
		{
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(12)]
		new string Version
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(13)]
		new int Width
		{
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(14)]
		new AcadPreferences Preferences
		{
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this read-only indexer to other .NET languages as a property named
		/// StatusId. The viewport argument is passed to COM as an IDispatch pointer.
		/// </summary>
		[IndexerName("StatusId")]
		[DispId(17)]
		new bool this[[In][MarshalAs(UnmanagedType.IDispatch)] object VportObj]
		{
			[DispId(17)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The result arrives as a VARIANT unpacked into object, and a SAFEARRAY inside it would
		/// surface as a managed array. Callers must check the runtime type before casting.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object ListArx();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void LoadArx([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The ProgID travels as a BSTR, and the object comes back through IDispatch, so it is
		/// usable late-bound or by casting to a known interface.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object GetInterfaceObject([In][MarshalAs(UnmanagedType.BStr)] string ProgID);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void UnloadArx([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Update();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Quit();

		/// <summary>
		/// FHidden only hides Zoom from type-library browsers; it stays callable. vParams is passed
		/// by reference as a VARIANT, so the COM side can write back into the caller's variable.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Zoom([In] int Type, [In][MarshalAs(UnmanagedType.Struct)] ref object vParams);

		[DispId(27)]
		new object VBE
		{
			[DispId(27)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(28)]
		new AcadMenuGroups MenuGroups
		{
			[DispId(28)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(29)]
		new AcadMenuBar MenuBar
		{
			[DispId(29)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void LoadDVB([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void UnloadDVB([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(32)]
		new AcadDocuments Documents
		{
			[DispId(32)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Eval([In][MarshalAs(UnmanagedType.BStr)] string Expression);

		/// <summary>
		/// The enum comes from the RALVENOR_DB_X namespace and crosses as its underlying integer,
		/// so its member values must match the COM enumeration.
		/// </summary>
		[DispId(34)]
		new RALVENOR_DB_X.AcWindowState WindowState
		{
			[DispId(34)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(34)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void RunMacro([In][MarshalAs(UnmanagedType.BStr)] string MacroPath);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomExtents();

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomAll();

		/// <summary>
		/// Center is marshaled as a VARIANT; a managed double[] passed here travels as a SAFEARRAY
		/// inside it.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomCenter([In][MarshalAs(UnmanagedType.Struct)] object Center, [In] double Magnify);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomScaled([In] double scale, [In] RALVENOR_DB_X.AcZoomScaleType ScaleType);

		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomWindow([In][MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In][MarshalAs(UnmanagedType.Struct)] object UpperRight);

		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomPickWindow();

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new AcadState GetAcadState();

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ZoomPrevious();

		[DispId(44)]
		new int HWND
		{
			[DispId(44)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object ListDrx();

		/// <summary>
		/// ComAliasName only records the type-library alias for tools; the argument itself crosses
		/// as the enum's integer value.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetShadeMode([In][ComAliasName("RALVENOR_AC_X.AcShadeMode")] AcShadeMode shadeMode);
	}
}
