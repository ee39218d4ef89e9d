using System;
using System.Globalization;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Session information.
    /// </summary>
    public sealed class Session
    {
        /// <summary>
        /// Opened once per process; CreateSubKey opens the key if it exists and creates it
        /// otherwise.
        /// </summary>
        private static readonly RegistryKey Cache = Registry.CurrentUser.CreateSubKey(@"Software\Brimeto\Tekla Account");

        /// <summary>
        /// Fixed for the process lifetime and used both as the registry value name and in the mutex
        /// name.
        /// </summary>
        private static readonly string CacheName = GenerateCacheName();

        /// <summary>
        /// Initializes a new instance of the <see cref="Session"/> class.
        /// </summary>
        internal Session()
        {
        }

        /// <summary>
        /// Gets or sets the current session.
        /// </summary>
        /// <value>The current session.</value>
        public static Session Current
        {
            // Returns null when nothing is cached. Each get deserializes a new instance, so edits
            // to it are not stored until it is assigned back.
            get
            {
                byte[] data = null;
                ExclusiveAccess(() =>
                {
                    data = Cache.GetValue(CacheName) as byte[];
                });

                if (data != null)
                {
                    // Unprotect throws if the bytes were written by another Windows user or are
                    // corrupt.
                    return JsonConvert.DeserializeObject<Session>(Decrypt(data));
                }

                return null;
            }

            set
            {
                // Assigning null removes the cached session; a missing value is not an error.
                if (value != null)
                {
                    // Encrypting outside the lock keeps the mutex held only for the registry
                    // write.
                    var data = Encrypt(JsonConvert.SerializeObject(value));

                    ExclusiveAccess(() =>
                    {
                        Cache.SetValue(CacheName, data);
                        Cache.Flush();
                    });
                }
                else
                {
                    ExclusiveAccess(() =>
                    {
                        Cache.DeleteValue(CacheName, throwOnMissingValue: false);
                        Cache.Flush();
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the session id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the access token.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the identity token.
        /// </summary>
        public string IdentityToken { get; set; }

        /// <summary>
        /// Gets or sets the user identity.
        /// </summary>
        public UserIdentity UserIdentity { get; set; }

        /// <summary>
        /// Gets or sets the expire time in utc.
        /// </summary>
        public DateTime Expires { get; set; }

        /// <summary>
        /// The name changes whenever the user name or any public property name or type of Session
        /// or UserIdentity changes, so a value cached in an older shape is never read. SHA-1 yields
        /// 20 bytes, which become 40 lowercase hex characters.
        /// </summary>
        private static string GenerateCacheName()
        {
            using (var hashAlgorithm = SHA1.Create())
            {
                // add user name and fixed uuid
                var builder = new StringBuilder();
                builder.Append(Environment.UserName ?? string.Empty);
                builder.Append("{35812F4C-9C52-4772-880F-C69D0666FB0A}");

                // add names for the session class
                foreach (var p in typeof(Session).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                {
                    builder.Append(",").Append(p.PropertyType.Name).Append(":").Append(p.Name);
                }

                // add names for the user identity class
                foreach (var p in typeof(UserIdentity).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                {
                    builder.Append(",").Append(p.PropertyType.Name).Append(":").Append(p.Name);
                }

                // the sha1 hash of the raw data is used as a name (to change the format if the schema changes without using the same name)
                var hash = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(builder.ToString()));

                // The builder is reused for the hex output.
                builder.Clear();

                for (var i = 0; i < hash.Length; i++)
                {
                    builder.Append(hash[i].ToString("x2", CultureInfo.InvariantCulture));
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// A named Global mutex serializes cache access across processes and sessions; everyone
        /// gets full control so other accounts can open it. After 10 seconds a TimeoutException is
        /// thrown and the action does not run.
        /// </summary>
        private static void ExclusiveAccess(Action action)
        {
            var security = new MutexSecurity();
            security.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow));

            bool noWait;
            // The doubled braces produce the name Global\{hash}.
            using (var mutex = new Mutex(false, $@"Global\{{{CacheName}}}", out noWait))
            {
                // access rules on a mutex exist on Windows only (Mono throws PlatformNotSupportedException)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    mutex.SetAccessControl(security);
                }

                var hasMutex = false;
                try
                {
                    try
                    {
                        // An abandoned mutex means the previous owner exited without releasing it;
                        // the wait still grants ownership.
                        hasMutex = mutex.WaitOne(10000, false);
                        if (!hasMutex)
                        {
                            throw new TimeoutException("Timeout while waiting for exlusive session cache access");
                        }
                    }
                    catch (AbandonedMutexException)
                    {
                        // abandoned mutexes are considered to be owned
                        hasMutex = true;
                    }

                    action();
                }
                finally
                {
                    // Release only after acquiring; releasing an unowned mutex throws.
                    if (hasMutex)
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
        }

        /// <summary>
        /// CurrentUser scope means only the same Windows user can decrypt the cached session.
        /// </summary>
        private static byte[] Encrypt(string data)
        {
            return ProtectedData.Protect(Encoding.UTF8.GetBytes(data), null, DataProtectionScope.CurrentUser);
        }

        private static string Decrypt(byte[] bytes)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(bytes, null, DataProtectionScope.CurrentUser));
        }
    }
}
