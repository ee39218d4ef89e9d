namespace Brimeto.Auth
{
    /// <summary>
    /// Represents the response after authentication
    /// </summary>
    public class AuthenticationResponse
    {
        /// <summary>
        /// Initializes a new instance of the AuthenticationResponse class with the result of the authentication process and the java web token generated
        /// </summary>
        /// <param name="result">Result of the authentication process</param>
        /// <param name="authenticationToken">Token generated as a result of the authentication process.</param>
        public AuthenticationResponse(AuthenticationResult result, AuthenticationToken authenticationToken)
            : this(result, authenticationToken, result.ToString())
        {
        }

        /// <summary>
        /// Initializes a new instance of the AuthenticationResponse class with the status of the authentication process, the java web token generated, and a message
        /// </summary>
        /// <param name="result">Status of the authentication process</param>
        /// <param name="authenticationToken">Token generated as a result of the authentication process.</param>
        /// <param name="responseText">Message related to the result of the authentication process.</param>
        public AuthenticationResponse(AuthenticationResult result, AuthenticationToken authenticationToken, string responseText)
        {
            // Fields are assigned without checks, so a null token is kept as is; failure responses
            // built elsewhere always pass null here.
            this.Result = result;
            // The token is the same instance the caller passed, so the response and the caller
            // share it.
            this.Token = authenticationToken;
            // The one-argument constructor passes the enum name, so ResponseText is never empty
            // unless a caller supplies an empty string here.
            this.ResponseText = responseText;
        }

        /// <summary>
        /// Gets the result of the authentication process
        /// </summary>
        public AuthenticationResult Result { get; private set; }

        /// <summary>
        /// Gets the token generated as a result of the authentication process
        /// </summary>
        public AuthenticationToken Token { get; private set; }

        /// <summary>
        /// Gets a message related to the result of the authentication process
        /// </summary>
        public string ResponseText { get; private set; }
    }
}
