/*
 * Declares managed COM-import wrappers for popup menus, preferences, selection sets and toolbars,
 * plus two security enums. Every member is extern with InternalCall inside a ComImport class, so
 * the runtime forwards each call to the COM object and marshals the arguments: strings as BSTR,
 * object parameters as VARIANT, and returned objects as interface pointers. The collection classes
 * share one pattern: Item at DispId 0 is the default member for indexed access, and GetEnumerator
 * at DispId -4 goes through the EnumeratorToEnumVariantMarshaler so foreach works over the COM
 * enumerator. No class declares fields, so all state lives on the COM side.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RALVENOR_AC_X
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients see this type
	/// only through the interfaces it lists.
	/// </summary>
	[Guid("0480661c-e610-47ed-b391-7f1067dc8c36")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadPopupMenuItemClass : IAcadPopupMenuItem, AcadPopupMenuItem
	{
		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	}

	[Guid("10dbd3d8-6879-47e9-94ed-c33e3ae261d5")]
	[ComImport]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadPopupMenusClass : IAcadPopupMenus, AcadPopupMenus, IEnumerable
	{
		/// <summary>
		/// DispId 0 together with DefaultMember makes Item the default member, so late-bound
		/// callers can index the collection directly; Index crosses as a VARIANT, so the COM side
		/// decides which index types it accepts.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadPopupMenu Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the standard COM new-enum id; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works, and the restricted and hidden flags
		/// keep this member out of type-library browsers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// MenuName crosses as a BSTR, and the new menu comes back as an interface pointer wrapped
		/// for managed use.
		/// </summary>
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadPopupMenu Add([In][MarshalAs(UnmanagedType.BStr)] string MenuName);

		/// <summary>
		/// Index is a VARIANT like Item's, while MenuName stays a BSTR.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertMenuInMenuBar([In][MarshalAs(UnmanagedType.BStr)] string MenuName, [In][MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveMenuFromMenuBar([In][MarshalAs(UnmanagedType.Struct)] object Index);
	}

	/// <summary>
	/// One class implements IAcadPreferences and the three sub-interfaces IAcadPreferencesFiles,
	/// IAcadPreferencesDisplay and IAcadPreferencesOpenSave.
	/// </summary>
	[Guid("07561212-de91-4dd4-98a2-46ebb079b9a0")]
	[DefaultMember("SupportPath")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadPreferencesClass : IAcadPreferences, AcadPreferences, IAcadPreferencesFiles, IAcadPreferencesDisplay, IAcadPreferencesOpenSave
	{
		/// <summary>
		/// Each sub-interface declares its own Application property, so each needs its own explicit
		/// implementation; this getter is reachable only through an IAcadPreferencesFiles
		/// reference.
		/// </summary>
		extern AcadApplication IAcadPreferencesFiles.Application
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The counterpart of GetProjectFilePath; both strings are keyed by ProjectName and cross
		/// as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProjectFilePath([In][MarshalAs(UnmanagedType.BStr)] string ProjectName, [In][MarshalAs(UnmanagedType.BStr)] string ProjectFilePath);

		/// <summary>
		/// The callee allocates the returned BSTR; the marshaler copies it into a managed string
		/// and frees the native one.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetProjectFilePath([In][MarshalAs(UnmanagedType.BStr)] string ProjectName);
		/// <summary>
		/// Reachable only through an IAcadPreferencesDisplay reference.
		/// </summary>
		extern AcadApplication IAcadPreferencesDisplay.Application
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Reachable only through an IAcadPreferencesOpenSave reference.
		/// </summary>
		extern AcadApplication IAcadPreferencesOpenSave.Application
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Each value is a single distinct bit (1, 2, 0x10, 0x20), so values can be OR-combined; for
	/// example ENCRYPT_DATA | SIGN_DATA gives 0x11.
	/// </summary>
	[Guid("9790e424-6852-4a6a-aa7f-bbb4f6a7f28b")]
	public enum AcadSecurityParamsType
	{
		ACADSECURITYPARAMS_ENCRYPT_DATA = 1,
		ACADSECURITYPARAMS_ENCRYPT_PROPS = 2,
		ACADSECURITYPARAMS_SIGN_DATA = 0x10,
		ACADSECURITYPARAMS_ADD_TIMESTAMP = 0x20
	}

	[Guid("460a49af-d120-44d8-8b39-46d2afbcbdfb")]
	public enum AcadSecurityParamsConstants
	{
		ACADSECURITYPARAMS_ALGID_RC4 = 0x6801
	}

	/// <summary>
	/// Selection set of drawing entities; Item and the enumerator yield entities from the RALVENOR_DB_X
	/// interop.
	/// </summary>
	[Guid("79dc8fc6-927d-4e80-a897-5b0d64c11690")]
	[ComImport]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadSelectionSetClass : IAcadSelectionSet, AcadSelectionSet, IEnumerable
	{
		/// <summary>
		/// Index crosses as a VARIANT; the result is typed as the entity interface from
		/// RALVENOR_DB_X.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern RALVENOR_DB_X.AcadEntity Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Works the same way as the other collections' enumerators: a restricted, hidden new-enum
		/// member adapted by the custom marshaler.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// bFlag is passed by value; the member takes no VARIANT and has no optional parameters.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In] bool bFlag);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Erase();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Because the parameter is a VARIANT, a managed array passed here is marshaled as a
		/// SAFEARRAY inside it.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddItems([In][MarshalAs(UnmanagedType.Struct)] object pSelSet);

		/// <summary>
		/// Uses the same VARIANT marshaling as AddItems, so arrays cross as SAFEARRAYs.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveItems([In][MarshalAs(UnmanagedType.Struct)] object Objects);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Point1, Point2, FilterType and FilterData are optional object parameters, so C# callers
		/// may omit them; the compiler then passes Type.Missing, which COM receives as a missing
		/// argument.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Select([In] RALVENOR_DB_X.AcSelect Mode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Point1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Point2, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		/// <summary>
		/// Point is required and both filter arguments are optional, following the same pattern as
		/// Select.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectAtPoint([In][MarshalAs(UnmanagedType.Struct)] object Point, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		/// <summary>
		/// Mode and PointsList are required and the filter pair is optional; PointsList crosses as
		/// a VARIANT, so an array is sent as a SAFEARRAY.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectByPolygon([In] RALVENOR_DB_X.AcSelect Mode, [In][MarshalAs(UnmanagedType.Struct)] object PointsList, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		/// <summary>
		/// Both parameters are optional, so the method can be called with no arguments at all.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectOnScreen([In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterData);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	}

	[Guid("df705bd4-ee49-4865-a624-94f57663ddf3")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	public class AcadToolbarClass : IAcadToolbar, AcadToolbar, IEnumerable
	{
		/// <summary>
		/// This is the toolbar's default member, and it returns buttons and separators as
		/// AcadToolbarItem.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadToolbarItem Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Enumerates the toolbar's items through the same marshaler as the other collections.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Index, Name, HelpString and Macro are required; FlyoutButton is optional, and omitting
		/// it sends a missing VARIANT.
		/// </summary>
		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadToolbarItem AddToolbarButton([In][MarshalAs(UnmanagedType.Struct)] object Index, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string HelpString, [In][MarshalAs(UnmanagedType.BStr)] string Macro, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FlyoutButton);

		/// <summary>
		/// Returns the separator as an AcadToolbarItem, the same type that AddToolbarButton
		/// returns.
		/// </summary>
		[DispId(1610743830)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadToolbarItem AddSeparator([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Side is an enum from RALVENOR_DB_X and is passed by value.
		/// </summary>
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dock([In] RALVENOR_DB_X.AcToolbarDockStatus Side);

		/// <summary>
		/// top, left and NumberFloatRows are plain ints passed by value, with no VARIANT wrapping.
		/// </summary>
		[DispId(1610743832)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Float([In] int top, [In] int left, [In] int NumberFloatRows);

		[DispId(1610743833)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	}

	[Guid("41db7cd1-a8a8-4819-bde1-250b7085310e")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadToolbarItemClass : IAcadToolbarItem, AcadToolbarItem
	{
		/// <summary>
		/// Both out strings are BSTRs allocated by the callee; the marshaler converts them to
		/// managed strings and frees the native copies on return.
		/// </summary>
		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBitmaps([MarshalAs(UnmanagedType.BStr)] out string SmallIconName, [MarshalAs(UnmanagedType.BStr)] out string LargeIconName);

		/// <summary>
		/// The counterpart of GetBitmaps, taking the same two names as input BSTRs.
		/// </summary>
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBitmaps([In][MarshalAs(UnmanagedType.BStr)] string SmallIconName, [In][MarshalAs(UnmanagedType.BStr)] string LargeIconName);

		/// <summary>
		/// Both names cross as BSTRs.
		/// </summary>
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachToolbarToFlyout([In][MarshalAs(UnmanagedType.BStr)] string MenuGroupName, [In][MarshalAs(UnmanagedType.BStr)] string ToolbarName);

		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	}

	[Guid("2c76e91e-7724-42db-aab5-6bf630e2320c")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	public class AcadToolbarsClass : IAcadToolbars, AcadToolbars, IEnumerable
	{
		/// <summary>
		/// This is the default member; Index is a VARIANT, and the result comes back as an
		/// AcadToolbar interface.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadToolbar Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// ToolbarName crosses as a BSTR, and the new toolbar comes back as an interface pointer.
		/// </summary>
		[DispId(1610743815)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AcadToolbar Add([In][MarshalAs(UnmanagedType.BStr)] string ToolbarName);
	}
}
