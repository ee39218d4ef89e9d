using System;

namespace Brimeto.ID
{
    /// <summary>
    /// Raised by a refreshable token provider after it has obtained new tokens.
    /// </summary>
    public class TokenRefreshedEventArgs : EventArgs
    {
        public TokenRefreshedEventArgs(string accessToken, DateTime expiry, string refreshToken)
        {
            AccessToken = accessToken;
            Expiry = expiry;
            RefreshToken = refreshToken;
        }

        public string AccessToken { get; }
        public DateTime Expiry { get; }
        public string RefreshToken { get; }
    }
}
