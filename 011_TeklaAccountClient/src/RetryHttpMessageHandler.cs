/*
 * Retries sends that fail with transport exceptions, waiting randomised delays computed once in
 * the constructor. Each delay is drawn uniformly between the minimum and a cap of three times the
 * previous delay, limited by the maximum.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Tekla.Account.Client
{
    internal sealed class RetryHttpMessageHandler : System.Net.Http.DelegatingHandler
    {
        /// <summary>
        /// Overlays a double and a long at the same offset, so Near can read the raw IEEE 754 bits.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct DoubleBits
        {
            [FieldOffset(0)]
            public double Value;

            [FieldOffset(0)]
            public long Bits;

            public DoubleBits(double value)
                : this()
            {
                Value = value;
            }
        }

        private readonly List<TimeSpan> timeSpans = new List<TimeSpan>();

        private readonly Random random = new Random(DateTime.Now.Second);

        public RetryHttpMessageHandler(int maxRetries, TimeSpan minRetryDelay, TimeSpan maxRetryDelay)
        {
            if (maxRetries < 0)
            {
                throw new ArgumentOutOfRangeException("maxRetries");
            }
            if (minRetryDelay < TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException("minRetryDelay");
            }
            if (maxRetryDelay < TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException("maxRetryDelay");
            }
            // Example: min 100 ms and max 1000 ms. The first cap is min(1000, 300) = 300. A draw
            // of 250 sets the next cap to 750. Zero retries leave the list empty.
            double delay = minRetryDelay.TotalMilliseconds;
            for (int i = 0; i < maxRetries; i++)
            {
                double cap = Math.Min(maxRetryDelay.TotalMilliseconds, delay * 3.0);
                delay = Uniform(minRetryDelay.TotalMilliseconds, cap);
                timeSpans.Add(TimeSpan.FromMilliseconds(delay));
            }
        }

        protected override async Task<System.Net.Http.HttpResponseMessage> SendAsync(System.Net.Http.HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            int retry = 0;
            System.Net.Http.HttpResponseMessage result;
            while (true)
            {
                try
                {
                    result = await base.SendAsync(request, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    break;
                }
                catch (Exception ex) when (ex is System.Net.Http.HttpRequestException || ex is System.IO.IOException || ex is WebException)
                {
                    retry++;
                    if (retry > timeSpans.Count)
                    {
                        // Rethrows the last failure with its original stack trace once every delay
                        // is used. For example, maxRetries 2 allows three attempts.
                        ExceptionDispatchInfo.Capture(ex).Throw();
                    }
                    // The wait honours cancellation, which throws instead of retrying.
                    await Task.Delay(timeSpans[retry - 1], cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
            }
            return result;
        }

        /// <summary>
        /// Two doubles count as near when their bit patterns are fewer than the allowed units in
        /// the last place apart. Negative values are remapped so that integer order follows numeric
        /// order.
        /// </summary>
        private static bool Near(double value1, double value2, int allowedErrorInUnitsInLastPlace = 10)
        {
            long bits1 = new DoubleBits(value1).Bits;
            if (bits1 < 0)
            {
                bits1 = long.MinValue - bits1;
            }
            long bits2 = new DoubleBits(value2).Bits;
            if (bits2 < 0)
            {
                bits2 = long.MinValue - bits2;
            }
            long difference = bits1 - bits2;
            // The MinValue check stops Math.Abs from overflowing.
            return difference > long.MinValue && Math.Abs(difference) < allowedErrorInUnitsInLastPlace;
        }

        private double Uniform(double a, double b)
        {
            // When the bounds are nearly equal, a is returned, so equal minimum and maximum delays
            // give a fixed delay.
            if (Near(a, b))
            {
                return a;
            }
            return a + (b - a) * random.NextDouble();
        }
    }
}
