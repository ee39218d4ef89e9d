/*
 * Request that names one lease by feature, lease id, license id and license source, each exposed
 * through its own parameter interface.
 */
namespace Tekla.Account.Client
{
	public sealed class ReleaseLeaseRequest : TeklaAccountClientRequest, IFeatureParameter, ILeaseIdParameter, ILicenseIdParameter, ILicenseSourceParameter
	{
		public string Feature { get; set; }

		public string LeaseId { get; set; }

		public string LicenseId { get; set; }

		public string LicenseSource { get; set; }
	}
}
