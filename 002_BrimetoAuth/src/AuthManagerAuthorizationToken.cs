using System;
using System.Diagnostics;

namespace Brimeto.Auth
{
    /// <summary>
    /// This class acts as a wrapper around a license token, provides some methods to check the contents of said license token and perform some tasks.
    /// </summary>
    internal sealed class AuthManagerAuthorizationToken : AuthorizationToken
    {
        /// <summary>
        /// Holds the raw token
        /// </summary>
        private readonly string encodedRawToken;

        /// <summary>
        /// Constructs an instance of AuthManagerAuthorizationToken.
        /// </summary>
        /// <param name="expires">Optional: Indicates when the token expires.</param>
        /// <param name="renewableUntil">Optional: Indicates until when the token can be renewed.</param>
        /// <param name="entitlementExpiryDate">Optional: The date when the subscription entitlement for this license item expires.</param>
        /// <param name="licenseItemIdentifier">Optional: A unique identifier for the license item, which identifies a particular license.</param>
        /// <param name="organisationIdentifier">Optional: A unique identifier for the organization owning the license.</param>
        /// <param name="organisationName">Optional: The name of the organization.</param>
        /// <param name="leaseIdentifier">Optional: A unique identifier for the license item, which identifies an authorization / lease.</param>
        /// <param name="issuedAtTime">Optional: Indicates when the token was issued.</param>
        /// <param name="license">Indicates the license item identifier (license_item_id) that is to be used.</param>
        /// <param name="licenseIdentifier">The identifier of the license the lease will be bound to.</param>
        /// <param name="licenseSource">The source of the license.</param>
        /// <param name="licenseType">The type of license.</param>
        /// <param name="licenseModel">The type of license: named or floating.</param>
        /// <param name="consumptionMode">The consumption mode of the license.</param>
        /// <param name="usageMode">The usage mode of the license.</param>
        /// <param name="onlineDuration">The online duration of the token.</param>
        /// <param name="offlineDuration">The offline duration of the token.</param>
        /// <param name="encodedRawToken">Optional: The raw token.</param>
        public AuthManagerAuthorizationToken(DateTime? expires, DateTime? renewableUntil, DateTime? entitlementExpiryDate, string licenseItemIdentifier,
            string organisationIdentifier, string organisationName, string leaseIdentifier, DateTime? issuedAtTime, string license, string licenseIdentifier,
            string licenseSource, string licenseType, LicenseModel licenseModel, ConsumptionMode? consumptionMode, UsageMode usageMode,
            int onlineDuration, int offlineDuration, string encodedRawToken = null) : base(expires, renewableUntil, license, entitlementExpiryDate, licenseItemIdentifier,
            organisationIdentifier, organisationName, issuedAtTime, leaseIdentifier, licenseIdentifier, licenseSource, licenseType, licenseModel, consumptionMode, usageMode,
            onlineDuration, offlineDuration)
        {
            // A null token is stored as an empty string, so ToString never returns null.
            this.encodedRawToken = encodedRawToken ?? string.Empty;
        }

        /// <summary>
        /// Dispose never throws: errors from the base class are traced and swallowed.
        /// </summary>
        public override void Dispose()
        {
            try
            {
                base.Dispose();
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        /// <summary>
        /// Returns the encoded token exactly as received, or an empty string when none was
        /// supplied.
        /// </summary>
        public override string ToString()
        {
            // If we have a real token, return it as is.
            if (!string.IsNullOrEmpty(encodedRawToken))
            {
                return encodedRawToken;
            }

            return string.Empty;
        }
    }
}
