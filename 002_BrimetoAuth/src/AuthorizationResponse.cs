/*
 * Carries the result of requesting or renewing an authorization through IAuthorization. Token may
 * be null, and all properties are fixed at construction.
 */
#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public class AuthorizationResponse
    {
        public AuthorizationResponse(string result, AuthorizationToken? authorizationToken, string responseText)
        {
            Result = result;
            Token = authorizationToken;
            ResponseText = responseText;
        }

        public string Result { get; private set; }
        public AuthorizationToken? Token { get; private set; }
        public string ResponseText { get; private set; }
    }
}
