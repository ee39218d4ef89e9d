/*
 * Claim lookup and dictionary get-or-add helpers used by the token cache and validator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace Tekla.Account.Client
{
    internal static class Extensions
    {
        public static string GetClaim(this IEnumerable<Claim> claims, string claimName)
        {
            if (claims == null)
            {
                throw new ArgumentNullException("claims");
            }
            if (string.IsNullOrEmpty(claimName))
            {
                throw new ArgumentNullException("claimName");
            }
            // Only the first claim whose type matches exactly is used. A missing claim gives null
            // rather than an exception, so callers that parse exp, rfr or iat see null and fail
            // TryParse.
            Claim obj = claims.FirstOrDefault((Claim c) => c.Type == claimName);
            if (obj == null)
            {
                return null;
            }
            return obj.Value;
        }

        public static TY GetValueOrAddDefault<TX, TY>(this Dictionary<TX, TY> dic, TX key, TY defaultValue)
        {
            if (dic == null)
            {
                throw new ArgumentNullException("dic");
            }
            // An existing entry is never overwritten, so defaultValue only counts the first time a
            // key is seen.
            if (!dic.ContainsKey(key))
            {
                dic.Add(key, defaultValue);
            }
            return dic[key];
        }
    }
}
