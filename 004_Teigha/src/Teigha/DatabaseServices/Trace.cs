/*
 * Entity subclass over a native object; TypeDescriptor looks up its property descriptions through
 * the generic provider named in the attribute, closed over this type.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.TD_PackageWrapping.GiClassWrapper_methods;

namespace Teigha.DatabaseServices {
	[TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Trace>))]
	[Wrapper("AcDbTrace")]
	public class Trace : Entity {
		/// <summary>
		/// Reinterprets the stored handle as the native pointer; GC.KeepAlive stops the wrapper
		/// from being collected before that read completes.
		/// </summary>
		internal unsafe OdDbTrace* GetImpObj2() { OdDbTrace* impObj = (OdDbTrace*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
		////////////////////////////////////////////////////////////////////////

		// Constructors

		protected internal Trace(IntPtr unmanagedObjPtr, bool autoDelete) :
			base(unmanagedObjPtr, autoDelete) { }

	}
}
