using System;

namespace QDBrimetoIdentity.Models
{
    /// <summary>
    /// Outcome of an operation that gives no value; ErrorMessage and Exception tell why it failed.
    /// </summary>
    public class OperationResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public Exception Exception { get; set; }
    }
}
