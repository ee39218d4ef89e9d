/*
 * Holds the outcome of an availability check for one action, as listed by
 * IAuthorization.IsAuthorizationAvailableAsync; its values are fixed at construction.
 */
#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public class AuthorizationAvailabilityResponse
    {
        public AuthorizationAvailabilityResponse(string action, string result, string responseText)
        {
            Action = action;
            Result = result;
            ResponseText = responseText;
        }

        public string Action { get; private set; }
        public string Result { get; private set; }
        public string ResponseText { get; private set; }
    }
}
