/*
 * Borderless dialog that renames a file or folder. Before showing it, the caller sets FullPath
 * (the directory the new name is joined to), OldFileName (the current full path) and Type. OK
 * moves the item and records the new name in Program.oMainReference.newFileName, and for files
 * also in FileViewerForm.newFileName; Cancel and the border's close button set the main form's
 * value to null. Construction loads localized strings and shared fonts and, in high-DPI mode,
 * multiplies every designer size and position by an integer factor. RegistryTool.openForms is set
 * to 1 by the constructor and back to 0 when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Logging;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System.ComponentModel;
using DiskAnalyzerPro.UserControls;

namespace DiskAnalyzerPro
{
    public class RenameFileDialog : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent adds no container-owned components; Dispose
        /// checks for that.
        /// </summary>
        private IContainer components;

        private ucMainBorder ucMainBorder1;
        private Panel panel1;
        public TextBox folderNameTextBox;
        private Label label1;
        private cMultiResButton OkBtn;
        private cMultiResButton cancelBtn;
        private PictureBox pictureBox1;

        /// <summary>
        /// Directory that OkBtn_Click combines with the typed name to build the destination path.
        /// </summary>
        private string _FullPath;
        /// <summary>
        /// Full source path passed to MoveDirectory or MoveFile.
        /// </summary>
        private string _OldFileName;
        /// <summary>
        /// Compared with the localized "Folder" string; any other value, null included, takes the
        /// file branch.
        /// </summary>
        private string _Type;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout in unscaled pixels; AutoScaleMode is None, so these values only change
        /// through updateSizeAndLocForDPI, which repeats them multiplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RenameFileDialog));
            this.ucMainBorder1 = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OkBtn = new System.Windows.Forms.cMultiResButton();
            this.cancelBtn = new System.Windows.Forms.cMultiResButton();
            this.folderNameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // ucMainBorder1
            this.ucMainBorder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMainBorder1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ucMainBorder1.Location = new System.Drawing.Point(0, 0);
            this.ucMainBorder1.Name = "ucMainBorder1";
            this.ucMainBorder1.Size = new System.Drawing.Size(312, 136);
            this.ucMainBorder1.TabIndex = 1;
            // panel1
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.OkBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Controls.Add(this.folderNameTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 97);
            this.panel1.TabIndex = 2;
            // OkBtn
            this.OkBtn.BackColor = System.Drawing.Color.Transparent;
            this.OkBtn.DecreaseFontSizeAccordingToContent = true;
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkBtn.DisabledFont = null;
            this.OkBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.OkBtn.DisabledIcon = null;
            this.OkBtn.DownFont = null;
            this.OkBtn.DownForeColor = System.Drawing.Color.Empty;
            this.OkBtn.DownIcon = null;
            this.OkBtn.HoverFont = null;
            this.OkBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.OkBtn.HoverIcon = null;
            this.OkBtn.IconLeft = 0F;
            this.OkBtn.IconTop = 0F;
            this.OkBtn.ImageContainsDisableImage = false;
            this.OkBtn.LeftImage = ((System.Drawing.Image)(componentResourceManager.GetObject("OkBtn.LeftImage")));
            this.OkBtn.Location = new System.Drawing.Point(237, 55);
            this.OkBtn.MiddleImage = ((System.Drawing.Image)(componentResourceManager.GetObject("OkBtn.MiddleImage")));
            this.OkBtn.MinimumFontSize = 7F;
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.NormalFont = null;
            this.OkBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.OkBtn.NormalIcon = null;
            this.OkBtn.RightImage = ((System.Drawing.Image)(componentResourceManager.GetObject("OkBtn.RightImage")));
            this.OkBtn.Size = new System.Drawing.Size(58, 32);
            this.OkBtn.TabIndex = 18;
            this.OkBtn.TabStop = false;
            this.OkBtn.Text = "OK";
            this.OkBtn.TextLeft = 0F;
            this.OkBtn.TextTop = 0F;
            this.OkBtn.ThreePartImage = true;
            this.OkBtn.UseIconLeft = false;
            this.OkBtn.UseIconTop = false;
            this.OkBtn.UseTextLeft = false;
            this.OkBtn.UseTextTop = false;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // cancelBtn
            this.cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelBtn.DecreaseFontSizeAccordingToContent = true;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cancelBtn.DisabledFont = null;
            this.cancelBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.DisabledIcon = null;
            this.cancelBtn.DownFont = null;
            this.cancelBtn.DownForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.DownIcon = null;
            this.cancelBtn.HoverFont = null;
            this.cancelBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.HoverIcon = null;
            this.cancelBtn.IconLeft = 0F;
            this.cancelBtn.IconTop = 0F;
            this.cancelBtn.ImageContainsDisableImage = false;
            this.cancelBtn.LeftImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cancelBtn.LeftImage")));
            this.cancelBtn.Location = new System.Drawing.Point(160, 55);
            this.cancelBtn.MiddleImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cancelBtn.MiddleImage")));
            this.cancelBtn.MinimumFontSize = 7F;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.NormalFont = null;
            this.cancelBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.NormalIcon = null;
            this.cancelBtn.RightImage = ((System.Drawing.Image)(componentResourceManager.GetObject("cancelBtn.RightImage")));
            this.cancelBtn.Size = new System.Drawing.Size(66, 32);
            this.cancelBtn.TabIndex = 17;
            this.cancelBtn.TabStop = false;
            this.cancelBtn.Text = "CANCEL";
            this.cancelBtn.TextLeft = 0F;
            this.cancelBtn.TextTop = 0F;
            this.cancelBtn.ThreePartImage = true;
            this.cancelBtn.UseIconLeft = false;
            this.cancelBtn.UseIconTop = false;
            this.cancelBtn.UseTextLeft = false;
            this.cancelBtn.UseTextTop = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // folderNameTextBox
            this.folderNameTextBox.Location = new System.Drawing.Point(113, 20);
            this.folderNameTextBox.Name = "folderNameTextBox";
            this.folderNameTextBox.Size = new System.Drawing.Size(183, 20);
            this.folderNameTextBox.TabIndex = 6;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "File/Folder name";
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // RenameFileDialog
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(312, 136);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucMainBorder1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenameFileDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CHANGE FILE OR FOLDER NAME";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RenameFileDialog_FormClosed);
            this.Load += new System.EventHandler(this.RenameFileDialog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        public string FullPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _FullPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _FullPath = value;
            }

        }
        public string OldFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _OldFileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _OldFileName = value;
            }
        }
        public string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Type = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RenameFileDialog()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent so the localized texts replace the designer defaults
            // such as "OK" and "CANCEL".
            this.LoadStrings();

            // A single 0/1 flag rather than a count: the FormClosed handler writes 0 whatever
            // other forms are open.
            DiskAnalyzerPro.AppCode.RegistryTool.openForms = 1;

            // set fonts for this form
            setFonts();

            // Scaling is applied here, before Load, so Load can dock the border again and adjust
            // it for DPI.
            if(Program.scaleToHighDPI)
                this.updateSizeAndLocForDPI(ucMainBorder1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            try
            {
                // Integer factor, so every size is an exact multiple of the designer value; at 2
                // the 312x136 client becomes 624x272 and OK moves from (237,55) to (474,110).
                int scale = cGlobalSettings.dpiX;

                this.ClientSize = new System.Drawing.Size(312 * scale, 136 * scale);
                mainborder.Size = new System.Drawing.Size(312 * scale, 136 * scale);
                // Docking is turned off so the explicit size just set on the border holds;
                // RenameFileDialog_Load restores Fill.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();
                panel1.Location = new Point(5 * scale, 34 * scale);
                this.OkBtn.Location = new Point(237 * scale, 55 * scale);
                this.cancelBtn.Location = new Point(160 * scale, 55 * scale);
                this.folderNameTextBox.Location = new Point(113 * scale, 20 * scale);
                this.label1.Location = new Point(8 * scale, 23 * scale);
                this.pictureBox1.Location = new Point(5 * scale, 5 * scale);
                this.pictureBox1.Size = new Size(24 * scale, 24 * scale);
                folderNameTextBox.Size = new Size(183 * scale, 20 * scale);
                this.OkBtn.Size = new Size(58 * scale, 32 * scale);
                this.panel1.Size = new Size((302) * scale, (97) * scale);
                this.cancelBtn.Size = new Size(66 * scale, 32 * scale);

                // Only a factor of exactly 2 switches to the dedicated button and icon images; any
                // other factor keeps the designer's images.
                if (scale == 2)
                {
                    OkBtn.LeftImage = Properties.Resources.default_btn_left_2;
                    OkBtn.RightImage = Properties.Resources.default_btn_right_2;
                    OkBtn.MiddleImage = Properties.Resources.default_btn_middle_2;

                    cancelBtn.LeftImage = Properties.Resources.default_btn_gray_left_dpi2;
                    cancelBtn.RightImage = Properties.Resources.default_btn_gray_right_dpi2;
                    cancelBtn.MiddleImage = Properties.Resources.default_btn_gray_middle_dpi2;
                    pictureBox1.Image = (Image)Properties.Resources.file_rename_dpi2;
                }
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("error in function updateSizeAndLocForDPI", e, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setFonts()
        {
            try
            {
                // set font of the controls
                this.cancelBtn.Font = cGlobalSettings.AppFontNormalRegular;
                this.OkBtn.Font = cGlobalSettings.AppFontNormalRegular;
                this.folderNameTextBox.Font = cGlobalSettings.AppFontNormalRegular;
                this.label1.Font = cGlobalSettings.AppFontNormalRegular;

                this.OkBtn.NormalForeColor = Color.White;
                this.cancelBtn.NormalForeColor = Color.White;

                // Called after the regular Font was assigned above, passing the bold font for both
                // buttons.
                Program.oMainReference.setMultiResBtnFont(this.OkBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(this.cancelBtn, cGlobalSettings.AppFontNormalBold);

                this.ucMainBorder1.lblAppTitle.Font = cGlobalSettings.AppFontBigBold;
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("error in function LoadStrings", e, false);
            }
        }

        /// <summary>
        /// this function is used for loading strings from the resource file
        /// </summary>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadStrings()
        {
            try
            {
                // The title is left-aligned before its text is set from the resource key.
                ucMainBorder1.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
                ucMainBorder1.lblAppTitle.Text = cResourceManager.LoadString("crtlRenameFileDialogAppTitle");

                label1.Text = cResourceManager.LoadString("lblRenameFileDialogFileFolderName");
                OkBtn.Text = cResourceManager.LoadString("OK");
                cancelBtn.Text = cResourceManager.LoadString("Cancel");
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("error in function LoadStrings", e,false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OkBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name skips the move but still closes the dialog, and newFileName keeps
                // whatever value it had.
                string FileName = this.folderNameTextBox.Text;
                if (FileName != "")
                {
                    string NewFileName = Path.Combine(FullPath, FileName);
                    // The check depends on the caller setting Type from the same localized
                    // resource string; a raw "Folder" in another language would fall through to
                    // MoveFile.
                    if (Type == cResourceManager.LoadString("Folder"))
                    {
                        // Without shell dialogs a folder renamed to a folder's name is merged
                        // into that folder, and stops part way with the IOException answered
                        // below where a file name stands in both (nothing is overwritten). (With
                        // UIOption.AllDialogs Mono shows no dialog and overwrites that file.)
                        Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(OldFileName, NewFileName);
                        Program.oMainReference.newFileName = FileName;

                    }
                    else
                    {
                        // The file branch also updates FileViewerForm's static name, which the
                        // folder branch does not.
                        Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(OldFileName, NewFileName);
                        Program.oMainReference.newFileName = FileName;

                        FileViewerForm.newFileName = FileName;
                    }
                }
                // Reached only when no exception is thrown, so a failed rename leaves the dialog
                // open for another try.
                this.FindForm().Close();
            }
            catch (PathTooLongException ex)
            {
                MessageBox.Show(cResourceManager.LoadString("cMainMsgPathTooLongforCopy"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("error in function OkBtn_Click", ex,false);
            }
            catch (IOException ex)
            {
                MessageBox.Show(cResourceManager.LoadString("cMainMsgFileFolderRenameExistCopy"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("error in function OkBtn_Click", ex, false);
            }
            catch (Exception ex)
            {
                // Any other failure, such as missing access rights, shows the raw exception
                // message.
                MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("error in function OkBtn_Click", ex,false);
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Clears the result, so no name from an earlier rename remains once the dialog is
            // cancelled.
            Program.oMainReference.newFileName = null;
            this.FindForm().Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RenameFileDialog_Load(object sender, EventArgs e)
        {
            try
            {
                // The constructor turned docking off for DPI sizing; docking back to Fill here
                // lets the border follow the scaled client size before the main form adjusts it.
                if (Program.scaleToHighDPI)
                {
                    ucMainBorder1.Dock = DockStyle.Fill;
                    this.ucMainBorder1.Refresh();

                    Program.oMainReference.updateMainBorderPerDPI(ucMainBorder1, this);
                }

                // The maximize, minimize, settings and help controls of the shared border are
                // hidden because this fixed dialog offers none of them.
                cMultiResButton max = ucMainBorder1.GetBtn_Maximize; max.Visible = false;
                cMultiResButton min = ucMainBorder1.GetBtn_Minimize; min.Visible = false;
                LinkLabel sett = ucMainBorder1.GetBtn_Settings; sett.Visible = false;
                LinkLabel help = ucMainBorder1.GetBtn_Help; help.Visible = false;

                ucMainBorder1.lnkddImage.Visible = false;

                // assign handle to child form
                ucMainBorder1.BaseHandle = this.Handle;

                // Routes the border's own close button to btn_close_Click, so closing there clears
                // the result like Cancel.
                ucMainBorder1.btn_close.Click += new EventHandler(btn_close_Click);
                this.folderNameTextBox.Focus();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("error in function RenameFileDialog_Load", ex, false);
            }
        }

        /// <summary>
        /// Same result as Cancel, then gives activation back to the main form after this dialog
        /// closes.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainReference.newFileName = null;
                this.FindForm().Close();
                Program.oMainReference.Activate();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("error in function btn_close_Click", ex, false);
            }
        }

        /// <summary>
        /// Runs on every close path (OK, Cancel or the border button) and resets the flag the
        /// constructor set.
        /// </summary>
        private void RenameFileDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            DiskAnalyzerPro.AppCode.RegistryTool.openForms = 0;
        }
    }
}
