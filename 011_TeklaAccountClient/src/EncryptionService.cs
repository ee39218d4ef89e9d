using System;
using System.Security.Cryptography;
using System.Text;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Service for encrypting and decrypting data using the standard Windows Data Protection API (Dpapi).
    /// </summary>
    internal class EncryptionService : IEncryptionService
    {
        private readonly string entropyKey;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entropyKey">String required by the underlying encryption method to difference the symmetric encryption key for our package. This can be used to have multiple keys per user.</param>
        public EncryptionService(string entropyKey)
        {
            if (string.IsNullOrEmpty(entropyKey))
            {
                throw new ArgumentNullException(nameof(entropyKey));
            }

            this.entropyKey = entropyKey;
        }

        /// <inheritdoc/>
        public byte[] Encrypt(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // The same entropy must be supplied to decrypt, so changing the key makes existing
            // entries unreadable.
            var entropy = Encoding.UTF8.GetBytes(this.entropyKey);

            // CurrentUser makes sure that we are the only ones who can decrypt.
            return ProtectedData.Protect(data, entropy, DataProtectionScope.CurrentUser);
        }

        /// <inheritdoc/>
        public byte[] Encrypt(string data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            return this.Encrypt(Encoding.UTF8.GetBytes(data));
        }

        /// <inheritdoc/>
        public byte[] Decrypt(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            var entropy = Encoding.UTF8.GetBytes(this.entropyKey);

            // CurrentUser makes sure that we are the only ones who can decrypt.
            return ProtectedData.Unprotect(data, entropy, DataProtectionScope.CurrentUser);
        }

        /// <inheritdoc/>
        public string DecryptAsString(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // Throws CryptographicException if the data was protected for another user or with
            // other entropy.
            return Encoding.UTF8.GetString(this.Decrypt(data));
        }
    }
}
