using System;

namespace AldaBex.EasyAccess
{
    /// <summary>
    /// Raised when a web service answers with a non-success status or a body that cannot be read.
    /// </summary>
    public class EasyAccessAPIException : Exception
    {
        public EasyAccessAPIException(string message) : base(message)
        {
        }

        public EasyAccessAPIException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
