namespace QDBrimetoIdentity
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
    }
}
