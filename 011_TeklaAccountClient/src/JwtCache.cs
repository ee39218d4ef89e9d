/*
 * Stores JWTs encrypted under operation names and re-validates them against a cached, signed
 * public key on every read. UpdateCachedPublicKey stores that key and its signature under fixed
 * record names, and GetCachedPublicKey reads them back. Every token read, write and listing needs
 * both, so they must be cached before tokens can be stored or returned. UpdateCachedToken
 * validates a token, stores it with its exp and rfr claims and then publishes the validator's
 * measured clock skew. GetCachedToken decrypts, validates and checks the refresh time on each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace Tekla.Account.Client
{
    internal sealed class JwtCache : IJwtCache, IDisposable
    {
        private readonly IDataStore dataStore;

        private readonly IEncryptionService encryptionService;

        private readonly IJwtValidator jwtValidator;

        /// <summary>
        /// Shifts the creation time written with each token record. Zero records the current UTC
        /// time.
        /// </summary>
        public TimeSpan CreationOffset { get; set; } = TimeSpan.Zero;

        public JwtCache(string environmentName, string entropyKey, string filePath, IDataStore dataStore = null, IEncryptionService encryptionService = null, IJwtValidator jwtValidator = null)
        {
            if (string.IsNullOrEmpty(environmentName))
            {
                throw new ArgumentNullException("environmentName");
            }
            if (string.IsNullOrEmpty(entropyKey))
            {
                throw new ArgumentNullException("entropyKey");
            }
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }
            // Missing collaborators are built from filePath, entropyKey and environmentName.
            // DeleteInvalidRecords runs once here, before any lookup.
            this.dataStore = dataStore ?? new DataStore(filePath);
            this.dataStore.DeleteInvalidRecords();
            this.encryptionService = encryptionService ?? new EncryptionService(entropyKey);
            this.jwtValidator = jwtValidator ?? new JwtValidator(environmentName);
        }

        public TimeSpan CurrentClockSkew => jwtValidator.CurrentClockSkew;

        /// <summary>
        /// IsNew is false only when a record exists, the key pair is cached, the token validates
        /// and its rfr time has not passed. IsNew true with a null token means nothing usable is
        /// cached. IsNew true with a token means the token is valid but past its refresh time.
        /// </summary>
        public (bool IsNew, JsonWebToken Token) GetCachedToken(string operation)
        {
            if (string.IsNullOrEmpty(operation))
            {
                throw new ArgumentNullException("operation");
            }
            byte[] value = dataStore.GetValue(operation);
            if (value == null)
            {
                return (IsNew: true, Token: null);
            }
            var (publicKey, signature) = GetCachedPublicKey();
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(signature))
            {
                return (IsNew: true, Token: null);
            }
            string text = encryptionService.DecryptAsString(value);
            TokenValidationResult tokenValidationResult = jwtValidator.Validate(publicKey, signature, text);
            if (tokenValidationResult.IsValid)
            {
                return (IsNew: jwtValidator.IsRefreshExpired(tokenValidationResult), Token: new JsonWebToken(text));
            }
            return (IsNew: true, Token: null);
        }

        /// <summary>
        /// Validation happens before anything is written, so a token that fails the signature,
        /// issuer, audience or lifetime checks never reaches the store. Both exp and rfr must parse
        /// as integers. When requested, the token's iat is compared with the local clock.
        /// </summary>
        public void UpdateCachedToken(string operation, JsonWebToken token, bool validateClientClockSkew)
        {
            if (string.IsNullOrEmpty(operation))
            {
                throw new ArgumentNullException("operation");
            }
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }
            var (publicKey, signature) = GetCachedPublicKey();
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(signature))
            {
                throw new TeklaAccountClientException("NoCachedPublicKey", "The public key or signature are not available");
            }
            TokenValidationResult tokenValidationResult = jwtValidator.Validate(publicKey, signature, token.EncodedToken);
            if (!tokenValidationResult.IsValid)
            {
                throw new TeklaAccountClientException("TokenValidationFailed", "The token is invalid", tokenValidationResult.Exception);
            }
            string text = tokenValidationResult.ClaimsIdentity?.Claims.GetClaim("exp");
            if (!long.TryParse(text, out var result))
            {
                throw new TeklaAccountClientException("TokenValidationFailed", "The 'exp' claim is invalid");
            }
            text = tokenValidationResult.ClaimsIdentity?.Claims.GetClaim("rfr");
            if (!long.TryParse(text, out var result2))
            {
                throw new TeklaAccountClientException("TokenValidationFailed", "The 'rfr' claim is invalid");
            }
            if (validateClientClockSkew && !jwtValidator.IsClientClockSkewValid(tokenValidationResult))
            {
                throw new TeklaAccountClientException("ClockSkewTooGreat", string.Format("The client clock skew is greater than {0} seconds", jwtValidator.MaxClockSkew.TotalSeconds));
            }
            IDataStore dataStore = this.dataStore;
            // Example: with CreationOffset at -10 seconds and Unix time 1000, the record's
            // creation time is 990. It is stored next to the encrypted token, exp and rfr.
            DataStoreModel dataStoreModel = new DataStoreModel(operation, encryptionService.Encrypt(token.EncodedToken), DateTimeOffset.UtcNow.Add(CreationOffset).ToUnixTimeSeconds(), result, result2);
            dataStore.CreateOrUpdate(dataStoreModel);
            // Runs only after a successful write. It promotes the skew measured by
            // IsClientClockSkewValid, which IsRefreshExpired then uses. When
            // validateClientClockSkew is false, the last measured skew (zero at first) is copied
            // instead.
            jwtValidator.RefreshCurrentClockSkew();
        }

        /// <summary>
        /// This is an iterator, so the prefix check and all store reads are deferred until the
        /// result is first enumerated. It yields each key the store matches to the prefix whose
        /// stored token still validates.
        /// </summary>
        public IEnumerable<string> GetCachedOperations(string operationPrefix)
        {
            if (string.IsNullOrEmpty(operationPrefix))
            {
                throw new ArgumentNullException("operationPrefix");
            }
            var (publicKey, signature) = GetCachedPublicKey();
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(signature))
            {
                // Without a cached key pair no token can be validated, so the sequence is empty
                // instead of failing.
                yield break;
            }
            foreach (string matchingKey in dataStore.GetMatchingKeys(operationPrefix))
            {
                byte[] value = dataStore.GetValue(matchingKey);
                if (value != null)
                {
                    string token = encryptionService.DecryptAsString(value);
                    if (jwtValidator.Validate(publicKey, signature, token).IsValid)
                    {
                        yield return matchingKey;
                    }
                }
            }
        }

        public void DeleteCachedToken(string operation)
        {
            dataStore.Delete(operation);
        }

        public void DeleteCache()
        {
            dataStore.DeleteStore();
        }

        public void Dispose()
        {
            dataStore?.Dispose();
        }

        public void UpdateCachedPublicKey(string publicKey, string signature)
        {
            if (string.IsNullOrEmpty(publicKey))
            {
                throw new ArgumentNullException("publicKey");
            }
            if (string.IsNullOrEmpty(signature))
            {
                throw new ArgumentNullException("signature");
            }
            // Both records get the largest Unix time DateTimeOffset can hold as exp and rfr,
            // unlike token records, which carry the token's own claims.
            long num = DateTimeOffset.MaxValue.ToUnixTimeSeconds();
            long num2 = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            dataStore.CreateOrUpdate(new DataStoreModel("public-key", encryptionService.Encrypt(publicKey), num2, num, num));
            dataStore.CreateOrUpdate(new DataStoreModel("signature", encryptionService.Encrypt(signature), num2, num, num));
        }

        public (string PublicKey, string Signature) GetCachedPublicKey()
        {
            byte[] value = dataStore.GetValue("public-key");
            byte[] value2 = dataStore.GetValue("signature");
            if (value == null || value2 == null)
            {
                return (PublicKey: null, Signature: null);
            }
            // Returns both values or neither. A missing record gives (null, null), which every
            // caller treats as having no key pair.
            return (PublicKey: encryptionService.DecryptAsString(value), Signature: encryptionService.DecryptAsString(value2));
        }
    }
}
