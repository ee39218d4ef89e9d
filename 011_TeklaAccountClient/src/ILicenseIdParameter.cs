/*
 * Lets a type carry a license identifier string that can be set.
 */
namespace Tekla.Account.Client
{
    internal interface ILicenseIdParameter
    {
        string LicenseId { get; set; }
    }
}
