/*
 * Request that carries the feature names a license list is asked for.
 */
using System.Collections.Generic;

namespace Tekla.Account.Client
{
	public sealed class GetLicenseListRequest : TeklaAccountClientRequest
	{
		public IList<string> Features { get; set; } = new List<string>();
	}
}
