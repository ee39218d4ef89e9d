/*
 * Exception raised by ZALNOVIOProxy when a server query fails, carrying the HTTP status code when
 * a response was received. HttpStatus stays null for the parameterless and
 * message-plus-inner-exception constructors.
 */
using System;
using System.Net;

namespace AldaBex.ZALNOVIO
{
    public class ZALNOVIOException : Exception
    {
        public ZALNOVIOException()
        {
        }

        public ZALNOVIOException(string message, HttpStatusCode? httpStatus) : base(message)
        {
            HttpStatus = httpStatus;
        }

        public ZALNOVIOException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ZALNOVIOException(string message, HttpStatusCode? httpStatus, Exception innerException)
            : base(message, innerException)
        {
            HttpStatus = httpStatus;
        }

        public HttpStatusCode? HttpStatus { get; }
    }
}
