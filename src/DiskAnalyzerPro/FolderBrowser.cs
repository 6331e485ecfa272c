/*
 * Borderless dialog that lets the user pick a node in a tree view and hands that node's text to
 * FileViewerForm. The constructor builds the controls, loads localized strings, then applies the
 * app fonts. On Load it hides the border's extra buttons and hooks the border's close button.
 * Select stores the chosen text in a static member of FileViewerForm; cancel and close only close
 * the form, and close also reactivates the main window. Exceptions in each step are logged, not
 * rethrown.
 */
using DiskAnalyzerPro.UserControls;
using System;
using System.Windows.Forms;
using DiskAnalyzerPro.AppLogger;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro
{
    public partial class FolderBrowser : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderBrowser()
        {
            this.InitializeComponent();
            // LoadStrings must follow InitializeComponent, because it overwrites the designer's
            // placeholder Text values on controls that only exist after that call.
            this.LoadStrings();
            try
            {
                // Font setup has its own try block, so a failure here is logged and the dialog
                // still opens with designer fonts.
                this.label1.Font = cGlobalSettings.AppFontNormalRegular;
                this.folderBrowserTreeView.Font = cGlobalSettings.AppFontNormalRegular;
                this.Selectbutton.NormalForeColor = Color.White;
                this.cancelButton.NormalForeColor = Color.White;
                Program.oMainReference.setMultiResBtnFont(this.Selectbutton, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(this.cancelButton, cGlobalSettings.AppFontNormalBold);
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("FolderBrowser() : ", exception, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadStrings()
        {
            try
            {
                this.FolderBrowserMainBorder.lblAppTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.FolderBrowserMainBorder.lblAppTitle.Text = cResourceManager.LoadString("FolderBrowserMainBorderlblAppTitle");
                this.label1.Text = cResourceManager.LoadString("FolderBrowserlabel1");
                this.Selectbutton.Text = cResourceManager.LoadString("Select");
                this.cancelButton.Text = cResourceManager.LoadString("Cancel");
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("LoadStrings: ", exception, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Selectbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no node selected, SelectedNode is null and this line throws; the catch logs
                // it, and the form stays open with the stored path unchanged.
                string filePath = this.folderBrowserTreeView.SelectedNode.Text;
                this.FindForm().Close();
                // The result is passed through a static member of FileViewerForm rather than a
                // DialogResult; it is assigned after Close returns.
                FileViewerForm.FilePathTextBoxText = filePath;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("Selectbutton_Click: ", exception, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FolderBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the border's close button stays usable: maximize, minimize, settings, help
                // and the image link are hidden.
                cMultiResButton btn_Maximize = this.FolderBrowserMainBorder.GetBtn_Maximize;
                btn_Maximize.Visible = false;
                cMultiResButton btn_Minimize = this.FolderBrowserMainBorder.GetBtn_Minimize;
                btn_Minimize.Visible = false;
                LinkLabel btn_Settings = this.FolderBrowserMainBorder.GetBtn_Settings;
                btn_Settings.Visible = false;
                LinkLabel btn_Help = this.FolderBrowserMainBorder.GetBtn_Help;
                btn_Help.Visible = false;
                this.FolderBrowserMainBorder.lnkddImage.Visible = false;
                // The border control receives this form's window handle, read here in Load.
                this.FolderBrowserMainBorder.BaseHandle = base.Handle;
                // The border's own close button is wired at Load, not in the designer.
                this.FolderBrowserMainBorder.btn_close.Click += new EventHandler(this.btn_close_Click);
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("FolderBrowser_Load: ", exception, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                this.FindForm().Close();

                // After this dialog closes, the main window is brought back to the front.
                Program.oMainReference.Activate();
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("btn_close_Click : ", exception, false);
            }
        }
    }
}
