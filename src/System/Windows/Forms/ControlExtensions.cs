namespace System.Windows.Forms
{
    /// <summary>
    /// Lets worker threads touch controls: the code runs on the thread that owns the control's
    /// handle, and the caller waits until it has finished.
    /// </summary>
    public static class ControlExtensions
    {
        public static void UIThread(this Control control, Action code)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(code);
            }
            else
            {
                code();
            }
        }
    }
}
