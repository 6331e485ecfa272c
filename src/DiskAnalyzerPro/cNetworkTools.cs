using System;
using System.Diagnostics;

namespace DiskAnalyzerPro
{
    public static class cNetworkTools
    {
        /// <summary>
        /// Runs the Windows command line that opens the page for network drives and their
        /// credentials; the first word is the program, the rest its arguments. nCreationFlags are
        /// process creation flags: with CREATE_NO_WINDOW no console window is shown for the
        /// launcher. It does not wait for the page to close. A failure to start is logged and ends
        /// the call as if the user had cancelled.
        /// </summary>
        public static void MapNetworkDrive(string sCommandLine, uint nCreationFlags)
        {
            try
            {
                string sCommand = sCommandLine.Trim();
                string sArguments = string.Empty;
                int nSpace = sCommand.IndexOf(' ');
                if (nSpace > 0)
                {
                    sArguments = sCommand.Substring(nSpace + 1);
                    sCommand = sCommand.Substring(0, nSpace);
                }
                ProcessStartInfo oStartInfo = new ProcessStartInfo(sCommand, sArguments);
                oStartInfo.UseShellExecute = false;
                oStartInfo.CreateNoWindow = (nCreationFlags & cConstants.CREATE_NO_WINDOW) != 0;
                Process.Start(oStartInfo);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("cNetworkTools.MapNetworkDrive", ex, false);
            }
        }
    }
}
