/*
 * Result of IProfile.GetProfileLinkAsync: the mapped ProfileResult, the profile URI and the
 * response text, all fixed at construction. AuthManagerProfile sets the URI to null on failure.
 */
using System;

#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public class ProfileLinkResponse
    {
        public ProfileLinkResponse(ProfileResult result, Uri? uri, string responseText)
        {
            Result = result;
            ProfileUri = uri;
            ResponseText = responseText;
        }

        public ProfileResult Result { get; private set; }
        public Uri? ProfileUri { get; private set; }
        public string ResponseText { get; private set; }
    }
}
