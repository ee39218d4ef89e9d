/*
 * Managed Entity subclass that holds a native frame object and lets code in this assembly reach it
 * as a typed pointer.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;
using Teigha.Geometry;
using Teigha.TD_PackageWrapping.GiClassWrapper_methods;
using static Teigha.DatabaseServices.Fcf;

namespace Teigha.DatabaseServices {
	[Wrapper("AcDbFcf")]
	public class FeatureControlFrame : Entity {
		internal FeatureControlFrame(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

		/// <summary>
		/// Reinterprets the stored handle as that pointer; GC.KeepAlive keeps this wrapper
		/// reachable until the read completes.
		/// </summary>
		internal unsafe OdDbFcf* GetImpObj2() { OdDbFcf* impObj = (OdDbFcf*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
	}
}
