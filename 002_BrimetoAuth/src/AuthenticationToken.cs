using System;

namespace Brimeto.Auth
{
    /// <summary>
    /// Base class for representing authentication token.
    /// </summary>
    public abstract class AuthenticationToken
    {
        /// <summary>
        /// Initializes AuthenticationToken with the following paramaters:
        /// </summary>
        /// <param name="expires">Token expiration</param>
        /// <param name="brimetoIdToken">Identity token from Brimeto Identity SDK</param>
        /// <param name="brimetoAccessToken">Access token from Brimeto Identity SDK</param>
        /// <param name="refreshToken">refresh token for refreshing expired access token.</param>
        /// <param name="sessionId">request ID identifying the session</param>
        protected AuthenticationToken(DateTime? expires, string brimetoIdToken, string brimetoAccessToken, string refreshToken, string sessionId = null)
        {
            // A null expiry means "never expires" to IsValidFor, so only pass null when the token
            // has no known lifetime.
            Expires = expires;
            BrimetoIdToken = brimetoIdToken;
            BrimetoAccessToken = brimetoAccessToken;
            BrimetoRefreshToken = refreshToken;
            // A null session id becomes an empty string, so the property is never null and
            // ToString checks emptiness instead.
            TeklaAccountSessionId = sessionId ?? string.Empty;
        }

        /// <summary>
        /// Gets the identity token's UTC expiration status
        /// </summary>
        public DateTime? Expires { get; private set; }

        /// <summary>
        /// Gets the associated Brimeto Identity identity token
        /// </summary>
        public string BrimetoIdToken { get; private set; }

        /// <summary>
        /// Gets the associated Brimeto Identity access token
        /// </summary>
        public string BrimetoAccessToken { get; private set; }

        /// <summary>
        /// Gets the refresh token needed for refreshing expired access token
        /// </summary>
        public string BrimetoRefreshToken { get; private set; }

        /// <summary>
        /// Gets request ID identifying the session
        /// </summary>
        public string TeklaAccountSessionId { get; private set; }

        /// <summary>
        /// Returns a value specifying whether the token is valid for at least the specified length of time
        /// </summary>
        /// <param name="duration">TimeSpan</param>
        /// <returns>true or false</returns>
        public virtual bool IsValidFor(TimeSpan duration)
        {
            // Expires is compared with DateTime.UtcNow, so it must hold a UTC time or the margin
            // is shifted by the local offset.
            if (Expires.HasValue)
            {
                // Strictly less than: a token expiring at 10:05 checked at 10:00 is valid for 4
                // minutes but not for exactly 5.
                return (DateTime.UtcNow + duration < Expires.Value);
            }

            // With no expiry the token counts as valid for any duration, including
            // TimeSpan.MaxValue.
            return true;
        }

        /// <summary>
        /// Returns a string representation
        /// </summary>
        /// <returns>string</returns>
        public abstract override string ToString();
    }
}
