using System;
using System.IO;

namespace MyLogger
{
    /// <summary>
    /// Appends time-stamped lines to one log file. It is built inside cGlobalSettings' static
    /// initialiser, so it uses nothing from cGlobalSettings, and no member ever throws: a line that
    /// cannot be written is dropped.
    /// </summary>
    public class cLogger
    {
        private readonly object m_oLock = new object();
        private string m_sLogFile;
        private string m_sAppName;

        public cLogger(string sLogPath, string sLogFileName, string sAppName)
        {
            try
            {
                m_sAppName = sAppName;
                if (!Directory.Exists(sLogPath))
                {
                    Directory.CreateDirectory(sLogPath);
                }
                m_sLogFile = Path.Combine(sLogPath, sLogFileName);
            }
            catch (Exception)
            {
                // Without a usable file every later write is skipped.
                m_sLogFile = null;
            }
        }

        public void WriteLog(string sMessage, bool bShowMessage = false)
        {
            Write(sMessage);
        }

        public void WriteLogException(string sMessage, Exception ex, bool bShowMessage = false)
        {
            Write(string.Format("{0} : {1}", sMessage, ex));
        }

        private void Write(string sText)
        {
            if (m_sLogFile == null)
            {
                return;
            }
            try
            {
                lock (m_oLock)
                {
                    File.AppendAllText(m_sLogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] [{2}] {3}{4}",
                        DateTime.Now, m_sAppName, System.Threading.Thread.CurrentThread.ManagedThreadId, sText, Environment.NewLine));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
