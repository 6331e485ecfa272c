using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ASP.UserControls;
using DiskAnalyzerPro.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class UtilityKitTests
    {
        [Fact]
        public void UtilityKitShowsTheStandInServersEmptyProductList()
        {
            using (UpdateServer.Start())
            {
                ProgramHost.Run(typeof(UtilityKitTests), nameof(UtilityKitScenario));
            }
        }

        private static void UtilityKitScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                // The product list the load worker fetches, and the kit's button; the button is only
                // shown where Program.IsUtilityKitRequired is set, so its handler is called.
                Call(main, "oBgUtilityKit_DoWork", null, new DoWorkEventArgs(null));
                FieldInfo products = typeof(cGlobalSettings).GetField("oProductDetails", BindingFlags.Static | BindingFlags.NonPublic);
                Assert.Empty((IDictionary)products.GetValue(null));
                main.BeginInvoke((MethodInvoker)(() => Call(main, "UtilityKitBtn_Click", null, System.EventArgs.Empty)));
                frmUtilitiesKit kit = ProgramHost.WaitForForm<frmUtilitiesKit>();
                ucUtilityKit list = ProgramHost.OnUi(kit, () => kit.ukChildPanel.Controls.OfType<ucUtilityKit>().Single());
                Assert.Equal(cResourceManager.LoadString("LANG_UK_MAIN_TITLE"), ProgramHost.OnUi(kit, () => list.lblMainTitle.Text));
                Assert.Empty(ProgramHost.OnUi(kit, () => All(list).OfType<ucProducts>().ToArray()));
                kit.BeginInvoke((MethodInvoker)(() => HelpTests.RaiseClick(list.pcCloseBtn)));
                ProgramHost.WaitFor(() => kit.Visible ? null : "");
                ProgramHost.Quit(ui);
            }
        }

        private static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
