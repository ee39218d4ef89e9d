using Microsoft.Win32;

namespace Brimeto.Auth
{
    /// <summary>
    /// This class holds the configuration which is then used to initiate the AuthManager class.
    /// </summary>
    public class AuthManagerConfiguration
    {
        /// <summary>
        /// Only an explicit null redirect URL falls back to this default; an empty string is kept
        /// as it is.
        /// </summary>
        private const string DefaultRedirectUrl = "http://localhost";
        /// <summary>
        /// Unlike the redirect URL, a null culture passed in explicitly stays null and is not
        /// replaced by this default.
        /// </summary>
        private const string DefaultCulture = "en-US";

        /// <summary>
        /// Initialises a new instance of the class <see cref="AuthManagerConfiguration"/>
        /// </summary>
        /// <param name="appCacheFilePath">Absolute path to the unencrypted cache file</param>
        /// <param name="registryHive">Hive policy to use when looking up registry values. Used to overwrite configuration
        /// </param>
        /// <param name="registryLocation">Registry location to use when looking up registry values. Used to overwrite configuration
        /// </param>
        /// <param name="redirectUrl">Redirect URL (default is http://localhost)</param>
        /// <param name="logOutOverride">Forces logout on authentication request when using non-persistent provider</param>
        /// <param name="environment">The environment to use, (default is PRODUCTION)</param>
        /// <param name="culture">The culture used for language/region (default is en-US)</param>
        public AuthManagerConfiguration(string appCacheFilePath, RegistryKey registryHive, string registryLocation, string redirectUrl = DefaultRedirectUrl, bool logOutOverride = false, Environment environment = Environment.PRODUCTION, string culture = DefaultCulture)
        {
            // No argument is validated here, so a null path, hive or location is stored as given.
            AppCacheFilePath = appCacheFilePath;
            RegistryHive = registryHive;
            RegistryLocation = registryLocation;
            LogOutOverride = logOutOverride;
            ServiceEnvironment = environment;
            // A null redirect URL is replaced here, but the property setter accepts null
            // afterwards.
            RedirectUrl = redirectUrl ?? DefaultRedirectUrl;
            Culture = culture;
        }

        /// <summary>
        /// This is a enum type that sets the environment for the configuration (PRODUCTION, STAGING OR DEVELOPMENT)
        /// </summary>
        public enum Environment
        {
            /// <summary>
            /// This is where the stable version is stored.
            /// </summary>
            PRODUCTION,

            /// <summary>
            /// This is where the more current, but still tested version is stored.
            /// </summary>
            STAGING,

            /// <summary>
            /// This is where the development version is stored.
            /// </summary>
            DEVELOPMENT
        }

        /// <summary>
        /// Gets or sets the absolute path to the AppCacheFile, which can be unencrypted.
        /// </summary>
        public string AppCacheFilePath { get; set; }

        /// <summary>
        /// Gets or sets the Registry Hive, which can either be CurrentUser or LocalMachine.
        /// </summary>
        public RegistryKey RegistryHive { get; set; }

        /// <summary>
        /// Gets or sets the registry location to use when looking up registry values. Used to overwrite configuration
        /// </summary>
        public string RegistryLocation { get; set; }

        /// <summary>
        /// Gets or sets the redirect URL, which is defaulted to http://localhost
        /// </summary>
        public string RedirectUrl { get; set; }

        /// <summary>
        /// Gets or sets the boolean indicating if the logout should be forced, which is defaulted to false
        /// </summary>
        public bool LogOutOverride { get; set; }

        /// <summary>
        /// Gets or sets the service environment, which is defaulted to Production
        /// </summary>
        public Environment ServiceEnvironment { get; set; }

        /// <summary>
        /// Gets or sets the culture used for language/region
        /// </summary>
        public string Culture { get; set; }
    }
}
