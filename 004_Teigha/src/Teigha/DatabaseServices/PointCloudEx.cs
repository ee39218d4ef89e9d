/*
 * Entity subclass over a native object, built from a native pointer and autoDelete flag that are
 * passed unchanged to the base.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;
using Teigha.Geometry;
using Teigha.Colors;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;

namespace Teigha.DatabaseServices {
	public class PointCloudEx : Entity {
		/// <summary>
		/// Casts the stored handle to the native type; GC.KeepAlive keeps this wrapper reachable
		/// until the pointer has been read.
		/// </summary>
		internal unsafe OdDbPointCloudEx* GetImpObj2() { OdDbPointCloudEx* impObj = (OdDbPointCloudEx*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
		////////////////////////////////////////////////////////////////////////

		// Constructors

		internal PointCloudEx(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {
		}
	}

}
