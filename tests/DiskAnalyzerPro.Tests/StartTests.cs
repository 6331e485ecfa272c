using System.Windows.Forms;
using DiskAnalyzerPro.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class StartTests
    {
        [Fact]
        public void StartShowsTheStartDialogsThenTheMainWindow()
        {
            ProgramHost.Run(typeof(StartTests), nameof(StartScenario));
        }

        private static void StartScenario()
        {
            var ui = ProgramHost.StartMain();
            // First start: the welcome screen, then on to the drive picker, which the user closes.
            var welcome = ProgramHost.WaitForForm<frmStartScreenNew>();
            ProgramHost.Click(welcome, "continueBtn");
            var picker = ProgramHost.WaitForForm<frmStartSearch>();
            ProgramHost.Click(picker, "btn_close");

            DAPForm main = ProgramHost.WaitFor(() => Program.oMainReference);
            var drives = ProgramHost.Field<DataGridView>(main, "diskDriveGrid");
            ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => drives.Rows.Count > 0 ? "" : null));
            Assert.NotNull(ProgramHost.Field<TreeView>(main, "treeView1"));
            Assert.Equal(10, ProgramHost.OnUi(main, () => main.FileTypesTabControl.TabPages.Count));
            // The window's texts come from the English language file.
            Assert.NotEqual("GET_STRING_FAILS", cResourceManager.LoadString("Drive"));
            Assert.Equal(cResourceManager.LoadString("Drive"), ProgramHost.OnUi(main, () => drives.Columns[0].HeaderText));
            ProgramHost.Quit(ui);
        }
    }
}
