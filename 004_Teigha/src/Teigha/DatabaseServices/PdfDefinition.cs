/*
 * UnderlayDefinition subclass for a native PDF definition, built only from a native pointer and
 * autoDelete flag that are passed to the base unchanged.
 */
using System;

using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;

namespace Teigha.DatabaseServices {
	[Wrapper("AcDbPdfDefinition")]
	public class PdfDefinition : UnderlayDefinition {
		
		protected internal PdfDefinition(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete) {
		}
	}
}
