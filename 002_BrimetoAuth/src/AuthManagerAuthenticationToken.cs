/*
 * Gives the authentication token a ToString that shows only the session id and the expiry.
 */
using System;
using System.Text;

namespace Brimeto.Auth
{
    internal sealed class AuthManagerAuthenticationToken : AuthenticationToken
    {
        public AuthManagerAuthenticationToken(DateTime expires, string brimetoIdToken, string brimetoAccessToken, string brimetoRefreshToken, string teklaAccountSessionId)
            : base(expires, brimetoIdToken, brimetoAccessToken, brimetoRefreshToken, teklaAccountSessionId)
        {
        }

        /// <summary>
        /// Token strings never appear: id "abc" gives "TeklaAccountSessionId: abc, Expires: " plus
        /// the date, an empty id gives only the Expires part, and neither gives an empty string.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();

            if (!string.IsNullOrEmpty(TeklaAccountSessionId))
            {
                stringBuilder.Append("TeklaAccountSessionId: ").Append(TeklaAccountSessionId).Append(", ");
            }

            if (Expires.HasValue)
            {
                stringBuilder.Append("Expires: ").Append(Expires);
            }

            return stringBuilder.ToString();
        }
    }
}
