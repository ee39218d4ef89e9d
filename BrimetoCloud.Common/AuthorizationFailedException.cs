using System;

namespace BrimetoCloud.Common
{
    /// <summary>
    /// Raised when a token or key set could not be obtained from the identity service.
    /// </summary>
    public class AuthorizationFailedException : Exception
    {
        public AuthorizationFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
