/*
 * BlockReference subclass over a native object; besides the internal constructor, its only
 * declared member returns that object as a typed pointer.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;

namespace Teigha.DatabaseServices {
	[Wrapper("AcDbViewRepBlockReference")]
	public class ViewRepBlockReference : BlockReference {
		/// <summary>
		/// The cast reads UnmanagedObject, and GC.KeepAlive keeps this wrapper reachable until the
		/// read is done.
		/// </summary>
		internal unsafe OdDbViewRepBlockReference* GetImpObj2() { OdDbViewRepBlockReference* impObj = (OdDbViewRepBlockReference*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
		////////////////////////////////////////////////////////////////////////

		// Constructors

		internal ViewRepBlockReference(IntPtr unmanagedPointer, bool autoDelete) :
			base(unmanagedPointer, autoDelete) { }

		

	}
}
