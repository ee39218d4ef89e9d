/*
 * Immutable pair of a success flag and its accompanying text, set once in the constructor.
 */
#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public class HealthStatusResponse
    {
        public HealthStatusResponse(bool result, string responseText)
        {
            Result = result;
            ResponseText = responseText;
        }

        public bool Result { get; private set; }
        public string ResponseText { get; private set; }
    }
}
