using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

namespace Teigha.DatabaseServices {
	/// <summary>
	/// <para>This class is for storing information about a geospatial location and its corresponding
	/// coordinate system in the AutoCAD drawing file.  The object accepts input
	/// coordinates in the local CAD CS and also captures information about how local CAD coordinates
	/// translate to a true coordinate system.  A geolocation reports the ECEF of an assumed origin (0,0,0)
	/// and the ECEF of a point for describing the rotation about the Z axis.</para>
	/// <para id="remarks">The geolocation has properties which describe the coordinate system for its coordinates.
	/// This includes the schema for how coordinates are interpreted, the coordinate system used,
	/// and an horizontal unit type for interpreting scaling.</para>
	/// <para>The schema defines how localised coordinates are interpreted. This includes whether interpreted in 2D or 3D.
	/// Default is 3D.</para>
	/// <para>The coordinate system is defined as a string of well known text for how the localised coordinates are projected.
	/// The default is the indentity.  In the default identity the localised coordinates are interpreted as
	/// meters in ECEF.</para>
	/// </summary>
	[Wrapper("AcDbGeoData")]
	public class GeoLocationData : DBObject {
		/// <summary>
		/// Casts the managed wrapper's unmanaged pointer to the native geo data type. GC.KeepAlive
		/// keeps this wrapper from being collected, and possibly finalized, before the pointer is
		/// read, which could otherwise leave a freed native object behind the returned pointer.
		/// </summary>
		unsafe OdDbGeoData* GetImpObj2() { OdDbGeoData* impObj = (OdDbGeoData*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return impObj; }
		////////////////////////////////////////////////////////////////////////

		// Constructors

		internal GeoLocationData(IntPtr unmanagedPointer, bool autoDelete) :
			base(unmanagedPointer, autoDelete) { }
	}
}
