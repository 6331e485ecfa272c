/*
 * Tests the program's update check in two separate program runs. The first goes through the Help
 * menu against a local update server started as a python3 process and expects the no-more-updates
 * message. The second seeds the updator's recent-check cache with an INI, so no download happens,
 * and asserts the newer-version status and the setup link it offers. The server wrapper starts the
 * script, polls until it answers, and kills it on Dispose.
 */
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
                // The scenario runs while the server is up; the using block stops the server only
                // after Run returns.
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
                // BeginInvoke queues the handler on the form's thread without waiting, so this
                // thread is free to answer the message box the handler raises.
                main.BeginInvoke((MethodInvoker)(() => main.ofrmHelp_oOpenForm_CloseMe_Event(cClientEnum.eOpenHelpMenuItem.UpdateDialog)));
                Assert.Equal(cResourceManager.LoadString("Message.NoMoreUpdate"), FileActionHost.Answer("Ok"));
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void UpdateCheckReportsANewerVersionAsTheAppUpdateThatTheUpdateWorkerOffers()
        {
            ProgramHost.Run(typeof(UpdateTests), nameof(NewerVersionScenario));
        }

        /// <summary>
        /// The INI that a check fetched a moment ago is read again without a download; here it
        /// announces a newer version. Its names are the hidden-string stand-in's placeholders.
        /// </summary>
        private static void NewerVersionScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                cUpdator updator = new cUpdator();
                // LastCheckTime is set to now so the entry counts as a fresh check, and
                // CheckForUpdate(false) reads IniDetails instead of fetching.
                updator.LsLastUpdateCheckedStatus.Add(new cUpdator.cUpdateAvaiableDetails
                {
                    IniDetails = "[hs67730]\nhs162852=9.9.9.9\nhs162904=http://127.0.0.1/setup.exe\nhs162930=1000\nhs162958=0\nhs162970=0\nhs162998=0\n",
                    LastCheckTime = DateTime.Now
                });
                Assert.Equal(cEnums.eUpdateStatus.NewAppUpdateAvailable, updator.CheckForUpdate(false));
                // The offered update list must hold exactly the one setup link from the INI.
                Assert.Equal(new[] { "http://127.0.0.1/setup.exe" }, updator.UpdateMessageList);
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
            // Kill is only called while the process still runs; a copy that found the port already
            // taken may have exited, and Kill on an exited process throws.
            if (!server.HasExited) server.Kill();
            server.Dispose();
        }
    }
}
