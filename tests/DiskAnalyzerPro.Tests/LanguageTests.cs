using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class LanguageTests
    {
        [Fact]
        public void ChoosingEnglishWritesTheLanguageAndRestarts()
        {
            ProgramHost.Run(typeof(LanguageTests), nameof(LanguageScenario));
        }

        private static void LanguageScenario()
        {
            using (TestTree tree = new TestTree())
            {
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);
                // Another language is in force; the user picks English from the language menu.
                cGlobalSettings.oScanSettings.LanguageCode = "another";
                MethodInfo english = typeof(DAPForm).GetMethod("englishToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                main.BeginInvoke((MethodInvoker)(() => english.Invoke(main, new object[] { null, EventArgs.Empty })));
                // The restart is confirmed with Yes.
                FileActionHost.Answer("Yes");

                string key = cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER;
                string english_code = cGlobalSettings.oScanSettings.LanguageDetails[0].NameAbbv;
                ProgramHost.WaitFor(() => cGlobalSettings.oScanSettings.LanguageCode == english_code ? "" : null);
                // Read at the next start: the machine-wide value first.
                using (RegistryKey written = Registry.LocalMachine.OpenSubKey(key))
                {
                    Assert.Equal(english_code, written.GetValue("LanguageCode"));
                }
                // The program to restart has a hidden name, so this process goes on running.
                Assert.Same(main, ProgramHost.OnUi(main, () => Program.oMainReference));
                ProgramHost.Quit(ui);
            }
        }
    }
}
