/*
 * Carries two boolean flags, Success and StopTimer, both false until a caller sets them.
 */
namespace QDBrimetoIdentity
{
    public class TimerPingResult
    {
        public TimerPingResult()
        {
            StopTimer = false;
            Success = false;
        }
        public bool StopTimer { get; set; }
        public bool Success { get; set; }
    }
}
