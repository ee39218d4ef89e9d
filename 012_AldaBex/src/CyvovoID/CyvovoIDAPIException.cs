/*
 * Exception type that CyvovoIDAPIProxy.RequestAccessToken throws when the token endpoint answers
 * with a non-success status.
 */
using System;
using System.Net.Http;

namespace AldaBex.CyvovoID
{
    public class CyvovoIDAPIException : Exception
    {
        public CyvovoIDAPIException()
        {
        }

        public CyvovoIDAPIException(string message) : base(message)
        {
        }
    }
}
