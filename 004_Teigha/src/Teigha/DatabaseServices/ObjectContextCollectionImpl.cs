/*
 * Sealed internal concrete versions of the context collection and its enumerator; each only passes
 * a native pointer and autoDelete flag to its base.
 */
using System;

using Wrapper = Teigha.Runtime.Wrapper;

namespace Teigha.DatabaseServices {
	internal sealed class ImpObjectContextCollection : ObjectContextCollection {
		internal ImpObjectContextCollection(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete) {
		}
	}

	internal sealed class ImpObjectContextCollectionEnumerator : ObjectContextCollectionEnumerator {
		internal ImpObjectContextCollectionEnumerator(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete) {
		}
	}
}
