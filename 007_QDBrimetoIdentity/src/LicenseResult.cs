using System;
using System.Collections.Generic;

namespace QDBrimetoIdentity.Models
{
    public class LicenseResult
    {
        /// <summary>
        /// Defaults mean failure with no scheduled recheck until a caller sets both values.
        /// </summary>
        public LicenseResult()
        {
            Success = false;
            TimerInSeconds = 0;
        }
        public bool Success { get; set; }
        public long TimerInSeconds { get; set; }

        /// <summary>Why the check failed.</summary>
        public List<string> Errors { get; } = new List<string>();

        /// <summary>Shows the errors to the user on the host's console.</summary>
        public void ShowErrors()
        {
            foreach (var error in Errors)
            {
                Console.WriteLine(error);
            }
        }
    }
}
