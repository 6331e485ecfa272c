using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class UpdateTests
    {
        [Fact]
        public void CheckForUpdateFromTheHelpMenuReportsUpToDateAgainstTheStandInServer()
        {
            using (UpdateServer.Start())
            {
                ProgramHost.Run(typeof(UpdateTests), nameof(UpToDateScenario));
            }
        }

        private static void UpToDateScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                main.BeginInvoke((MethodInvoker)(() => main.ofrmHelp_oOpenForm_CloseMe_Event(cClientEnum.eOpenHelpMenuItem.UpdateDialog)));
                Assert.Equal(cResourceManager.LoadString("Message.NoMoreUpdate"), FileActionHost.Answer("Ok"));
                ProgramHost.Quit(ui);
            }
        }
    }

    /// <summary>The stand-in update server (stubs/updateserver/server.py), for as long as a test needs it.</summary>
    public sealed class UpdateServer : IDisposable
    {
        private readonly Process server;

        private UpdateServer(Process process)
        {
            server = process;
        }

        public static UpdateServer Start()
        {
            string bin = Path.GetDirectoryName(new Uri(typeof(UpdateServer).Assembly.CodeBase).LocalPath);
            string script = Path.GetFullPath(Path.Combine(bin, "../../../../../stubs/updateserver/server.py"));
            Process process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Ready when it answers (or when another copy already serves the port).
            ProgramHost.WaitFor(() =>
            {
                using (WebClient client = new WebClient()) { return client.DownloadString("http://127.0.0.1:8765/update/update.ini"); }
            }, 20);
            return new UpdateServer(process);
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
        }
    }
}
