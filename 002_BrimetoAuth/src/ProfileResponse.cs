/*
 * Result of the IProfile profile calls, combining a ProfileResult, the flattened profile fields
 * and the response text, none of which can change after construction.
 */
using System.Collections.Generic;

#pragma warning disable IDE0130
namespace Brimeto.Auth
#pragma warning restore IDE0130
{
    public class ProfileResponse
    {
        public ProfileResponse(ProfileResult result, IReadOnlyDictionary<string, string> fields, string responseText)
        {
            Result = result;
            // Stores the dictionary reference it is given, not a copy, so this read-only view
            // reflects that dictionary.
            Fields = fields;
            ResponseText = responseText;
        }

        public ProfileResult Result { get; private set; }
        public IReadOnlyDictionary<string, string> Fields { get; private set; }
        public string ResponseText { get; private set; }
    }
}
