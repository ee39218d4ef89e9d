/*
 * Mutable property bag describing one license returned by
 * IAuthorization.GetLicensesAvailableAsync. Every value, counts included, is a nullable string or
 * list.
 */
using System.Collections.Generic;

#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public class LicenseResponse
    {
        /// <summary>
        /// A parameterless constructor with public setters lets instances be filled by object
        /// initializers or a serializer.
        /// </summary>
        public LicenseResponse() { }

        public List<string>? DevicesInUse { get; set; }
        public List<string>? AllowedVersions { get; set; }
        public string? LicenseFeatureRequested { get; set; }
        public string? LicenseFeatureReturned { get; set; }
        public string? LicenseId { get; set; }
        public string? LicenseModel { get; set; }
        public string? LicenseName { get; set; }
        public string? LicenseType { get; set; }
        public string? OrganizationName { get; set; }
        public string? OrganizationId { get; set; }
        public string? OrganizationType { get; set; }
        public string? SeatCount { get; set; }
        public string? SeatsInUse { get; set; }
        public string? StatusResult { get; set; }
        public string? Source { get; set; }
        public string? StatusResponseText { get; set; }
        public string? UsageMode { get; set; }
    }
}
