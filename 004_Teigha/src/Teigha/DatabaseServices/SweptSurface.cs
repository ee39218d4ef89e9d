/*
 * Surface subclass over a native object; System.ComponentModel's TypeDescriptor gets this type's
 * property descriptions from the generic provider named in the attribute.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;
using Teigha.Geometry;
using System.ComponentModel;

namespace Teigha.DatabaseServices {
	[TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<SweptSurface>))]
	[Wrapper("AcDbSweptSurface")]
	public class SweptSurface : Surface {
		/// <summary>
		/// Casts the stored handle to the native type; GC.KeepAlive keeps this wrapper reachable
		/// until that read has finished.
		/// </summary>
		internal unsafe OdDbSweptSurface* GetImpObj2() { OdDbSweptSurface* impObj = (OdDbSweptSurface*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
		////////////////////////////////////////////////////////////////////////

		// Constructors

		protected internal SweptSurface(IntPtr unmanagedPointer, bool autoDelete) :
			base(unmanagedPointer, autoDelete) { }

	}
}
