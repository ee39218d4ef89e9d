/*
 * Base class for authorization tokens: it keeps the lease and license details passed to its
 * constructor and leaves text formatting to subclasses through the abstract ToString. IsValidFor
 * checks whether the token will still be unexpired after a given span. Dispose is an empty virtual
 * hook that subclasses may override.
 */
using System;

#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public abstract class AuthorizationToken : IDisposable
    {
        /// <summary>
        /// The constructor is protected, so only subclasses create tokens. Every value is assigned
        /// to a property with a private setter and is not changed afterwards.
        /// </summary>
        protected AuthorizationToken(DateTime? expires, DateTime? renewableUntil, string action, DateTime? entitlementExpiryDate, string? licenseItemIdentifier, string? organisationIdentifier, string? organisationName, DateTime? issuedAtTime, string? leaseIdentifier, string? licenseIdentifier, string? licenseSource, string? licenseType, LicenseModel licenseModel, ConsumptionMode? consumptionMode, UsageMode usageMode, int onlineDuration, int offlineDuration)
        {
            Expires = expires;
            RenewableUntil = renewableUntil;
            Action = action;
            EntitlementExpiryDate = entitlementExpiryDate;
            LicenseItemIdentifier = licenseItemIdentifier;
            OrganisationIdentifier = organisationIdentifier;
            OrganisationName = organisationName;
            IssuedAtTime = issuedAtTime;
            LeaseIdentifier = leaseIdentifier;
            LicenseIdentifier = licenseIdentifier;
            LicenseSource = licenseSource;
            LicenseType = licenseType;
            LicenseModel = licenseModel;
            this.ConsumptionMode = consumptionMode;
            this.UsageMode = usageMode;
            OfflineDuration = offlineDuration;
            OnlineDuration = onlineDuration;            
        }

        public DateTime? Expires { get; private set; }
        public DateTime? RenewableUntil { get; private set; }
        public string Action { get; private set; }
        public DateTime? EntitlementExpiryDate { get; private set; }
        public string? LicenseItemIdentifier { get; private set; }
        public string? OrganisationIdentifier { get; private set; }
        public string? OrganisationName { get; private set; }
        public DateTime? IssuedAtTime { get; private set; }
        public string? LeaseIdentifier { get; private set; }
        public string? LicenseIdentifier { get; private set; }
        public string? LicenseSource { get; private set; }
        public string? LicenseType { get; private set; }
        public LicenseModel LicenseModel { get; private set; }
        public ConsumptionMode? ConsumptionMode { get; private set; }
        public UsageMode? UsageMode { get; private set; }
        public int OnlineDuration { get; private set; }
        public int OfflineDuration { get; private set; }
        public abstract override string ToString();

        public virtual bool IsValidFor(TimeSpan duration)
        {
            if (Expires.HasValue)
            {
                // The check is strict and measured against UtcNow, so Expires is read as UTC,
                // because DateTime comparison ignores Kind. Example: Expires is 12:00 and now is
                // 11:50; a 5-minute duration gives 11:55 < 12:00, valid, while 10 minutes gives
                // 12:00, which is not less, so invalid.
                return (DateTime.UtcNow + duration) < Expires.Value;
            }

            // A token with no expiry counts as valid for any duration.
            return true;
        }
        public virtual void Dispose() {}
    }
}
