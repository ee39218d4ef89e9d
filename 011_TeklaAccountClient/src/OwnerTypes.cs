/*
 * Lowercase string values that name a company or a user as owner.
 */
namespace Tekla.Account.Client
{
    public static class OwnerTypes
    {
        public const string Company = "company";
        public const string User = "user";
    }
}
