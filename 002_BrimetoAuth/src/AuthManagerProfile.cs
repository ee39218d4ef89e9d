/*
 * Fetches the signed-in user's profile through the account client held by AuthManager and wraps
 * the outcome in IProfile result objects. Each public method checks the authentication token and
 * calls the client with its BrimetoAccessToken. On success, GetProfileProperties flattens the
 * profile JWT's nested "result" claim into a string dictionary. Exceptions from the client call
 * are caught, logged and mapped to a ProfileResult by GetProfileResultFromResponseText instead of
 * propagating. GetProfileTokenAsync differs from GetProfileAsync only in also returning the raw
 * token, its expiry and the profile id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;

#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    internal sealed class AuthManagerProfile : IProfile
    {
        private readonly AuthManager authManager;
        private const string UnableToConnectToServer = "Unable to connect to server";
        /// <summary>
        /// Text for a successful call; both GenerateResponseForProfileRequest and
        /// GetProfileResultFromResponseText test against it, so changing it changes how every
        /// result is classified.
        /// </summary>
        private const string ProfileSuccess = "success";

        public AuthManagerProfile(AuthManager authManagerBase)
        {
            authManager = authManagerBase;
        }

        public async Task<ProfileResponse> GetProfileAsync(AuthenticationToken authenticationToken,
            CancellationToken cancellationToken = default)
        {
            // This runs outside the try block, so anything it throws is not turned into a
            // ProfileResult.
            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);
            // Overwritten only in the catch blocks. Together with the still-empty fields, this
            // text is what GenerateResponseForProfileRequest uses to choose the result.
            string resultMessage = ProfileSuccess;
            Dictionary<string, string> fields = [];
            string errorCode = string.Empty;

            try
            {
                var profileToken = await authManager.AccountClient.GetProfileAsync(
                    authenticationToken.BrimetoAccessToken).ConfigureAwait(false);

                // Passing false leaves out ProfileToken, ExpirationTime and ProfileId. If parsing
                // throws, fields stays empty and the general catch records the message.
                fields = GetProfileProperties(profileToken, false);
            }
            catch (Tekla.Account.Client.TeklaAccountClientException ex)
            {
                resultMessage = ex.Message;
                // The inner exception's message is preferred over the wrapper's. A noCachedToken
                // code with an HttpRequestException inside is reported as the fixed
                // UnableToConnectToServer text.
                if (ex.InnerException != null)
                {
                    resultMessage = ex.InnerException.Message;
                    if (ex.ErrorCode == "noCachedToken" && ex.InnerException is HttpRequestException)
                    {
                        resultMessage = UnableToConnectToServer;
                    }
                }
                // The code is passed on to the result mapping, where AccessDenied and
                // ClockSkewTooGreat get their own ProfileResult values.
                errorCode = ex.ErrorCode;
                Trace.TraceError("An error occurred while getting profile: " + ex.ErrorCode + " - " + resultMessage);
            }
            catch (Exception ex)
            {
                // Other failures carry no error code, so they map to UNKNOWN_ERROR.
                resultMessage = ex.Message;
                Trace.TraceError("An error occurred while getting profile: " + resultMessage);
            }

            return GenerateResponseForProfileRequest(fields, resultMessage, errorCode);
        }

        public async Task<ProfileLinkResponse> GetProfileLinkAsync(AuthenticationToken authenticationToken, CancellationToken cancellationToken = default)
        {
            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);
            // The URI stays null on both failure paths, so error responses carry a null
            // ProfileUri.
            Uri? uri = null;

            try
            {
                uri = await authManager.AccountClient.GetProfileLinkAsync(
                    authenticationToken.BrimetoAccessToken, cancellationToken).ConfigureAwait(false);
            }
            catch (Tekla.Account.Client.TeklaAccountClientException ex)
            {
                string resultMessage = ex.Message;
                string errorCode = ex.ErrorCode;
                Trace.TraceError("An error occurred while getting profile: " + errorCode + " - " + resultMessage);
                // The outer message is used as is here, without the inner-exception substitution
                // done in GetProfileAsync.
                return new ProfileLinkResponse(GetProfileResultFromResponseText(resultMessage, errorCode), uri, resultMessage);
            }
            catch (Exception ex)
            {
                var resultMessage = ex.Message;
                Trace.TraceError("An error occurred while getting profile link: " + resultMessage);
                return new ProfileLinkResponse(GetProfileResultFromResponseText(resultMessage), uri, resultMessage);
            }

            return new ProfileLinkResponse(ProfileResult.SUCCESS, uri, ProfileSuccess);
        }

        public async Task<ProfileResponse> GetProfileTokenAsync(AuthenticationToken authenticationToken,
            CancellationToken cancellationToken = default)
        {
            AuthManagerAuthentication.EnsureAuthenticationToken(authenticationToken);
            string resultMessage = ProfileSuccess;
            Dictionary<string, string> fields = [];
            string errorCode = string.Empty;

            try
            {
                var profileToken = await authManager.AccountClient.GetProfileAsync(
                    authenticationToken.BrimetoAccessToken).ConfigureAwait(false);

                // Passing true also adds the encoded token, its exp claim and the profile id.
                fields = GetProfileProperties(profileToken, true);
            }
            catch (Tekla.Account.Client.TeklaAccountClientException ex)
            {
                resultMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    resultMessage = ex.InnerException.Message;
                    if (ex.ErrorCode == "noCachedToken" && ex.InnerException is HttpRequestException)
                    {
                        resultMessage = UnableToConnectToServer;
                    }
                }
                errorCode = ex.ErrorCode;
                Trace.TraceError("An error occurred while getting profile: " + ex.ErrorCode + " - " + resultMessage);
            }
            catch (Exception ex)
            {
                resultMessage = ex.Message;
                Trace.TraceError("An error occurred while getting profile token: " + resultMessage);
            }
            return GenerateResponseForProfileRequest(fields, resultMessage, errorCode);
        }

        /// <summary>
        /// The "result" claim must occur exactly once, or Single throws. It must hold JSON shaped
        /// like {"identity": {...}, "profile": {...}}, or the indexers throw KeyNotFoundException.
        /// Callers catch these exceptions and keep an empty field set.
        /// </summary>
        private static Dictionary<string, string> GetProfileProperties(Microsoft.IdentityModel.JsonWebTokens.JsonWebToken profileToken, bool includeTokenAndProfileId)
        {
            Dictionary<string, string> fields = [];
            if (includeTokenAndProfileId)
            {
                fields["ProfileToken"] = profileToken.EncodedToken;
                profileToken.TryGetClaim("exp", out var expirationClaim);
                // Stored as the claim's raw string, not converted to a DateTime; a JWT exp is
                // seconds since the Unix epoch.
                fields["ExpirationTime"] = expirationClaim.Value;
            }
 
            var informationPayload = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, JsonElement>>>
                (profileToken.Claims.Single(c => c.Type == "result").Value);
            // A JSON null literal deserializes to null. In that case only the token entries, when
            // requested, are returned.
            if (informationPayload != null)
            {
                var identity = informationPayload["identity"];
                var profile = informationPayload["profile"];

                if (includeTokenAndProfileId)
                {
                    fields["ProfileId"] = AuthManager.GetValue(profile, "Profile_id");
                }
                // The names are joined with one space; for example, given_name "Ann" and
                // family_name "Lee" give "Ann Lee".
                fields["DisplayName"] = AuthManager.GetValue(identity, "given_name") + " " + AuthManager.GetValue(identity, "family_name");
                fields["EmailAddress"] = AuthManager.GetValue(identity, "email");
                fields["FirstName"] = AuthManager.GetValue(identity, "given_name");
                fields["LastName"] = AuthManager.GetValue(identity, "family_name");
                fields["UserId"] = AuthManager.GetValue(identity, "sub");
                // These entries are optional: a null or empty value leaves the key out entirely
                // rather than storing an empty string.
                GetProfileFieldIfExists(fields, "Organization", profile, "Organization_name");
                GetProfileFieldIfExists(fields, "OrganizationId", profile, "Organization_id");
                GetProfileFieldIfExists(fields, "ResellerId", profile, "Organization_resellerId");
                GetProfileFieldIfExists(fields, "ResellerEmailAddress", profile, "Organization_resellerEmail");
                GetProfileFieldIfExists(fields, "ProfileType", profile, "Profile_type");
            }

            return fields;
        }

        private static void GetProfileFieldIfExists(Dictionary<string, string> fields, string fieldsKey, Dictionary<string, JsonElement> profile, string profileKey)
        {
            string value = AuthManager.GetValue(profile, profileKey);
            if (!string.IsNullOrEmpty(value))
            {
                fields[fieldsKey] = value;
            }
        }

        /// <summary>
        /// The result is SUCCESS only when at least one field was read and the text contains
        /// "success". For example, a failed call with text "Forbidden" and code "AccessDenied" has
        /// empty fields and gives INVALID_ACCESS_TOKEN. A null payload also leaves fields empty,
        /// but its text is exactly "success", so it still gives SUCCESS.
        /// </summary>
        private static ProfileResponse GenerateResponseForProfileRequest(Dictionary<string, string> fields, string profileResponseText, string? errorcode = null)
        {
            var result = ProfileResult.SUCCESS;
            if (fields == null || fields.Count == 0 || (!profileResponseText.Contains(ProfileSuccess)))
            {
                result = GetProfileResultFromResponseText(profileResponseText, errorcode);
            }
            return new ProfileResponse(result, fields, profileResponseText);
        }

        private static ProfileResult GetProfileResultFromResponseText(string profileResponseText, string? errorcode = null)
        {
            // Checked before the error code, so a message equal to "success" overrides any code.
            if (string.Equals(profileResponseText, ProfileSuccess, StringComparison.Ordinal))
            {
                return ProfileResult.SUCCESS;
            }
            // Only these two codes are recognised; any other code, or none, falls through to
            // UNKNOWN_ERROR.
            if (!string.IsNullOrEmpty(errorcode))
            {
                if (errorcode == "AccessDenied")
                {
                    return ProfileResult.INVALID_ACCESS_TOKEN;
                }
                if (errorcode == "ClockSkewTooGreat")
                {
                    return ProfileResult.CLOCK_SKEW_ERROR;
                }
            }
            return ProfileResult.UNKNOWN_ERROR;
        }
    }
}
