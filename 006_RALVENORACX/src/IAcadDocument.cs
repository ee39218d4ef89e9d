/*
 * Declares the document-level dual COM interface, which extends the database interface from
 * RALVENOR_DB_X with file operations, system-variable access, command submission, undo marks and
 * transactions. Vtable calls bind members to slots in declaration order, so reordering these
 * members changes which COM method runs. Strings travel as BSTR, open-ended values as VARIANT, and
 * documents or selection sets as interface pointers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

namespace RALVENOR_AC_X
{
	[Guid("2702C7F7-8AD9-4FAB-86ED-D76BEFBEFC02")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAcadDocument : RALVENOR_DB_X.IAcadDatabase
	{
		/// <summary>
		/// Objects and the result are VARIANTs. IdPairs is an in/out reference, so the COM side can
		/// replace the caller's value. Owner and IdPairs are [Optional], so C# callers may leave
		/// them out, and Type.Missing is then passed.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CopyObjects([In][MarshalAs(UnmanagedType.Struct)] object Objects, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Owner, [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object IdPairs);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object HandleToObject([In][MarshalAs(UnmanagedType.BStr)] string Handle);

		/// <summary>
		/// ObjectID is a 64-bit long tagged with the LONG_PTR alias from the database namespace,
		/// and it is passed through as a plain integer.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object ObjectIdToObject([In][ComAliasName("RALVENOR_DB_X.LONG_PTR")] long ObjectID);

		/// <summary>
		/// Password is an optional VARIANT. The document comes back as an interface pointer wrapped
		/// for managed use.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadDocument Open([In][MarshalAs(UnmanagedType.BStr)] string FullName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AuditInfo([In] bool FixErr);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Import([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Struct)] object InsertionPoint, [In] double ScaleFactor);

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Export([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Extension, [In][MarshalAs(UnmanagedType.Interface)] AcadSelectionSet SelectionSet);

		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadDocument New([In][MarshalAs(UnmanagedType.BStr)] string TemplateFileName);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save();

		/// <summary>
		/// Both trailing arguments are optional VARIANTs. When one is omitted, COM receives a
		/// missing-parameter VARIANT rather than an empty or null value.
		/// </summary>
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string FullFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveAsType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vSecurityParams);

		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Wblock([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] AcadSelectionSet SelectionSet);

		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PurgeAll();

		/// <summary>
		/// The value travels as a VARIANT, so its managed type depends on what the COM side stores
		/// under that name and must be checked before casting.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetVariable([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetVariable([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadShapeFile([In][MarshalAs(UnmanagedType.BStr)] string FullName);

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Regen([In] RALVENOR_DB_X.AcRegenType WhichViewports);

		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Activate();

		/// <summary>
		/// Both arguments are optional VARIANTs. Leaving them out passes missing-parameter
		/// VARIANTs, and what happens to unsaved changes is then decided on the COM side.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileName);

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendCommand([In][MarshalAs(UnmanagedType.BStr)] string Command);

		/// <summary>
		/// StartUndoMark and EndUndoMark are separate calls that nothing here pairs, so a caller
		/// that starts a mark has to end it itself, including when an exception interrupts its
		/// work.
		/// </summary>
		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartUndoMark();

		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndUndoMark();

		/// <summary>
		/// StartTransaction, EndTransaction and AbortTransaction are independent calls.
		/// NumActiveTransactions returns the count the COM side reports, which a caller can check
		/// before ending or aborting.
		/// </summary>
		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartTransaction();

		[DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndTransaction();

		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AbortTransaction();

		[DispId(83)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NumActiveTransactions();
	}
}
