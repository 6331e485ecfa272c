using System;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Shows the wait cursor over the window with the given handle for as long as the object
    /// lives; meant for a using block, which restores the normal cursor when it is left. May be
    /// used from a worker thread: the cursor is set on the window's own thread.
    /// </summary>
    public class HourGlass : IDisposable
    {
        private Control m_oWindow;

        public HourGlass(ref IntPtr handle)
        {
            m_oWindow = Control.FromHandle(handle);
            SetWaitCursor(true);
        }

        public void Dispose()
        {
            SetWaitCursor(false);
            m_oWindow = null;
        }

        private void SetWaitCursor(bool bWait)
        {
            if (m_oWindow != null && !m_oWindow.IsDisposed)
            {
                Control oWindow = m_oWindow;
                oWindow.UIThread(() => oWindow.UseWaitCursor = bWait);
            }
        }
    }
}
