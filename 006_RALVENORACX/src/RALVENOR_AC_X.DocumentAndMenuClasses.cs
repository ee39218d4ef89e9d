/*
 * Declares managed wrappers for COM classes covering a document collection, single documents, menu
 * bars, menu groups and plotting. Every method is an extern stub, so the runtime forwards each
 * call to the COM object registered under the class GUID and no managed body runs. The collection
 * classes pair a DispId 0 Item accessor with a DispId -4 enumerator, so callers can index them or
 * use foreach. Their Item, Add, Open and Load calls return the per-object interfaces that the
 * classes further down implement. The document class also names an event source interface, so
 * managed handlers can attach to its notifications.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RALVENOR_AC_X
{
	/// <summary>
	/// ComImport with this Guid makes "new" ask COM for the class with that CLSID.
	/// ClassInterfaceType.None exposes members only through the listed interfaces. DefaultMember,
	/// from System.Reflection, makes Item the default member for late-bound callers.
	/// </summary>
	[ComImport]
	[Guid("BB7B99A1-D26C-4A10-AE67-49CC7BB7FC3F")]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadDocumentsClass : IAcadDocuments, AcadDocuments, IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default member, so Item is what a late-bound call without a member
		/// name reaches. Index travels as a VARIANT, and the server decides which kinds of index
		/// value it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDocument Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection. The
		/// restricted and hidden flags keep the member out of type browsers without changing how it
		/// is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// TemplateName is optional. To leave it out, pass Type.Missing or Missing.Value, which the
		/// marshaler sends as a missing VARIANT. The new document comes back as an AcadDocument
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDocument Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object TemplateName);

		/// <summary>
		/// Name is sent as a BSTR. ReadOnly and Password are optional VARIANTs that can be omitted
		/// with Type.Missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDocument Open([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);

		/// <summary>
		/// Unlike the document's own Close further down, this collection-level Close takes no
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743814)]
		public virtual extern void Close();
	}
	/// <summary>
	/// The menu bar offers only indexing and enumeration here. Item returns popup menus, and no add
	/// or remove members are declared.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("98103BC3-E410-4F6F-AF80-367FE5DBCA1F")]
	[DefaultMember("Item")]
	public class AcadMenuBarClass : IAcadMenuBar, AcadMenuBar, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadPopupMenu Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
	/// <summary>
	/// Works like the document collection: Item and GetEnumerator give indexed and foreach access
	/// to AcadMenuGroup objects, and Load adds to the set.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[Guid("F2C8AAC4-5366-444C-89B5-E09A027EB717")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadMenuGroupsClass : IAcadMenuGroups, AcadMenuGroups, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadMenuGroup Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// BaseMenu is an optional VARIANT. The return value is the group the server produced for
		/// MenuFileName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadMenuGroup Load([In][MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object BaseMenu);
	}
	/// <summary>
	/// The ComSourceInterfaces string lists event interfaces separated by nulls and ends with a
	/// double null. Implementing _DAcadDocumentEvents_Event is what lets managed code attach
	/// handlers with += on this object.
	/// </summary>
	[ComImport]
	[Guid("A4AFB608-899A-4F6F-9826-E85B5912BE49")]
	[ComSourceInterfaces("RALVENOR_AC_X._DAcadDocumentEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadDocumentClass : IAcadDocument, AcadDocument, _DAcadDocumentEvents_Event
	{
		/// <summary>
		/// IdPairs is marshaled in and out by reference, so the caller's variable can be replaced
		/// by the VARIANT the server writes back. Owner is optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CopyObjects([In][MarshalAs(UnmanagedType.Struct)] object Objects, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Owner, [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object IdPairs);

		/// <summary>
		/// The result comes back as a bare IDispatch in an object. Callers cast it to the interface
		/// they expect, and that cast fails if the server returned a different kind.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object HandleToObject([In][MarshalAs(UnmanagedType.BStr)] string Handle);

		/// <summary>
		/// The LONG_PTR alias is declared here as a 64-bit long, so ObjectID is always passed as
		/// eight bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object ObjectIdToObject([In][ComAliasName("RALVENOR_DB_X.LONG_PTR")] long ObjectID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(42)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDocument Open([In][MarshalAs(UnmanagedType.BStr)] string FullName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(43)]
		public virtual extern void AuditInfo([In] bool FixErr);

		/// <summary>
		/// InsertionPoint is a VARIANT whose expected shape the server decides. ScaleFactor is
		/// passed as a plain double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(44)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Import([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Struct)] object InsertionPoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(45)]
		public virtual extern void Export([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Extension, [In][MarshalAs(UnmanagedType.Interface)] AcadSelectionSet SelectionSet);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(46)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDocument New([In][MarshalAs(UnmanagedType.BStr)] string TemplateFileName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(47)]
		public virtual extern void Save();

		/// <summary>
		/// SaveAsType and vSecurityParams are optional VARIANTs. Omitting them leaves the choice to
		/// the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(48)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string FullFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveAsType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vSecurityParams);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(49)]
		public virtual extern void Wblock([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] AcadSelectionSet SelectionSet);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(50)]
		public virtual extern void PurgeAll();

		/// <summary>
		/// The value returns as a VARIANT, so its managed type depends on the variable that was
		/// read. SetVariable below writes through the same Name key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(51)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetVariable([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Value is boxed into a VARIANT. A mismatch with the variable's expected type is reported
		/// by the server as a COM error, which surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(52)]
		public virtual extern void SetVariable([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(53)]
		public virtual extern void LoadShapeFile([In][MarshalAs(UnmanagedType.BStr)] string FullName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(54)]
		public virtual extern void Regen([In] RALVENOR_DB_X.AcRegenType WhichViewports);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(57)]
		public virtual extern void Activate();

		/// <summary>
		/// SaveChanges and FileName are both optional VARIANTs. Passing Type.Missing for either
		/// leaves that decision to the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(58)]
		public virtual extern void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileName);

		/// <summary>
		/// The command text is passed through as a BSTR, and this stub does not check or change it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(63)]
		public virtual extern void SendCommand([In][MarshalAs(UnmanagedType.BStr)] string Command);

		/// <summary>
		/// This wrapper does not pair StartUndoMark with EndUndoMark. Callers must make the
		/// matching call themselves, for example in a finally block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(68)]
		public virtual extern void StartUndoMark();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(69)]
		public virtual extern void EndUndoMark();

		/// <summary>
		/// The transaction calls are independent stubs with no local state. Starting, ending or
		/// aborting in order is left to the caller and the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(80)]
		public virtual extern void StartTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(81)]
		public virtual extern void EndTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(82)]
		public virtual extern void AbortTransaction();

		/// <summary>
		/// Returns the server's count of open transactions as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(83)]
		public virtual extern int NumActiveTransactions();
	}
	/// <summary>
	/// Exposes no enumerator or events. Save and SaveAs take an AcMenuFileType from RALVENOR_DB_X
	/// to choose the file format the server writes.
	/// </summary>
	[ComImport]
	[Guid("CC14DD2F-D213-46E0-8512-E624B0535BD7")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcadMenuGroupClass : IAcadMenuGroup, AcadMenuGroup
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743815)]
		public virtual extern void Unload();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		public virtual extern void Save([In] RALVENOR_DB_X.AcMenuFileType MenuFileType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743817)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string MenuFileName, [In] RALVENOR_DB_X.AcMenuFileType MenuFileType);
	}
	/// <summary>
	/// Groups the plotting calls. StartBatchMode and SetLayoutsToPlot are declared here alongside
	/// the plot calls, and any required order between them is decided by the server.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E2D80DC9-BBE0-406C-8036-CF912538476A")]
	public class AcadPlotClass : IAcadPlot, AcadPlot
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743815)]
		public virtual extern void DisplayPlotPreview([In] RALVENOR_DB_X.AcPreviewMode Preview);

		/// <summary>
		/// plotConfig is optional. The bool result is marshaled from a COM boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		public virtual extern bool PlotToFile([In][MarshalAs(UnmanagedType.BStr)] string plotFile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object plotConfig);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743817)]
		public virtual extern bool PlotToDevice([In][Optional][MarshalAs(UnmanagedType.Struct)] object plotConfig);

		/// <summary>
		/// layoutList is a VARIANT, so the caller passes whatever list form the server expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743818)]
		public virtual extern void SetLayoutsToPlot([In][MarshalAs(UnmanagedType.Struct)] object layoutList);

		/// <summary>
		/// entryCount is a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743819)]
		public virtual extern void StartBatchMode([In] int entryCount);
	}
}
