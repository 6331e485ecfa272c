using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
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

        [Fact]
        public void UpdateCheckReportsANewerVersionAsAnAppUpdateAndNoServerAsAConnectionError()
        {
            ProgramHost.Run(typeof(UpdateTests), nameof(NewerVersionScenario));
        }

        /// <summary>
        /// In the program's domain, with the update URLs of its config turned to a server of the
        /// test's own. The INI's names are the hidden-string stand-in's placeholders.
        /// </summary>
        private static void NewerVersionScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                CheckAgainstTestServer();
                ProgramHost.Quit(ui);
            }
        }

        private static void CheckAgainstTestServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            NameValueCollection settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings["update_server_1"] = settings["update_server_2"] = "http://127.0.0.1:" + port + "/update.ini";

            Assert.Equal(cEnums.eUpdateStatus.ConnectionError, new cUpdator().CheckForUpdate(false));

            const string ini = "[hs67730]\nhs162852=9.9.9.9\nhs162904=http://127.0.0.1/setup.exe\nhs162930=1000\nhs162958=0\nhs162970=0\nhs162998=0\n";
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    HttpListenerContext request = server.GetContext();
                    byte[] body = Encoding.ASCII.GetBytes(ini);
                    request.Response.OutputStream.Write(body, 0, body.Length);
                    request.Response.Close();
                });
                cUpdator updator = new cUpdator();
                Assert.Equal(cEnums.eUpdateStatus.NewAppUpdateAvailable, updator.CheckForUpdate(false));
                Assert.Equal(new[] { "http://127.0.0.1/setup.exe" }, updator.UpdateMessageList);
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
