/*
 * Declares the dual COM collection interface for open documents, so .NET code can index it,
 * enumerate it with foreach, add or open documents, and close the collection. Vtable calls bind to
 * slots in declaration order, so these members must keep their order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

namespace RALVENOR_AC_X
{
	[Guid("319B63EB-8384-4C34-8D6D-48A5F6363195")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAcadDocuments : IEnumerable
	{
		/// <summary>
		/// DispId 0 is the standard default-value ID, and DefaultMember("Item") makes Item the
		/// default member, so late-bound callers can index the collection directly. Index goes as a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		AcadDocument Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the standard new-enumerator ID, and the custom marshaler wraps the returned
		/// COM enumerator as a .NET IEnumerator so foreach can walk the collection. new replaces
		/// IEnumerable.GetEnumerator with this marshaled version.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadDocument Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object TemplateName);

		/// <summary>
		/// ReadOnly and Password are optional VARIANTs, and an omitted one arrives on the COM side
		/// as a missing parameter.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AcadDocument Open([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
}
