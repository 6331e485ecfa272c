using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class HsaveExploreTests
    {
        [Fact]
        public void Explore()
        {
            ProgramHost.Run(typeof(HsaveExploreTests), nameof(ExploreScenario));
        }

        private static void ExploreScenario()
        {
            var ui = ProgramHost.StartMain("/tmp/hsave/t");
            DAPForm main = ProgramHost.WaitFor(() => Program.oMainReference);
            SaveLoadTests.WaitForScan(main, ProgramHost.Field<TreeView>(main, "treeView1"));
            var mb = ProgramHost.Field<DiskAnalyzerPro.UserControls.ucMainBorder>(main, "mainBorder");
            string s = ProgramHost.OnUi(main, () => {
                var l = mb.linklblSettings;
                string r = "form " + main.Bounds + " mb " + mb.Bounds + " vis " + mb.Visible + " hdr " + mb.pnl_header.Bounds + " " + mb.pnl_header.Visible + " link " + l.Bounds + " " + l.Visible + " '" + l.Text + "' screen " + l.PointToScreen(System.Drawing.Point.Empty) + " parent " + l.Parent.Name;
                for (Control c = l; c != null; c = c.Parent) r += "\n " + c.Name + " " + c.Bounds + " " + c.Visible;
                return r;
            });
            Assert.True(false, s);
        }
    }
}
