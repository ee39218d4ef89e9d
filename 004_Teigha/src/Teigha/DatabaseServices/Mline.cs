/*
 * Entity subclass over a native object; the constructor is protected internal, so subclasses can
 * build on it, and code in this assembly reads the native object through GetImpObj2.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;
using Teigha.Colors;
using Teigha.Geometry;

namespace Teigha.DatabaseServices {
	[Wrapper("AcDbMline")]
	public class Mline : Entity {

		protected internal Mline(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete) {
			
		}

		internal unsafe OdDbMline* GetImpObj2() { OdDbMline* impObj = (OdDbMline*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
	}
}
