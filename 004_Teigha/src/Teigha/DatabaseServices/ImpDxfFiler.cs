/*
 * Internal concrete DxfFiler that only forwards its native pointer and autoDelete flag to the
 * base.
 */
using System;
using ErrorStatus = Teigha.Runtime.ErrorStatus;
using Wrapper = Teigha.Runtime.Wrapper;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {
	internal class ImpDxfFiler : DxfFiler {

		public ImpDxfFiler(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete) {
		}
	}
}
