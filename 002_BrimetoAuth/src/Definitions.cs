/*
 * Declares the shared result and license enums and the three service contracts: IAuthentication
 * for obtaining, refreshing and dropping the user's token, IAuthorization for requesting, renewing
 * and releasing authorizations and querying licenses, and IProfile for profile data. Each enum's
 * first member is its zero value and therefore its default.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    /// <summary>
    /// SUCCESS is the zero value, so reordering these members would change what an unset
    /// AuthenticationResult means.
    /// </summary>
    public enum AuthenticationResult
    {
        SUCCESS,
        TIMEOUT,
        INVALID_CREDENTIAL,
        EXPIRED_CREDENTIAL,
        INVALID_TOKEN,
        EXPIRED_TOKEN,
        EXPIRED_SESSION,
        UNKNOWN_ERROR
    }

    /// <summary>
    /// AuthManagerProfile produces every member of this enum. Because SUCCESS is the zero value,
    /// default(ProfileResult) reads as success.
    /// </summary>
    public enum ProfileResult
    {
        SUCCESS,
        INVALID_ACCESS_TOKEN,
        CLOCK_SKEW_ERROR,
        UNKNOWN_ERROR
    }

    public enum LicenseModel
    {
        Named,
        Floating
    }

    /// <summary>
    /// Inactive is the zero value and hence the default of an unset UsageMode field.
    /// </summary>
    public enum UsageMode
    {
        Inactive,
        Active,
        ActiveConstrained
    }

    public enum ConsumptionMode
    {
        Online,
        Offline
    }

    public interface IAuthentication
    {
        event EventHandler? TokenChanged;
        AuthenticationToken? Token { get; }
        Task<AuthenticationResponse> RequestTokenAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// isForced follows the optional cancellation token, so a positional caller forcing a
        /// refresh must also supply a token; default is accepted.
        /// </summary>
        Task<AuthenticationResponse> RefreshTokenAsync(CancellationToken cancellationToken = default, bool isForced = false);
        Task<bool> LogoutAsync(CancellationToken cancellationToken = default);
        void ClearCache();
        AuthenticationResponse? CreateAuthenticationTokenFromBrimetoTokens(string brimetoIdentityToken, string accessToken);
    }

    public interface IAuthorization
    {
        Task<AuthorizationResponse> RequestAuthorizationAsync(AuthenticationToken authenticationToken, TimeSpan? duration, string action, string? licenseIdentifier = null, string? licenseSource = null, ConsumptionMode? consumptionMode = null, CancellationToken cancellationToken = default);
        Task<AuthorizationResponse> RenewAuthorizationAsync(AuthorizationToken authorizationToken, TimeSpan? duration, AuthenticationToken authenticationToken, ConsumptionMode? consumptionMode = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// actions is a params array after the optional token, so callers pass a token positionally
        /// before listing actions, or name the argument.
        /// </summary>
        Task<IReadOnlyList<AuthorizationAvailabilityResponse>> IsAuthorizationAvailableAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default, params string[] actions);
        Task<IReadOnlyList<LicenseResponse>> GetLicensesAvailableAsync(AuthenticationToken authenticationToken, IList<string> features, CancellationToken cancellationToken = default);
        Task<bool> ReleaseAuthorizationAsync(AuthenticationToken authenticationToken, AuthorizationToken authorizationToken, string action, CancellationToken cancellationToken = default);
        Task<bool> ReleaseAllLeasesAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default);
        TimeSpan GetCurrentClockSkew();
    }

    /// <summary>
    /// AuthManagerProfile implements this interface and reports failures of the remote call through
    /// the result objects rather than by throwing.
    /// </summary>
    public interface IProfile
    {
        Task<ProfileResponse> GetProfileAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default);
        Task<ProfileLinkResponse> GetProfileLinkAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default);
        Task<ProfileResponse> GetProfileTokenAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default);
    }
}
