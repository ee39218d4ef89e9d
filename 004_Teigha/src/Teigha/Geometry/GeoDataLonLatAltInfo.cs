using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;
using Teigha.Geometry;



namespace Teigha.Geometry {
	/// <summary>
	/// Plain value holder with no range checks: any double is stored as given. The constructor
	/// order is longitude, latitude, altitude, which differs from the field order; callers passing
	/// latitude first get swapped values.
	/// </summary>
	public struct GeoDataLonLatAltInfo {
		internal double alt;
		internal double lat;
		internal double lon;
		public GeoDataLonLatAltInfo(
				double dbLong,
				double dbLat,
				double dbAlt) {
			lon = dbLong;
			lat = dbLat;
			alt = dbAlt;
		}
		/// <summary>
		/// <para>Returns the  altitude (in meters) at which the geospatial origin is located.</para>
		/// </summary>
		public double Altitude {
			get {
				return alt;
			}
			set {
				alt = value;
			}
		}
		/// <summary>
		/// <para>Returns the latitude at which the geospatial origin is located.</para>
		/// </summary>
		public double Latitude {
			get {
				return lat;
			}
			set {
				lat = value;
			}
		}
		/// <summary>
		/// <para>Returns the longitude at which the geospatial origin is located.</para>
		/// </summary>
		public double Longitude {
			get {
				return lon;
			}
			set {
				lon = value;
			}
		}

	}

}
