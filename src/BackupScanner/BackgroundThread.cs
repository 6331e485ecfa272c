using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace BackupScanner
{
    /// <summary>
    /// One background worker thread per instance. Work handed to InvokeInBackground is queued and
    /// run there in order, one item at a time, so the queued items never run concurrently with
    /// each other. The thread starts with the first item and, being a background thread, does not
    /// keep the process alive.
    /// </summary>
    public class BackgroundThread
    {
        private readonly BlockingCollection<Action> m_oQueue = new BlockingCollection<Action>();
        private Thread m_oThread;

        public void InvokeInBackground(Action code)
        {
            lock (m_oQueue)
            {
                if (m_oThread == null)
                {
                    m_oThread = new Thread(Run);
                    m_oThread.Name = "BackgroundThread";
                    m_oThread.IsBackground = true;
                    m_oThread.Start();
                }
            }
            m_oQueue.Add(code);
        }

        private void Run()
        {
            foreach (Action code in m_oQueue.GetConsumingEnumerable())
            {
                try
                {
                    code();
                }
                catch (Exception ex)
                {
                    // A failing item is traced and the queue goes on with the next one.
                    Trace.WriteLine(ex.ToString());
                }
            }
        }
    }
}
