using System;
using System.Diagnostics;

namespace DiskAnalyzerPro
{
    public static class BrowserHelper
    {
        /// <summary>
        /// Opens the URL in the user's default browser. A failure is logged, not raised.
        /// </summary>
        public static void HandleBrowserLaunch(string sUrl)
        {
            try
            {
                Process.Start(sUrl);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("BrowserHelper.HandleBrowserLaunch", ex, false);
            }
        }
    }
}
