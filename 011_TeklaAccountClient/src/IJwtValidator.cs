/*
 * Validates a token string against a public key and a signature. It then checks the validation
 * result for refresh expiry and for a client clock skew within a maximum that callers can set.
 */
using Microsoft.IdentityModel.Tokens;
using System;

namespace Tekla.Account.Client
{
    internal interface IJwtValidator
    {
        TimeSpan CurrentClockSkew { get; }

        TimeSpan MaxClockSkew { get; set; }

        TokenValidationResult Validate(string publicKey, string signature, string token);

        bool IsRefreshExpired(TokenValidationResult tokenValidationResult);

        bool IsClientClockSkewValid(TokenValidationResult tokenValidationResult);

        void RefreshCurrentClockSkew();
    }
}
