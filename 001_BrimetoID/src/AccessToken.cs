using System;

namespace Brimeto.ID
{
    /// <summary>
    /// An access token with the time (UTC) at which it stops being valid.
    /// </summary>
    public class AccessToken
    {
        public AccessToken(string token, DateTime expiry)
        {
            Token = token;
            Expiry = expiry;
        }

        public string Token { get; }
        public DateTime Expiry { get; }
    }
}
