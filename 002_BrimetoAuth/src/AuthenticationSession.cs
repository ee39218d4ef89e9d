using System;

namespace Brimeto.Auth
{
    /// <summary>
    /// Authentication session information.
    /// <para>Session represents the period of time in which the authentication flag is true.
    /// Every time a new authentication flow is initiated, it will generate a unique sessionId.</para>
    /// </summary>
    public class AuthenticationSession
    {
        /// <summary>
        /// Initializes a new instance of the AuthenticationSession class with the following parameters:
        /// </summary>
        /// <param name="accessToken">Access token for communicating with Brimeto Access Tokens</param>
        /// <param name="expires">Duration of the Session in UTC. The session will expire after after this time.</param>
        /// <param name="identityToken">Brimeto Identity token.</param>
        /// <param name="teklaAccountSessionId">Session Id generated for authenticating the credentials</param>
        public AuthenticationSession(string accessToken, DateTime expires, string identityToken, string teklaAccountSessionId)
        {
            // Every field is stored unvalidated; null tokens and an empty session id are accepted.
            AccessToken = accessToken;
            // Expires is not converted here, so a value of local kind stays local even though
            // readers compare it against UTC time.
            Expires = expires;
            IdentityToken = identityToken;
            // All properties have public setters, so a session can be altered after construction
            // and consumers cannot assume it stays fixed.
            TeklaAccountSessionId = teklaAccountSessionId;
        }

        /// <summary>
        /// Gets or sets AccessToken that will be used to pass on to the Profile API whenever required
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the duration of the session expires
        /// <para>The user will be logged out after this time.
        /// The time is stored in UTC format.</para>
        /// </summary>
        public DateTime Expires { get; set; }

        /// <summary>
        /// Gets or sets IdentityToken for passing on to the Profile API whenever required
        /// </summary>
        public string IdentityToken { get; set; }

        /// <summary>
        /// Gets or sets a TeklaAccountSessionId used to uniquely identify the session and for authenticating the credentials
        /// </summary>
        public string TeklaAccountSessionId { get; set; }
    }
}
