/*
 * Lets a type carry a lease identifier string that can be set.
 */
namespace Tekla.Account.Client
{
    internal interface ILeaseIdParameter
    {
        string LeaseId { get; set; }
    }
}
