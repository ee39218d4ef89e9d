using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using Tekla.Account.Client;

namespace Brimeto.Auth
{
    /// <summary>
    /// AuthManager is used for handling authentication and authorization flow
    /// </summary>
    public sealed class AuthManager : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the AuthManager class using the provided configuration
        /// </summary>
        /// <param name="configuration">Configuration settings used by the AuthManager</param>
        public AuthManager(AuthManagerConfiguration configuration)
            : this(configuration, null)
        { }

        /// <summary>
        /// Set this flag to true if called from Automated test
        /// </summary>
        public bool FromAutomatedTest { get; set; }

        /// <summary>
        /// Custom callback function that will be called in case signin is required
        /// </summary>
        public Func<string, Task<int>> OpenSignInUrlAction { get; set; }

        /// <summary>
        /// Custom callback function that will be called in case signout is required
        /// </summary>
        public Func<string, Task<int>> OpenSignOutUrlAction { get; set; }

        /// <summary>
        /// Validation runs before any field is set, so a bad configuration throws
        /// ArgumentNullException before any folder or client is created.
        /// </summary>
        internal AuthManager(AuthManagerConfiguration configuration, TeklaAccountClientOptions accountClientOptions)
        {
            if (configuration == null)
            {
                throw new ArgumentNullException(nameof(configuration));
            }

            if (string.IsNullOrEmpty(configuration.AppCacheFilePath))
            {
                throw new ArgumentNullException(nameof(configuration.AppCacheFilePath), "The provided cache file full path is null or empty");
            }

            if (configuration.RegistryHive == null)
            {
                throw new ArgumentNullException(nameof(AuthManagerConfiguration.RegistryHive), "The provided root registry key is null");
            }

            if (string.IsNullOrEmpty(configuration.RegistryLocation))
            {
                throw new ArgumentNullException(nameof(AuthManagerConfiguration.RegistryLocation), "The provided registry location is null or empty");
            }

            ServiceEnvironment = configuration.ServiceEnvironment;

            this.appCacheFilePathString = configuration.AppCacheFilePath;
            this.registryHive = configuration.RegistryHive;
            this.registryLocation = configuration.RegistryLocation;
            this.logOutOverride = configuration.LogOutOverride;
            // These helpers receive this instance before Culture and AccountClient are set, so
            // their constructors must not read those members.
            Authentication = new AuthManagerAuthentication(this);
            Authorization = new AuthManagerAuthorization(this);
            Profile = new AuthManagerProfile(this);
            Culture = configuration.Culture;

            // Two attempts: the first may delete a corrupted cache file and the second then
            // creates the client on a fresh cache.
            TryInitializeTeklaAccountClient(retries: 2, accountClientOptions);
        }

        public IAuthentication Authentication { get; private set; }

        public IAuthorization Authorization { get; private set; }

        public IProfile Profile { get; private set; }

        internal string Culture { get; private set; }

        /// <summary>
        /// Returns the string "BrimetoIdentity.StaySignedIn" this is for other SDKs to use when they need the key for showing a stay signed in tickbox
        /// <para>This is for other SDKs to use when they need the key for showing a stay signed in tickbox</para>
        /// </summary>
        public string StaySignedInKey { get { return "BrimetoIdentity.StaySignedIn"; } }

        /// <summary>
        /// Returns the App Cache file full path.
        /// </summary>
        public string AppCacheFilePath { get { return appCacheFilePathString; } }

        /// <summary>
        /// Returns the service environment used by Auth Manager
        /// </summary>
        internal AuthManagerConfiguration.Environment ServiceEnvironment { get; private set; }

        internal TeklaAccountClient AccountClient { get; private set; }

        /// <summary>
        /// Returns a value specifying whether the service is available for making calls
        /// </summary>
        /// <param name="cancellationToken">CancellationToken used for cancelling the pending requests</param>
        /// <returns>HealthStatusResponse.</returns>
        public async Task<HealthStatusResponse> GetServiceHealthAsync(CancellationToken cancellationToken = default)
        {
            // Any failure is reported as unhealthy with the error text rather than thrown, so
            // callers must check the response text.
            bool serviceState = false;
            string responseText = string.Empty;
            try
            {
                // If client creation failed, AccountClient is null and the resulting
                // NullReferenceException is caught by the general handler below.
                serviceState = await AccountClient.GetServiceHealthAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (TeklaAccountClientException ex)
            {
                responseText = $"Error when geting service health: Error code:{ex.ErrorCode} Error message: {ex.Message}";
            }
            catch (Exception ex)
            {
                responseText = $"Error when geting service health: {ex.Message}";
            }

            return new HealthStatusResponse(serviceState, responseText);
        }

        internal static string GetValue(IDictionary<string, System.Text.Json.JsonElement> dictionary, string key)
        {
            // A missing key yields an empty string rather than null, so callers cannot tell a
            // missing key from an empty value.
            string value = string.Empty;

            // check if the key exists
            if (dictionary.TryGetValue(key, out System.Text.Json.JsonElement tokenValue))
            {
                value = tokenValue.ToString();
            }

            return value;
        }

        // This will return true if the inner exception message reports a corrupted SQLite database
        internal static bool IsDataBaseCorruptionMessage(string innerExceptionMessage)
        {
            // Case-insensitive match on SQLite result codes 26 and 11 in the message text; a null
            // message throws NullReferenceException.
            return innerExceptionMessage.ToLower().Contains("SQLite error (26)".ToLower()) || innerExceptionMessage.ToLower().Contains("SQLite error (11)".ToLower());
        }

        // This function tries to delete cache file upto 3 times waiting for 1 sec for each iteration.
        internal static void DeleteCacheFile(string appCacheFilePath, System.Exception exception)
        {
            const int maximumTryCount = 3;
            // Three attempts with one-second pauses between them, so deletion waits at most about
            // two seconds before giving up.
            int currentTryCount = maximumTryCount;
            bool isDeleted = false;
            while (!isDeleted && currentTryCount > 0)
            {
                currentTryCount--;
                try
                {
                    File.Delete(appCacheFilePath);
                    isDeleted = true;
                }
                catch
                {
                    if (currentTryCount > 0)
                    {
                        // The pause gives another holder of the file a chance to release it before
                        // the next try.
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        // On the last failure the original cache exception is rethrown with its
                        // stack trace, not the deletion error.
                        ExceptionDispatchInfo.Capture(exception).Throw();
                    }
                }
            }
        }

        internal bool GetBrimetoStaySignedIn()
        {
            bool isTicked;

            // A missing, unreadable or non-boolean registry value leaves isTicked false, so the
            // default is not signed in.
            bool.TryParse(GetValueFromRegistry(StaySignedInKey), out isTicked);

            return isTicked;
        }

        /// <summary>
        /// Reads a value from the configured registry location
        /// </summary>
        /// <param name="Key">value name</param>
        /// <returns>return registry value for provided Key</returns>
        internal string GetValueFromRegistry(string Key)
        {
            string value = string.Empty;
            try
            {
                // Opened read-only; any registry error is swallowed and yields an empty string.
                using (RegistryKey key = registryHive?.OpenSubKey(registryLocation))
                {
                    if (key != null)
                    {
                        object val = key.GetValue(Key);
                        if (val != null)
                        {
                            value = val.ToString();
                        }
                    }
                }
            }
#pragma warning disable CS0168 // Ignore exception dont do anything
            catch (Exception ex)
#pragma warning restore CS0168
            {
            }

            return value;
        }

        internal void SetBrimetoStaySignedIn(bool ticked)
        {
            try
            {
                using (var key = EnsureKeyCreated())
                {
                    if (key != null)
                    {
                        // Stored as the text "True" or "False" so bool.TryParse in
                        // GetBrimetoStaySignedIn reads it back.
                        key.SetValue(StaySignedInKey, ticked.ToString());
                    }
                }
            }
#pragma warning disable CS0168 // Ignore exception dont do anything
            catch (Exception ex)
#pragma warning restore CS0168
            {
            }
        }

        /// <summary>
        /// Opens with write access and creates the key when absent; the caller owns and must
        /// dispose the returned key.
        /// </summary>
        private RegistryKey EnsureKeyCreated()
        {
            // Opening the registry key
            RegistryKey key = registryHive?.OpenSubKey(registryLocation, true);
            if (key == null)
            {
                key = registryHive?.CreateSubKey(registryLocation);
            }

            return key;
        }

        private static void CreateCacheFolderIfNotExist(string cachePath)
        {
            string cacheFolder = Path.GetDirectoryName(cachePath);
            // The write check only runs when the folder is newly created; an existing read-only
            // folder is not checked here.
            if (!Directory.Exists(cacheFolder))
            {
                Directory.CreateDirectory(cacheFolder);
                AssertCanWriteToCacheFolder(cacheFolder);
            }
        }

        private static void AssertCanWriteToCacheFolder(string cachePath)
        {
            // A one-byte-buffer file with a random name is deleted on close, so the check leaves
            // nothing behind and throws if writing is denied.
            using (File.Create(Path.Combine(Path.GetDirectoryName(cachePath), Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
            {
                // Do nothing, just ensure there are no exceptions
            }
        }

        private void TryInitializeTeklaAccountClient(int retries, TeklaAccountClientOptions accountClientOptions)
        {
            bool supressException = false;
            while (!supressException && retries > 0)
            {
                retries--;
                try
                {
                    CreateCacheFolderIfNotExist(AppCacheFilePath);

                    // Any environment other than staging or development maps to production.
                    var teklaEnvironment = ServiceEnvironment == AuthManagerConfiguration.Environment.STAGING ? "stg" :
                        ServiceEnvironment == AuthManagerConfiguration.Environment.DEVELOPMENT ? "dev" : "prod";

                    AccountClient = accountClientOptions != null ? new TeklaAccountClient(teklaEnvironment, AppCacheFilePath, accountClientOptions) : new TeklaAccountClient(teklaEnvironment, AppCacheFilePath);

                    // Set only after the client is built, ending the loop; a corrupted cache
                    // instead leaves this false and retries once.
                    supressException = true;
                }
                catch (TeklaAccountClientException ex)
                {
                    // Corruption is recognised only by this error code together with an
                    // IOException whose message names a SQLite corruption code.
                    bool isCacheDbCorrupted = ex.ErrorCode == "CacheInitError" && ex.InnerException is IOException && IsDataBaseCorruptionMessage(ex.InnerException.Message);
                    // Deleting is only attempted when the file exists, otherwise the original
                    // error is rethrown.
                    bool isCacheFileExist = File.Exists(AppCacheFilePath);

                    // CacheInitError is thrown during initialization of client if cache db is corrupted.
                    // we rename exception to CacheInitError in Tekla Account client if inner exception is IOException
                    // and inner exception message reports SQLite error (26) or (11) database corruption
                    // we check for inner exception message since inner exception object is swallowed and error code/type information can insufficient for distinction
                    if (isCacheDbCorrupted && isCacheFileExist)
                    {
                        // we will delete cache file upto 3 times waiting 1 sec for each iteration, now that we are ignoring TeklaAccountClient initialization error
                        // the calling code will get handle to null and there is no accountClient used hence deletion of cachefile will succeed
                        // if deletion fails after maximum retries exception will be thrown.
                        DeleteCacheFile(AppCacheFilePath, ex.InnerException);
                    }
                    else
                    {
                        // If the last retry also hits corruption, the loop ends without throwing
                        // and AccountClient stays null. An error without an inner one is rethrown
                        // itself.
                        ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
                    }
                }
            }
        }

        #region IDisposable Support

        private readonly string appCacheFilePathString;
        private readonly RegistryKey registryHive;
        private readonly string registryLocation;
        private readonly bool logOutOverride;
        private bool disposedValue = false;

        private void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Throws NullReferenceException if client creation never succeeded, since
                    // AccountClient is then null.
                    AccountClient.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
