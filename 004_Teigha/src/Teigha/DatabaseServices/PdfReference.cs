/*
 * UnderlayReference subclass over a native PDF reference; its protected internal constructor hands
 * the native pointer and autoDelete flag straight to the base.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;

namespace Teigha.DatabaseServices {
	[Wrapper("AcDbPdfReference")]
	public class PdfReference : UnderlayReference {
		
		protected internal PdfReference(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete) {
		}

	}
}
