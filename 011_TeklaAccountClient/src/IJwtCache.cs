/*
 * Keeps JSON web tokens keyed by an operation string, together with one public key and its
 * signature, and reports the current clock skew. Cached operations can be listed by prefix. A
 * token can be deleted for one operation, or the whole cache can be cleared. Implementations are
 * disposable.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Collections.Generic;

namespace Tekla.Account.Client
{
    internal interface IJwtCache : IDisposable
    {
        TimeSpan CurrentClockSkew { get; }

        (bool IsNew, JsonWebToken Token) GetCachedToken(string operation);

        void UpdateCachedToken(string operation, JsonWebToken token, bool validateClientClockSkew);

        IEnumerable<string> GetCachedOperations(string operationPrefix);

        void DeleteCachedToken(string operation);

        void DeleteCache();

        void UpdateCachedPublicKey(string publicKey, string signature);

        (string PublicKey, string Signature) GetCachedPublicKey();
    }
}
