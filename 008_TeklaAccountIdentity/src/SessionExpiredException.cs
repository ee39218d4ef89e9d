using System;
using System.Runtime.Serialization;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Session expired exception.
    /// </summary>
    [Serializable]
    public class SessionExpiredException : SessionException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        public SessionExpiredException()
            : base("The session has expired.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public SessionExpiredException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception.</param>
        public SessionExpiredException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionExpiredException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected SessionExpiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
