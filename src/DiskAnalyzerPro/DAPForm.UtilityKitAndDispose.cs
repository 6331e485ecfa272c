namespace DiskAnalyzerPro
{
    public partial class DAPForm : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UtilityKitBtn_MouseEnter(object sender, global::System.EventArgs e)
        {
            if (!global::DiskAnalyzerPro.Program.scaleToHighDPI)
            {
                if (this.isHomeSelected)
                {
                    this.UtilityKitBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.uk_hover_2;
                    return;
                }
                if (this.isViewSelected)
                {
                    this.UtilityKitBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.uk_hover_2;
                    return;
                }
                if (this.isToolsSelected)
                {
                    this.UtilityKitBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.uk_hover_1;
                    return;
                }
            }
            else if (this.dpiX == 2)
            {
                if (this.isHomeSelected)
                {
                    this.UtilityKitBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.uk_hover_2_dpi2;
                    return;
                }
                if (this.isViewSelected)
                {
                    this.UtilityKitBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.uk_hover_2_dpi2;
                    return;
                }
                if (this.isToolsSelected)
                {
                    this.UtilityKitBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.uk_hover_1_dpi2;
                }
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void oBgUtilityKit_DoWork(object sender, global::System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                new global::DiskAnalyzerPro.cUpdator().Check_Utility_kit();
            }
            catch (global::System.Exception ex)
            {
                global::DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException(global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(133178), ex, false);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
