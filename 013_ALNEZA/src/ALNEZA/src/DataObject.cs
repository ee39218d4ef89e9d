/*
 * Plain data holders that Newtonsoft.Json fills from the licensing API's JSON replies: short and
 * full license records, product and product-version display names, and the access token that login
 * returns. ApiLicenseShortInfo nests product and version objects, while ApiLicenseFullInfo refers
 * to them only by id. Apart from those two nested objects, every property is a string, so counts,
 * flags and timestamps arrive as text and callers must parse them themselves.
 */
using System;

namespace FENRAREN_ACTIVATOR.src
{
    public class DataObject
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// One element of the list that ApiGetUsersLicenses deserializes from the me/licenses reply;
    /// properties are matched to JSON keys by name, and any key the reply lacks leaves its property
    /// null.
    /// </summary>
    public class ApiLicenseShortInfo
    {
        public string Id { get; set; }
        public string CreatedAt { get; set; }
        public string UpdatedAt { get; set; }
        public string Key { get; set; }
        public string Revoked { get; set; }
        public string Suspended { get; set; }
        public string Type { get; set; }
        public string Validity { get; set; }
        public string TotalActivations { get; set; }
        public string TotalDeactivations { get; set; }
        public string AllowedActivations { get; set; }
        public string AllowedDeactivations { get; set; }
        public string AllowedFloatingClients { get; set; }
        public string LeaseDuration { get; set; }
        public string ExpiresAt { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Nested object read straight from the reply; it stays null when the reply omits it, so
        /// check it before reading DisplayName.
        /// </summary>
        public ApiProductShortInfo Product { get; set; }
        public ApiProductVersionShortInfo ProductVersion { get; set; }
    }

    public class ApiProductShortInfo
    {
        public string DisplayName { get; set; }
    }

    public class ApiProductVersionShortInfo
    {
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// Filled by ApiGetLicenseById. It holds ProductId and ProductVersionId instead of nested
    /// objects, and those ids can be passed to ApiGetProductById and ApiGetProductVersionById to
    /// fetch the details.
    /// </summary>
    public class ApiLicenseFullInfo
    {
        public string Id { get; set; }
        public string CreatedAt { get; set; }
        public string UpdatedAt { get; set; }
        public string Key { get; set; }
        public string Revoked { get; set; }
        public string Suspended { get; set; }

        public string TotalActivations { get; set; }
        public string TotalDeactivations { get; set; }
        public string Validity { get; set; }
        public string ExpirationStrategy { get; set; }
        public string FingerprintMatchingStrategy { get; set; }
        public string AllowedActivations { get; set; }
        public string AllowedDeactivations { get; set; }
        public string Type { get; set; }
        public string AllowedFloatingClients { get; set; }
        public string ServerSyncGracePeriod { get; set; }
        public string ServerSyncInterval { get; set; }
        public string AllowedClockOffset { get; set; }
        public string DisableClockValidation { get; set; }
        public string ExpiringSoonEventOffset { get; set; }
        public string LeaseDuration { get; set; }
        public string LeasingStrategy { get; set; }
        public string ExpiresAt { get; set; }
        public string AllowVmActivation { get; set; }
        public string AllowContainerActivation { get; set; }
        public string AllowClientLeaseDuration { get; set; }
        public string UserLocked { get; set; }
        public string RequireAuthentication { get; set; }
        public string DisableGeoLocation { get; set; }
        public string Notes { get; set; }
        public string ProductId { get; set; }
        public string ProductVersionId { get; set; }
        public string MaintenancePolicyId { get; set; }
        public string MaintenanceExpiresAt { get; set; }
        public string CurrentReleaseVersion { get; set; }
        public string MaxAllowedReleaseVersion { get; set; }
    }

    public class ApiTokenData
    {
        /// <summary>
        /// Starts empty, so a successful login reply without this key gives an empty string rather
        /// than null; only an explicit JSON null makes it null.
        /// </summary>
        public string AccessToken { get; set; } = string.Empty;
    }
}
