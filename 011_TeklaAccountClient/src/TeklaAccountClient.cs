/*
 * Combines an API client and a token cache into a licensing client that fetches profile and
 * feature-lease tokens from the service and falls back to cached data when the network fails. Each
 * token call first resolves the public key and signature through UpdatePublicKeyAsync. It then
 * goes through GetTokenFromServiceOrCacheAsync, which looks up the cache by operation name
 * ("profile" or "license_" plus the feature), calls the service only when the entry is missing,
 * expired or in the wrong consumption mode, and writes the result back. Errors judged by
 * IsConnectivityException are absorbed in most paths and become cached data, false or null; the
 * others surface as TeklaAccountClientException, mostly with the "InternalError" code. The
 * positional overloads validate their arguments, build a request object and delegate to it.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Security.Permissions;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Tekla.Account.Client.Models;
using Tekla.Account.DeviceIdentity;

namespace Tekla.Account.Client
{
  /// <summary>
  /// Tekla Account client
  /// </summary>
  public sealed class TeklaAccountClient : ITeklaAccountClient, IDisposable, ITeklaAccountClient2
  {
    /// <summary>
    /// Service transport. It is built from the environment name and options unless the internal
    /// constructor injects one, and Dispose releases it.
    /// </summary>
    private readonly IApiClient apiClient;
    /// <summary>
    /// Stores tokens keyed by operation name, the cached public key and signature, and the clock
    /// skew. It is bound to the environment, the hardware id and the cache file path.
    /// </summary>
    private readonly IJwtCache jwtCache;

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClient"/> class.
    /// </summary>
    /// <param name="environmentName">Environment name.</param>
    /// <param name="cacheFilePath">The cache file path.</param>
    /// <exception cref="ArgumentNullException">If any parameter is null or empty.</exception>
    public TeklaAccountClient(string environmentName, string cacheFilePath)
        : this(environmentName, cacheFilePath, TeklaAccountClientOptions.Default)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClient"/> class.
    /// </summary>
    /// <param name="environmentName">Environment name.</param>
    /// <param name="cacheFilePath">The cache file path.</param>
    /// <param name="options">The options.</param>
    /// <exception cref="ArgumentNullException">If provided arguments are null or empty.</exception>
    public TeklaAccountClient(string environmentName, string cacheFilePath, TeklaAccountClientOptions options)
        : this(environmentName, cacheFilePath, options, null, null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClient"/> class.
    /// </summary>
    /// <param name="environmentName">Environment name.</param>
    /// <param name="cacheFilePath">The cache file path.</param>
    /// <param name="options">The options.</param>
    /// <param name="apiClient">The api client.</param>
    /// <param name="jwtCache">The jwt cache.</param>
    /// <exception cref="ArgumentNullException">If provided arguments are null or empty.</exception>
    /// <exception cref="TeklaAccountClientException">If any internal error occurred.</exception>
    internal TeklaAccountClient(string environmentName, string cacheFilePath, TeklaAccountClientOptions options, IApiClient apiClient, IJwtCache jwtCache)
    {
      // The checks run in this order: environment, cache path, options. Each throws
      // ArgumentNullException before any collaborator is created.
      if (string.IsNullOrEmpty(environmentName))
      {
        throw new ArgumentNullException(nameof(environmentName), "The provided environment name is null or empty");
      }

      if (string.IsNullOrEmpty(cacheFilePath))
      {
        throw new ArgumentNullException(nameof(cacheFilePath), "The provided cache file path is null or empty");
      }

      if (options == null)
      {
        throw new ArgumentNullException(nameof(options), "The provided options are null");
      }

      // A null apiClient argument means a real ApiClient is built from the same environment and
      // options.
      this.apiClient = apiClient ?? new ApiClient(environmentName, options);

      // Only cache construction is wrapped, so a failing cache file surfaces as "CacheInitError"
      // with the original exception as its inner exception.
      try
      {
        // A non-null HardwareIdOverride is used in place of the device's hardware identifier when
        // the cache is created.
        this.jwtCache = jwtCache ?? new JwtCache(environmentName, options.HardwareIdOverride ?? ClientDevice.GetHardwareIdentifier(), cacheFilePath);
      }
      catch (Exception exception)
      {
        throw new TeklaAccountClientException("CacheInitError", "A cache initialization error has occurred, see the inner exception.", exception);
      }
    }

    /// <inheritdoc />
    public string PublicKey { get; internal set; }

    /// <inheritdoc />
    public string Signature { get; internal set; }

    /// <inheritdoc />
    public TimeSpan CurrentClockSkew => this.jwtCache.CurrentClockSkew;

    /// <inheritdoc />
    public async Task<JsonWebToken> GetProfileAsync(GetProfileRequest request)
    {
      // A null request throws here, and validation runs before any network or cache work.
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      // The request path reports a missing token as ArgumentException naming "request", whereas
      // the positional overload throws ArgumentNullException.
      RequireAccessToken(request);

      try
      {
        // Resolves the key and pushes it into the cache before any token is read or written. If
        // neither the service nor the cache can supply it, this throws "NoCachedPublicKey" and no
        // token is requested.
        await UpdatePublicKeyAsync(request.CancellationToken).ConfigureAwait(false);

        // Profile tokens never force a refresh, because the predicate is always false. The service
        // is called only when no profile token is cached or the cached one has expired, and the
        // request lambda ignores both of its arguments.
        return await GetTokenFromServiceOrCacheAsync(
            "profile",
            jwt => false,
            (expired, cachedToken) => apiClient.GetProfileAsync(request.AccessToken, request.CancellationToken)).ConfigureAwait(false);
      }
      catch (TeklaAccountClientException)
      {
        // Rethrows unchanged so that codes such as "noCachedToken" and "NoCachedPublicKey" reach
        // the caller intact.
        throw;
      }
      catch (Exception exception)
      {
        // Anything else, such as a non-connectivity error rethrown by the token helper, is wrapped
        // with the "InternalError" code.
        throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
      }
    }

    /// <inheritdoc />
    public Task<JsonWebToken> GetProfileAsync(string accessToken, CancellationToken cancellationToken = default)
    {
      // Positional overloads validate their own parameters so that the exception names the
      // argument rather than the request.
      if (string.IsNullOrEmpty(accessToken))
      {
        throw new ArgumentNullException(nameof(accessToken), "The provided access token is null or empty");
      }

      // Only the access token and cancellation token are carried over into the request object.
      return GetProfileAsync(
          new GetProfileRequest
          {
            AccessToken = accessToken,
            CancellationToken = cancellationToken
          });
    }

    /// <inheritdoc />
    public async Task<Uri> GetProfileLinkAsync(GetProfileLinkRequest request)
    {
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      RequireAccessToken(request);

      // Stays null when a connectivity error is absorbed below. Profile links have no cache, so
      // offline calls always return null.
      Uri result = null;

      try
      {
        var content = await apiClient.GetProfileLinkAsync(request.AccessToken, request.CancellationToken).ConfigureAwait(false);

        // A null or malformed string makes the Uri constructor throw. That exception is not a
        // connectivity type, so the catch below wraps it as "InternalError".
        result = new Uri(content);
      }
      catch (TeklaAccountClientException)
      {
        throw;
      }
      catch (Exception exception)
      {
        // Connectivity failures are swallowed and the method returns null instead of throwing.
        if (!IsConnectivityException(exception))
        {
          throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
        }
      }

      // Null means the link could not be fetched because of a connectivity error.
      return result;
    }

    /// <inheritdoc />
    public Task<Uri> GetProfileLinkAsync(string accessToken, CancellationToken cancellationToken = default)
    {
      if (string.IsNullOrEmpty(accessToken))
      {
        throw new ArgumentNullException(nameof(accessToken), "The provided access token is null or empty");
      }

      return GetProfileLinkAsync(
          new GetProfileLinkRequest
          {
            AccessToken = accessToken,
            CancellationToken = cancellationToken
          });
    }

    /// <inheritdoc />
    public async Task<IDictionary<string, string>> CheckFeaturesAsync(CheckFeaturesRequest request)
    {
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      RequireAccessToken(request);

      // A null feature list on the request is reported as ArgumentException for "request", not as
      // ArgumentNullException.
      if (request.Features == null)
      {
        throw new ArgumentException("The provided feature list is null", nameof(request));
      }

      // An empty list is rejected before any call, so neither the service nor the cache fallback
      // ever sees zero features.
      if (request.Features.Count == 0)
      {
        throw new ArgumentException("The provided feature list is empty", nameof(request));
      }

      try
      {
        // On connectivity failure the helper answers from the cached lease operations instead of
        // the service.
        return await GetFeaturesFromServiceOrCacheAsync(request.AccessToken, request.Features, request.CancellationToken).ConfigureAwait(false);
      }
      catch (TeklaAccountClientException)
      {
        throw;
      }
      catch (Exception exception)
      {
        throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
      }
    }

    /// <inheritdoc />
    public Task<IDictionary<string, string>> CheckFeaturesAsync(string accessToken, IList<string> features, CancellationToken cancellationToken = default)
    {
      // Mirrors the request checks but names the individual arguments.
      if (string.IsNullOrEmpty(accessToken))
      {
        throw new ArgumentNullException(nameof(accessToken), "The provided access token is null or empty");
      }

      if (features == null)
      {
        throw new ArgumentNullException(nameof(features), "The provided feature list is null");
      }

      if (features.Count == 0)
      {
        throw new ArgumentException("The provided feature list is empty", nameof(features));
      }

      return CheckFeaturesAsync(
          new CheckFeaturesRequest
          {
            AccessToken = accessToken,
            Features = features,
            CancellationToken = cancellationToken
          });
    }

    /// <inheritdoc />
    public async Task<JsonWebToken> ConsumeFeatureAsync(ConsumeFeatureRequest request)
    {
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      // The access token is checked before the feature, so a request missing both reports the
      // token.
      RequireAccessToken(request);
      RequireFeature(request);

      try
      {
        // Consumption needs the public key just as the profile path does, so the key is resolved
        // before the cache is touched.
        await UpdatePublicKeyAsync(request.CancellationToken).ConfigureAwait(false);

        // The cache key is "license_" plus the feature, so there is one cached lease per feature
        // name, and extend and release use the same key. A refresh is forced when the requested
        // consumption mode differs from the "lcm" value in the cached token.
        return await GetTokenFromServiceOrCacheAsync(
            $"license_{request.Feature}",
            jwt => IsConsumptionModeChanged(request.ConsumptionMode, jwt),
            async (expired, cachedToken) =>
          {
            // A cached token that is still valid but being replaced, for example because the mode
            // changed, has its lease released first. That release also deletes the cache entry
            // when it succeeds. Expired or missing tokens are not released.
            if (!expired && cachedToken != null)
            {
              await ReleaseCachedLeaseAsync(request.AccessToken, cachedToken).ConfigureAwait(false);
            }

            // Duration, consumption mode, licence id and source are passed through as they are.
            // Null values are handed to the API client unchanged.
            return await apiClient.ConsumeFeatureAsync(request.AccessToken, request.Feature, request.Duration, request.ConsumptionMode, request.LicenseId, request.LicenseSource, request.CancellationToken);
          }).ConfigureAwait(false);
      }
      catch (TeklaAccountClientException)
      {
        throw;
      }
      catch (Exception exception)
      {
        throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
      }
    }

    /// <inheritdoc />
    public Task<JsonWebToken> ConsumeFeatureAsync(string accessToken, string feature, TimeSpan? duration = null, CancellationToken cancellationToken = default)
    {
      if (string.IsNullOrEmpty(accessToken))
      {
        throw new ArgumentNullException(nameof(accessToken), "The provided access token is null or empty");
      }

      if (string.IsNullOrEmpty(feature))
      {
        throw new ArgumentNullException(nameof(feature), "The provided feature is null or empty");
      }

      // This overload leaves ConsumptionMode, LicenseId and LicenseSource unset, so the mode check
      // treats the request as "online".
      return ConsumeFeatureAsync(
          new ConsumeFeatureRequest
          {
            AccessToken = accessToken,
            Feature = feature,
            Duration = duration,
            CancellationToken = cancellationToken
          });
    }

    /// <inheritdoc />
    public async Task<JsonWebToken> ExtendLeaseAsync(ExtendLeaseRequest request)
    {
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      // The checks run in the order token, lease id, feature; the first missing value is the one
      // reported.
      RequireAccessToken(request);
      RequireLeaseId(request);
      RequireFeature(request);

      try
      {
        await UpdatePublicKeyAsync(request.CancellationToken).ConfigureAwait(false);

        // Extending shares the consume cache key. The service is contacted only when the cached
        // lease is missing, expired or in another mode. Otherwise the cached token for "license_X"
        // is returned as it is and no extension request is sent.
        return await GetTokenFromServiceOrCacheAsync(
            $"license_{request.Feature}",
            jwt => IsConsumptionModeChanged(request.ConsumptionMode, jwt),
            (expired, cachedToken) => apiClient.ExtendLeaseAsync(request.AccessToken, request.LeaseId, request.Feature, request.Duration, request.ConsumptionMode, request.LicenseId, request.LicenseSource, request.CancellationToken)).ConfigureAwait(false);
      }
      catch (TeklaAccountClientException)
      {
        throw;
      }
      catch (Exception exception)
      {
        throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
      }
    }

    /// <inheritdoc />
    public Task<JsonWebToken> ExtendLeaseAsync(string accessToken, string leaseId, string feature, TimeSpan? duration = null, CancellationToken cancellationToken = default)
    {
      if (string.IsNullOrEmpty(accessToken))
      {
        throw new ArgumentNullException(nameof(accessToken), "The provided access token is null or empty");
      }

      if (string.IsNullOrEmpty(leaseId))
      {
        throw new ArgumentNullException(nameof(leaseId), "The provided lease identifier is null or empty");
      }

      if (string.IsNullOrEmpty(feature))
      {
        throw new ArgumentNullException(nameof(feature), "The provided feature is null or empty");
      }

      return ExtendLeaseAsync(
          new ExtendLeaseRequest
          {
            AccessToken = accessToken,
            LeaseId = leaseId,
            Feature = feature,
            Duration = duration,
            CancellationToken = cancellationToken
          });
    }

    /// <inheritdoc />
    public async Task<bool> ReleaseLeaseAsync(ReleaseLeaseRequest request)
    {
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      RequireAccessToken(request);
      RequireLeaseId(request);
      RequireFeature(request);

      bool result = false;

      try
      {
        // The feature is not sent to the service. It serves only to locate the cache entry removed
        // below.
        result = await apiClient.ReleaseLeaseAsync(request.AccessToken, request.LeaseId, request.LicenseId, request.LicenseSource, request.CancellationToken).ConfigureAwait(false);

        // The cached lease is dropped only on a confirmed release. A false result leaves the entry
        // in place.
        if (result)
        {
          jwtCache.DeleteCachedToken($"license_{request.Feature}");
        }
      }
      catch (TeklaAccountClientException)
      {
        throw;
      }
      catch (Exception exception)
      {
        // A connectivity failure makes the method return false instead of throwing.
        if (!IsConnectivityException(exception))
        {
          throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
        }
      }

      // False means the service refused the release or could not be reached.
      return result;
    }

    /// <inheritdoc />
    public Task<bool> ReleaseLeaseAsync(string accessToken, string leaseId, string feature, CancellationToken cancellationToken = default)
    {
      if (string.IsNullOrEmpty(accessToken))
      {
        throw new ArgumentNullException(nameof(accessToken), "The provided access token is null or empty");
      }

      if (string.IsNullOrEmpty(leaseId))
      {
        throw new ArgumentNullException(nameof(leaseId), "The provided lease identifier is null or empty");
      }

      if (string.IsNullOrEmpty(feature))
      {
        throw new ArgumentNullException(nameof(feature), "The provided feature is null or empty");
      }

      return ReleaseLeaseAsync(
          new ReleaseLeaseRequest
          {
            AccessToken = accessToken,
            LeaseId = leaseId,
            Feature = feature,
            CancellationToken = cancellationToken
          });
    }

    /// <inheritdoc />
    public async Task<bool> ReleaseAllLeasesAsync(ReleaseAllLeasesRequest request)
    {
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      RequireAccessToken(request);

      // Starts as true so that an empty cache counts as success. Each failed release turns it
      // false through the &= below.
      var result = true;

      try
      {
        // Asks the cache for the operation names it holds under "license". These are the
        // "license_" keys written by consume and extend.
        var licenseOperations = jwtCache.GetCachedOperations("license");

        foreach (var licenseOperation in licenseOperations)
        {
          // The expiry flag is discarded, so expired cached leases are released as well.
          var (_, cachedToken) = jwtCache.GetCachedToken(licenseOperation);

          if (cachedToken != null)
          {
            // Each release goes through ReleaseLeaseAsync. Connectivity failures there return
            // false rather than throwing, so the loop carries on to the remaining leases.
            result &= await ReleaseCachedLeaseAsync(request.AccessToken, cachedToken);
          }
        }
      }
      catch (TeklaAccountClientException)
      {
        throw;
      }
      catch (Exception exception)
      {
        // A connectivity error that escapes the loop returns whatever result had been accumulated
        // up to that point.
        if (!IsConnectivityException(exception))
        {
          throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
        }
      }

      return result;
    }

    /// <inheritdoc />
    public void DeleteCache()
    {
      try
      {
        // Clears the cache first and then the in-memory key. The next token call then finds both
        // empty and fetches the key again.
        jwtCache.DeleteCache();

        // Clearing these makes UpdatePublicKeyAsync fetch a fresh key, because it refetches
        // whenever either value is empty.
        PublicKey = null;
        Signature = null;
      }
      catch (Exception exception)
      {
        // There is no separate rethrow here, so every failure, including a
        // TeklaAccountClientException from the cache, is wrapped as "InternalError".
        throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
      }
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    public void Dispose()
    {
      // Disposes both collaborators, including instances injected through the internal
      // constructor.
      this.apiClient?.Dispose();
      this.jwtCache?.Dispose();
    }

    /// <inheritdoc />
    public Task<IList<License>> GetLicenseListAsync(GetLicenseListRequest request)
    {
      // This method is not async, so these validation exceptions are thrown straight to the caller
      // instead of being captured in the returned task.
      if (request == null)
      {
        throw new ArgumentNullException(nameof(request));
      }

      RequireAccessToken(request);

      if (request.Features == null)
      {
        throw new ArgumentException("The provided feature list is null", nameof(request));
      }

      if (request.Features.Count == 0)
      {
        throw new ArgumentException("The provided feature list is empty", nameof(request));
      }

      // Connectivity failures are turned into a licence list rebuilt from the cached lease tokens.
      return GetLicenseListFromServiceOrCacheAsync(request.AccessToken, request.Features, request.CancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> GetServiceHealthAsync(CancellationToken cancellationToken)
    {
      // Stays false when the service cannot be reached, so "unreachable" and "unhealthy" look the
      // same to the caller.
      bool result = false;

      try
      {
        result = await apiClient.GetServiceHealthAsync(cancellationToken).ConfigureAwait(false);
      }
      catch (Exception exception)
      {
        // Only connectivity errors are absorbed; all others are wrapped.
        if (!IsConnectivityException(exception))
        {
          throw new TeklaAccountClientException("InternalError", "An internal error has occurred", exception);
        }
      }

      return result;
    }

    /// <inheritdoc />
    public async Task<DateTime> GetServiceTimestampAsync(CancellationToken cancellationToken)
    {
      try
      {
        // There is no cached or default timestamp to fall back on.
        return await apiClient.GetTimestampAsync(cancellationToken).ConfigureAwait(false);
      }
      catch (Exception exception)
      {
        // Errors other than connectivity errors are wrapped with the "InternalError" code.
        if (!IsConnectivityException(exception))
        {
          throw new TeklaAccountClientException("InternalError", "An internal error has occurred", exception);
        }

        // Connectivity errors are rethrown unchanged, so the caller sees the original network
        // exception here.
        throw;
      }
    }

    /// <summary>
    /// Works for every request type through the shared base class. Null and empty tokens are both
    /// rejected.
    /// </summary>
    private static void RequireAccessToken(TeklaAccountClientRequest request)
    {
      if (string.IsNullOrEmpty(request.AccessToken))
      {
        throw new ArgumentException("The provided access token is null or empty.", nameof(request));
      }
    }

    private static void RequireFeature(IFeatureParameter request)
    {
      if (string.IsNullOrEmpty(request.Feature))
      {
        throw new ArgumentException("The feature is null or empty.", nameof(request));
      }
    }

    private static void RequireLeaseId(ILeaseIdParameter request)
    {
      if (string.IsNullOrEmpty(request.LeaseId))
      {
        throw new ArgumentException("The lease identifier is null or empty.", nameof(request));
      }
    }

    /// <summary>
    /// Releases the lease behind a cached token using fields of its "result" claim. That claim is
    /// parsed as a JSON object. For example, {"jti":"a1","lic":"L1","F":true} yields lease a1,
    /// licence L1 and feature F.
    /// </summary>
    private async Task<bool> ReleaseCachedLeaseAsync(string accessToken, JsonWebToken cachedToken)
    {
      // First throws when the token has no "result" claim, and deserialization throws when the
      // claim is not a JSON object.
      var features = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(cachedToken.Claims.First(c => c.Type == "result").Value);

      // Missing lease, licence or source fields become empty strings rather than null.
      string leaseId = features.ContainsKey("jti") ? features["jti"].GetString() : string.Empty;
      string licenseId = features.ContainsKey("lic") ? features["lic"].GetString() : string.Empty;
      string licenseSource = features.ContainsKey("lsr") ? features["lsr"].GetString() : string.Empty;
      // The feature is the first key whose raw JSON is the literal true. A string value "true"
      // would have the raw text "\"true\"" and would not match.
      string feature = features.First(f => f.Value.GetRawText() == "true").Key;

      // Goes through the public release path so that a successful release also deletes the cache
      // entry. No cancellation token is set, so the default one is used.
      return await ReleaseLeaseAsync(
          new ReleaseLeaseRequest
          {
            AccessToken = accessToken,
            Feature = feature,
            LeaseId = leaseId,
            LicenseId = licenseId,
            LicenseSource = licenseSource
          });
    }

    /// <summary>
    /// These four exception types are what the whole class treats as "offline": they trigger cache
    /// fallbacks, false results or null results instead of "InternalError".
    /// </summary>
    private static bool IsConnectivityException(Exception exception)
    {
      return exception is HttpRequestException
          || exception is InvalidOperationException
          || exception is TaskCanceledException
          || exception is IOException;
    }

    /// <summary>
    /// Removes the colon-separated wrapper from a feature name. For example, "a:b:c:Feat:e" gives
    /// "Feat".
    /// </summary>
    private static string GetFeatureNameWithNoMetadata(string featureName)
    {
      // A name without a colon is returned unchanged.
      if (!featureName.Contains(':'))
      {
        return featureName;
      }

      // Empty entries are removed, so "a::b:c:Feat:e" also splits into five parts and also yields
      // "Feat".
      var featureNameArray = featureName.Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

      // Any count other than five, such as "a:b:Feat", leaves the name unchanged.
      if (featureNameArray.Length != 5)
      {
        return featureName;
      }

      // Returns the fourth part, at index 3.
      return featureNameArray[3];
    }

    /// <summary>
    /// Rebuilds licences offline from cached lease tokens, grouped by their "lic" value. Tokens
    /// without "lic" share the empty id and merge into one licence. Seat counts and devices are not
    /// filled in.
    /// </summary>
    private static IList<License> GetLicensesFromOperations(IEnumerable<string> operations, IJwtCache jwtCache)
    {
      var licenses = new Dictionary<string, License>();

      foreach (var operation in operations)
      {
        // The expiry flag is not checked, so expired cached leases are also listed.
        var features = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(jwtCache.GetCachedToken(operation).Token.Claims.First(c => c.Type == "result").Value);

        // A missing "lic" becomes the empty string.
        string licenseId = features.ContainsKey("lic") ? features["lic"].GetString() : string.Empty;
        // Takes the first key whose value is true, with any wrapper removed.
        string featureName = GetFeatureNameWithNoMetadata(features.First(f => f.Value.GetRawText() == "true").Key);

        // The License initializer is an argument, so it is evaluated on every iteration. Defaults
        // when fields are missing: source "atc", model "named", usage mode "disabled". The owner
        // id comes from "oid", otherwise "iss", and the owner type is "company" only when "oid" is
        // present.
        var license = licenses.GetValueOrAddDefault(licenseId, new License
        {
          Id = licenseId,
          FeatureResults = new List<FeatureResult>(),
          Name = features.ContainsKey("lin") ? features["lin"].GetString() : string.Empty,
          Owner = features.ContainsKey("org") ? features["org"].GetString() : string.Empty,
          OwnerId = features.ContainsKey("oid") ? features["oid"].GetString() : features.ContainsKey("iss") ? features["iss"].GetString() : string.Empty,
          OwnerType = features.ContainsKey("oid") ? "company" : "user",
          Source = features.ContainsKey("lsr") ? features["lsr"].GetString() : "atc",
          ModelType = features.ContainsKey("srt") ? features["srt"].GetString() : "named",
          Type = features.ContainsKey("lty") ? features["lty"].GetString() : string.Empty,
          UsageMode = features.ContainsKey("utt") ? features["utt"].GetString() : "disabled"
        });

        // Each cached lease contributes exactly one result, with the status "Success".
        var featureResult = new List<FeatureResult>
        {
          new FeatureResult
          {
            Feature = featureName,
            Status = "Success"
          }
        };

        // The new result is placed ahead of the earlier ones. Operations for F1 and then F2 under
        // the same licence therefore give [F2, F1].
        featureResult.AddRange(license.FeatureResults);

        license.FeatureResults = featureResult;
      }

      // Produces one License per distinct licence id.
      return licenses.Select(k => k.Value).ToList();
    }

    /// <summary>
    /// Decides whether a cached lease must be refreshed because its recorded consumption mode
    /// differs from the requested one.
    /// </summary>
    private static bool IsConsumptionModeChanged(ConsumptionMode? consumptionMode, JsonWebToken cachedToken)
    {
      if (cachedToken == null)
      {
        return false;
      }

      // Only Offline maps to "offline"; null and every other mode map to "online".
      var mode = consumptionMode == null ? "online" : consumptionMode == ConsumptionMode.Offline ? "offline" : "online";

      // A token without a "result" claim never forces a refresh.
      if (cachedToken.TryGetClaim("result", out var resultClaim))
      {
        var resultAsDictionary = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(resultClaim.Value);

        if (resultAsDictionary.ContainsKey("lcm"))
        {
          // The comparison ignores case. A request for Offline against a cached "Online" compares
          // "offline" with "Online" and returns true, which forces a refresh.
          return !resultAsDictionary["lcm"].GetString().Equals(mode, StringComparison.InvariantCultureIgnoreCase);
        }
      }

      // A missing "lcm" field counts as no change.
      return false;
    }

    /// <summary>
    /// Shared path for profile and lease tokens. The requestToken delegate receives the expiry flag
    /// and the cached token so that it can tidy up before requesting a new one.
    /// </summary>
    private async Task<JsonWebToken> GetTokenFromServiceOrCacheAsync(
      string operation,
      Func<JsonWebToken, bool> forceRefresh,
      Func<bool, JsonWebToken, Task<JsonWebToken>> requestToken)
    {
      // Both the expiry flag and the token come from the cache for the given operation key.
      var (isExpired, cachedToken) = jwtCache.GetCachedToken(operation);
      // Starts as the cached token, so an absorbed connectivity failure still returns it, even
      // when it is expired or in the wrong mode.
      var result = cachedToken;

      Exception connectivityException = null;

      // Short-circuit evaluation means forceRefresh is called only with a non-null token that has
      // not expired.
      if (cachedToken == null || isExpired || forceRefresh(cachedToken))
      {
        try
        {
          // The delegate may return null, for example when the service grants nothing. That null
          // then ends in the "noCachedToken" exception below.
          result = await requestToken(isExpired, cachedToken).ConfigureAwait(false);
        }
        catch (Exception exception)
        {
          // Non-connectivity errors propagate and the public method wraps them.
          if (!IsConnectivityException(exception))
          {
            throw;
          }

          // Kept so that it can become the inner exception if no token is available.
          connectivityException = exception;
        }
      }

      // Even a reused cached token is written back to the cache.
      if (result != null)
      {
        try
        {
          // The last argument tells the cache whether the token differs from the one it held.
          jwtCache.UpdateCachedToken(operation, result, cachedToken != result);
        }
        catch (TeklaAccountClientException)
        {
          // A cache write failure clears the in-memory key and signature, so the next call fetches
          // them again.
          PublicKey = null;
          Signature = null;

          throw;
        }
      }
      else
      {
        // The inner exception is the absorbed connectivity error, or null when the service itself
        // returned no token.
        throw new TeklaAccountClientException("noCachedToken", "No valid cached token was found", connectivityException);
      }

      return result;
    }

    /// <summary>
    /// Checks features online. Offline, it reports every cached lease feature as "available",
    /// whichever features were asked for.
    /// </summary>
    private async Task<IDictionary<string, string>> GetFeaturesFromServiceOrCacheAsync(string accessToken, IList<string> features, CancellationToken cancellationToken)
    {
      IDictionary<string, string> result = null;

      try
      {
        // A successful call returns the service's dictionary as it is.
        result = await apiClient.CheckFeaturesAsync(accessToken, features, cancellationToken).ConfigureAwait(false);
      }
      catch (Exception exception)
      {
        // Only connectivity errors switch to the cache; any other error is rethrown below.
        if (IsConnectivityException(exception))
        {
          var licenseOperations = jwtCache.GetCachedOperations("license");

          // A null operation list leaves the result null.
          if (licenseOperations != null)
          {
            // Splitting with a count of 2 keeps underscores inside the feature, so
            // "license_my_feat" becomes "my_feat".
            result = licenseOperations
              .Select(o => o.Split("_".ToCharArray(), 2)[1])
              .ToDictionary(k => k, v => "available");
          }
        }
        else
        {
          // Rethrows the original error so the public method can wrap it as "InternalError".
          throw;
        }
      }

      return result;
    }

    /// <summary>
    /// Same fallback pattern as the feature check, but the cached tokens are rebuilt into full
    /// License objects.
    /// </summary>
    private async Task<IList<License>> GetLicenseListFromServiceOrCacheAsync(string accessToken, IList<string> features, CancellationToken cancellationToken)
    {
      IList<License> result = null;

      try
      {
        result = await apiClient.GetLicenseListAsync(accessToken, features, cancellationToken).ConfigureAwait(false);
      }
      catch (Exception exception)
      {
        if (IsConnectivityException(exception))
        {
          var licenseOperations = jwtCache.GetCachedOperations("license");

          // The cached licence list is not filtered by the requested features.
          result = GetLicensesFromOperations(licenseOperations, jwtCache);
        }
        else
        {
          throw;
        }
      }

      return result;
    }

    /// <summary>
    /// Ensures that the public key and signature are known and stored in the cache, preferring the
    /// values already held in memory.
    /// </summary>
    private async Task UpdatePublicKeyAsync(CancellationToken cancellationToken)
    {
      try
      {
        // Fetches from the service only when either value is missing in memory.
        if (string.IsNullOrEmpty(PublicKey) || string.IsNullOrEmpty(Signature))
        {
          (PublicKey, Signature) = await apiClient.GetPublicKeyAsync(cancellationToken).ConfigureAwait(false);
        }

        // Runs on every call, so the cache always receives the current in-memory values.
        this.jwtCache.UpdateCachedPublicKey(PublicKey, Signature);
      }
      catch (Exception exception)
      {
        // network based errors
        if (!IsConnectivityException(exception))
        {
          // Non-connectivity failures, including a failing cache update, are wrapped as
          // "InternalError".
          throw new TeklaAccountClientException("InternalError", "An internal error has occurred, see the inner exception.", exception);
        }

        (PublicKey, Signature) = this.jwtCache.GetCachedPublicKey();

        // The offline fallback needs both values; if either is null, the call fails.
        if (PublicKey == null || Signature == null)
        {
          // Keeps the connectivity error as the inner exception.
          throw new TeklaAccountClientException("NoCachedPublicKey", "The public key or signature are not available", exception);
        }
      }
    }
  }

  /// <summary>
  /// Represents errors that occur during client query execution.
  /// </summary>
  [Serializable]
  public sealed class TeklaAccountClientException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClientException"/> class.
    /// </summary>
    public TeklaAccountClientException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClientException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public TeklaAccountClientException(string message)
        : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClientException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public TeklaAccountClientException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClientException"/> class.
    /// </summary>
    /// <param name="errorCode">The error code.</param>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public TeklaAccountClientException(string errorCode, string message, Exception innerException)
        : base(message, innerException)
    {
      // ErrorCode is set only by the constructors that take a code; the others leave it null.
      this.ErrorCode = errorCode;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClientException"/> class.
    /// </summary>
    /// <param name="errorCode">The error code.</param>
    /// <param name="message">The message.</param>
    public TeklaAccountClientException(string errorCode, string message)
        : base(message)
    {
      // Same code assignment for the form that has no inner exception.
      this.ErrorCode = errorCode;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TeklaAccountClientException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    private TeklaAccountClientException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
    {
      // Reads the "ErrorCode" value written by GetObjectData, so the key names in the two methods
      // must match.
      ErrorCode = info.GetString("ErrorCode");
    }

    /// <summary>
    /// Provide the api specific error code.
    /// </summary>
    public string ErrorCode { get; private set; }

    /// <summary>
    /// When overridden in a derived class, sets the <see cref="System.Runtime.Serialization.SerializationInfo"/>
    /// with information about the exception.
    /// </summary>
    /// <param name="info">The data.</param>
    /// <param name="context">The context.</param>
    /// <exception cref="ArgumentNullException">null info.</exception>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      if (info == null)
      {
        throw new ArgumentNullException("info");
      }

      // Adds the code before the base data so that the serialization constructor can restore it.
      info.AddValue("ErrorCode", this.ErrorCode);

      base.GetObjectData(info, context);
    }
  }

  /// <summary>
  /// Tekla Account Client options.
  /// </summary>
  public sealed class TeklaAccountClientOptions
  {
    /// <summary>
    /// Gets the default options.
    /// </summary>
    public static TeklaAccountClientOptions Default => new TeklaAccountClientOptions();

    /// <summary>
    /// Gets or sets the maximum retries limit.
    /// </summary>
    public int MaxRetries { get; set; } = 3;

    /// <summary>
    /// Gets or sets the maximum allowed retry delay.
    /// </summary>
    public TimeSpan MaxRetryDelay { get; set; } = TimeSpan.FromSeconds(10);

    /// <summary>
    /// Gets or sets the minimum allowed retry delay.
    /// </summary>
    public TimeSpan MinRetryDelay { get; set; } = TimeSpan.FromSeconds(1);

    /// <summary>
    /// Gets or sets the HTTP request timeout.
    /// </summary>
    public TimeSpan RequestTimeout { get; set; } = TimeSpan.FromSeconds(30);

    /// <summary>
    /// When set using this value instead of the hardware identifier.
    /// </summary>
    public string HardwareIdOverride { get; set; }

    public string ProcessIdOverride { get; set; }
  }

  /// <summary>
  /// Base class for all requests.
  /// </summary>
  public abstract class TeklaAccountClientRequest
  {
    /// <summary>
    /// Gets or sets the access token.
    /// </summary>
    public string AccessToken { get; set; }

    /// <summary>
    /// Gets or sets the cancellation token.
    /// </summary>
    public CancellationToken CancellationToken { get; set; }
  }
}
