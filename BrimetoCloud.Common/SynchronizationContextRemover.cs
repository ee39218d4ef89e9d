using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace BrimetoCloud.Common.Core
{
    /// <summary>
    /// Awaiting an instance continues the method without the caller's synchronization context, so
    /// the rest of an async library method never posts back to a UI thread.
    /// </summary>
    public struct SynchronizationContextRemover : INotifyCompletion
    {
        public bool IsCompleted => SynchronizationContext.Current == null;

        public void OnCompleted(Action continuation)
        {
            var previous = SynchronizationContext.Current;
            try
            {
                SynchronizationContext.SetSynchronizationContext(null);
                continuation();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        public SynchronizationContextRemover GetAwaiter() => this;

        public void GetResult()
        {
        }
    }
}
