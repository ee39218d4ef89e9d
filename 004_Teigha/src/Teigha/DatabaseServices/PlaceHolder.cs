using System;
using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

namespace Teigha.DatabaseServices {
	/// <summary>
	/// <para>This entity is a placeholder to reserve memory allocated for a node.</para>
	/// </summary>

  [Wrapper("AcDbPlaceHolder")]
  public sealed class PlaceHolder : DBObject {

		///////////////////////////////////////////////////////////////////////////

		// Constructors

		internal PlaceHolder(IntPtr unmanagedPointer, bool autoDelete) :
			base(unmanagedPointer, autoDelete) { }

	}
}
