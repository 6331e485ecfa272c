/*
 * Blocks waiting threads until Signal has been called as many times as the constructor's count;
 * the manual-reset event then stays set, so later Wait calls return at once.
 */
using System;
using System.Threading;

namespace ThreadHelper
{
    public class Countdown : IDisposable
    {
        private readonly ManualResetEvent done;
        private readonly int total;
        private long current;

        public Countdown(int total)
        {
            this.total = total;
            this.current = total;
            this.done = new ManualResetEvent(false);
        }

        public void Signal()
        {
            // Interlocked keeps concurrent decrements exact; only the call that reaches zero sets
            // the event, so a starting count of zero never releases Wait.
            if (Interlocked.Decrement(ref current) == 0)
            {
                done.Set();
            }
        }

        public void Wait()
        {
            done.WaitOne();
        }

        public void Dispose()
        {
            done.Dispose();
        }

    } // Countdown
} // ThreadHelper namespace
