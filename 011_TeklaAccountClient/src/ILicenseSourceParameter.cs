/*
 * Lets a type carry a license source string that can be set.
 */
namespace Tekla.Account.Client
{
    internal interface ILicenseSourceParameter
    {
        string LicenseSource { get; set; }
    }
}
