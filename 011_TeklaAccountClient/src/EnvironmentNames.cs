/*
 * Short string identifiers for the development, staging and production environments.
 */
namespace Tekla.Account.Client
{
    public static class EnvironmentNames
    {
        public const string Development = "dev";
        public const string Staging = "stg";
        public const string Production = "prod";
    }
}
