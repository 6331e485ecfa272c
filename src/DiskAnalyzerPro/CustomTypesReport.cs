/*
 * Shows a borderless dialog listing fifteen file categories and, on request, opens a modal grid of
 * the files found for the chosen category. The constructor order matters: InitializeComponent
 * creates the controls, LoadStrings fills the title, labels and list items, and setFonts styles
 * them and selects the first item, which only works once the list has items. The list position
 * selected when the user clicks View is mapped by a switch to a category key for
 * DiskDriveDetails.GetFilesOfCustomType, whose DataTable is bound to a FileViewerForm.
 * RegistryTool.openForms is set to 1 while the dialog exists and back to 0 when it closes. Every
 * handler catches exceptions and sends them to the global logger instead of letting them reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro
{
    public class CustomTypesReport : Form
    {
        #region Control Declarations
        /// <summary>
        /// Custom window frame that fills the form and supplies the title label, the close button
        /// and the caption buttons that the Load handler hides.
        /// </summary>
        private DiskAnalyzerPro.UserControls.ucMainBorder CTRMainBorder;
        private System.Windows.Forms.Panel CTRMainPanel;
        private System.Windows.Forms.cMultiResButton CancelBtn;
        private System.Windows.Forms.cMultiResButton ViewFileListBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Item order here is fixed by LoadStrings and must match the case numbers in
        /// ViewFileListBtn_Click.
        /// </summary>
        private System.Windows.Forms.ListBox fileTypeListBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        #endregion

        #region Constructor
        public CustomTypesReport()
        {
            try
            {
                InitializeComponent();
                LoadStrings();
                // Paired with the reset to 0 in CustomTypesReport_FormClosed, so the flag stays 1
                // from construction until the form closes.
                AppCode.RegistryTool.openForms = 1;
                //sets font style for all related controls in this form
                setFonts();
                if (Program.scaleToHighDPI)
                {
                    // Runs before the Load handler, which sets the border's Dock back to Fill and
                    // applies the main form's border scaling.
                    updateSizeAndLocForDPI(CTRMainBorder);
                }
            }
            catch (Exception ex)
            {
                // Because the steps share one try, a failure in an early step skips the later
                // ones, such as setFonts or the DPI scaling.
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->Constructor", ex, false);
            }
        }
        #endregion

        #region custom properties for return to other forms
        private string selPath;
        public string SelectedPath
        {
            get { return this.selPath; }
            set { this.selPath = value; }
        }

        /// <summary>
        /// Static, so the list is shared by every instance of this form and remains after a dialog
        /// closes.
        /// </summary>
        private static List<FileInfo> cfFileInfos;
        public static List<FileInfo> CustomFormFileInfos
        {
            get { return cfFileInfos; }
            set { cfFileInfos = value; }
        }
        #endregion

        #region Form Designer generated code
        /// <summary>
        /// Rescales the designer layout by multiplying each coordinate by the integer factor
        /// cGlobalSettings.dpiX, so the proportions stay the same.
        /// </summary>
        public void updateSizeAndLocForDPI(DiskAnalyzerPro.UserControls.ucMainBorder mainborder)
        {
            try
            {
                int dpi = cGlobalSettings.dpiX;

                // With dpi 2 the client area grows from 439x346 to 878x692, and the border is
                // given the same size.
                this.ClientSize = new System.Drawing.Size(439 * dpi, 346 * dpi);
                mainborder.Size = new System.Drawing.Size(439 * dpi, 346 * dpi);

                // Undocks the border so the explicit size above holds instead of being stretched
                // to the form; Load docks it again when scaling applies.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();

                // These values repeat the designer positions and sizes from InitializeComponent; a
                // layout change there needs the same change here.
                CTRMainPanel.Location = new System.Drawing.Point(5 * dpi, 35 * dpi);
                CancelBtn.Location = new System.Drawing.Point(208 * dpi, 267 * dpi);
                ViewFileListBtn.Location = new System.Drawing.Point(322 * dpi, 266 * dpi);
                label2.Location = new System.Drawing.Point(11 * dpi, 243 * dpi);
                label1.Location = new System.Drawing.Point(8 * dpi, 13 * dpi);
                fileTypeListBox.Location = new System.Drawing.Point(11 * dpi, 36 * dpi);
                pictureBox1.Location = new System.Drawing.Point(5 * dpi, 5 * dpi);
                pictureBox1.Size = new System.Drawing.Size(24 * dpi, 24 * dpi);
                fileTypeListBox.Size = new System.Drawing.Size(412 * dpi, 199 * dpi);
                CTRMainPanel.Size = new System.Drawing.Size(429 * dpi, 306 * dpi);
                CancelBtn.Size = new System.Drawing.Size(100 * dpi, 32 * dpi);
                ViewFileListBtn.Size = new System.Drawing.Size(100 * dpi, 32 * dpi);
                // Only a factor of exactly 2 has sharper button and icon images; at any other
                // factor the designer images are kept and only the layout is scaled.
                if (dpi == 2)
                {
                    ViewFileListBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_left_2;
                    ViewFileListBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_right_2;
                    ViewFileListBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_middle_2;
                    CancelBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_left_dpi2;
                    CancelBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_right_dpi2;
                    CancelBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_middle_dpi2;
                    pictureBox1.Image = global::DiskAnalyzerPro.Properties.Resources.customReport_dialog_icon_dpi2;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->updateSizeAndLocForDPI", ex, false);
            }
        }

        /// <summary>
        /// NoInlining keeps the method from being inlined by the JIT, so it appears as its own
        /// frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setFonts()
        {
            try
            {
                // The fonts come from the application-wide settings, so this dialog matches the
                // rest of the UI.
                fileTypeListBox.Font = cGlobalSettings.AppFontNormalRegular;
                label1.Font = cGlobalSettings.AppFontSmallBold;
                label2.Font = cGlobalSettings.AppFontNormalRegular;
                CancelBtn.NormalForeColor = Color.White;
                ViewFileListBtn.NormalForeColor = Color.White;
                // The main form's helper sets the custom button fonts, so button text is styled
                // the same way as on the main window.
                Program.oMainReference.setMultiResBtnFont(CancelBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(ViewFileListBtn, cGlobalSettings.AppFontNormalBold);
                CTRMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontMainBorderTitleBold;
                // Needs LoadStrings to have filled the list first; on an empty list this throws,
                // is logged, and nothing stays selected.
                fileTypeListBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->setFonts", ex, false);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadStrings()
        {
            try
            {
                // Loads every visible string through the resource manager by ID, so the designer
                // texts in InitializeComponent are replaced at run time.
                CTRMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
                this.CTRMainBorder.lblAppTitle.Text = cResourceManager.LoadString("DAP_ID_CUSTOMFORM");
                this.label1.Text = cResourceManager.LoadString("DAP_ID_CTRL_SELECTFILES");
                this.label2.Text = cResourceManager.LoadString("DAP_ID_CTRL_CLICKVIEW");
                this.ViewFileListBtn.Text = cResourceManager.LoadString("DAP_ID_VIEWFILELISTBTN");
                this.CancelBtn.Text = cResourceManager.LoadString("DAP_ID_CANCELBTN");
                // The add order sets each item's index: audio 0, compressed 1, C++ 2, C# 3,
                // document 4, executable 5, Excel 6, Java 7, other 8, photo 9, PowerPoint 10, PDF
                // 11, video 12, web 13, Word 14.
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_AUDIOTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_COMPRESSEDTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_CPPFILETYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_CSHARPTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_DOCTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_EXECUTABLETYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_EXCELTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_JAVATYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_OTHERTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_PHOTOTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_POWERPOINTTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_PDFTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_VIDEOTYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_WEBFILETYPE"));
                this.fileTypeListBox.Items.Add(cResourceManager.LoadString("DAP_ID_CTRL_WORDTYPE"));
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->LoadStrings", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // On a Form, FindForm returns the form itself, so this closes the dialog and raises
            // FormClosed; unlike the title-bar close, it does not reactivate the main window.
            this.FindForm().Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewFileListBtn_Click(object sender, EventArgs e)
        {
            // The viewer form is built before the query, so it exists even when no rows are found
            // and it is never shown.
            DAPLibrary.DiskDriveDetails objViewFileList = new DAPLibrary.DiskDriveDetails();
            FileViewerForm objFileViewerForm = new FileViewerForm();
            objFileViewerForm.StartPosition = FormStartPosition.CenterParent;
            // Starts as an empty table, so if no case matches (for example SelectedIndex -1 when
            // nothing is selected) the row check below finds 0 rows and shows the no-files
            // message.
            DataTable viewFileDatatable = new DataTable();
            try
            {
                // Each case passes a fixed category key to GetFilesOfCustomType and sets a
                // matching localized header. For example, index 8 is the "other" item and sends
                // "Specific Items_Other".
                switch (this.fileTypeListBox.SelectedIndex)
                {
                    case 0:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Audio Files");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTAUDIOTYPE");
                        break;
                    case 1:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Compressed Files");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTCOMPTYPE");
                        break;
                    case 2:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("C++");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTCPPTYPE");
                        break;
                    case 3:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("C#");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTCSTYPE");
                        break;
                    case 4:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Document Files");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTDOCTYPE");
                        break;
                    case 5:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Executable Files");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTEXETYPE");
                        break;
                    case 6:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Excel");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTEXCELTYPE");
                        break;
                    case 7:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Java");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTJAVATYPE");
                        break;
                    case 8:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Specific Items_Other");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTOTHERTYPE");
                        break;
                    case 9:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Image Files");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTPHOTOTYPE");
                        break;
                    case 10:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Presentation");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTPOWERPNTTYPE");
                        break;
                    case 11:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("PDF");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTPDFTYPE");
                        break;
                    case 12:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Video Files");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTVIDEOTYPE");
                        break;
                    case 13:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("WebFile");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTWEBTYPE");
                        break;
                    case 14:
                        viewFileDatatable = objViewFileList.GetFilesOfCustomType("Word");
                        objFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAP_ID_CTRL_LISTWORDTYPE");
                        break;

                }
                // Opens the viewer only when the query returned at least one row; an empty result
                // gives an information message instead.
                if (viewFileDatatable.Rows.Count > 0)
                {
                    //print sending the function parameter
                    objFileViewerForm.fileViewerDt = viewFileDatatable;
                    // Column headers are hidden while the grid is bound and shown again before the
                    // dialog opens.
                    objFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                    objFileViewerForm.FileViewerGrid.DataSource = viewFileDatatable;
                    objFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                    // Shown modally, so this handler waits here until the viewer closes.
                    objFileViewerForm.ShowDialog();
                }
                else
                {
                    //print no rows exists in Datatable..
                    string stror = cResourceManager.LoadString("DAP_ID_MSGBX_NOFILESINAREA");
                    // The message box title is the product name from the global settings.
                    MessageBox.Show(stror, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Leaving early still runs the finally block.
                    return;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->ViewFileListBtn_Click", ex, false);
            }
            finally
            {
                //release the object resources..
                objViewFileList = null;
                // Only the local references are set to null here; no Dispose call is made on the
                // viewer form or the table.
                objFileViewerForm = null;
                viewFileDatatable = null;
            }
        }

        /// <summary>
        /// Hides the maximize, minimize, settings and help controls and the image link on the
        /// shared border, so the dialog shows only its title and close button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomTypesReport_Load(object sender, EventArgs e)
        {
            try
            {
                if (Program.scaleToHighDPI)
                {
                    // Docks the border again after updateSizeAndLocForDPI undocked it, then lets
                    // the main form apply its own border scaling to this dialog.
                    CTRMainBorder.Dock = DockStyle.Fill;
                    CTRMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(CTRMainBorder, this);
                }

                cMultiResButton btnMaximize = CTRMainBorder.GetBtn_Maximize;
                btnMaximize.Visible = false;
                cMultiResButton btnMinimize = CTRMainBorder.GetBtn_Minimize;
                btnMinimize.Visible = false;
                LinkLabel btnSettings = CTRMainBorder.GetBtn_Settings;
                btnSettings.Visible = false;
                LinkLabel btnHelp = CTRMainBorder.GetBtn_Help;
                btnHelp.Visible = false;
                CTRMainBorder.lnkddImage.Visible = false;
                // Gives the border this form's window handle, which exists by the time Load runs.
                CTRMainBorder.BaseHandle = this.Handle;
                // The border's close button is wired here rather than in InitializeComponent, so
                // it is hooked once each time the form loads.
                CTRMainBorder.btn_close.Click += new EventHandler(btn_close_Click);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->Load", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the dialog and then activates the main form, so focus returns to the main
                // window after the title-bar close.
                this.FindForm().Close();
                Program.oMainReference.Activate();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomTypesReport->btn_close_Click", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomTypesReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for every way the dialog closes, including Cancel and the border's close
            // button, so the flag set in the constructor is always cleared.
            AppCode.RegistryTool.openForms = 0;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer component container if one exists; base.Dispose then disposes the
        /// child controls added to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTypesReport));
            this.CTRMainPanel = new System.Windows.Forms.Panel();
            this.CancelBtn = new System.Windows.Forms.cMultiResButton();
            this.ViewFileListBtn = new System.Windows.Forms.cMultiResButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fileTypeListBox = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CTRMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.CTRMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewFileListBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // CTRMainPanel
            // 
            this.CTRMainPanel.BackColor = System.Drawing.Color.White;
            this.CTRMainPanel.Controls.Add(this.CancelBtn);
            this.CTRMainPanel.Controls.Add(this.ViewFileListBtn);
            this.CTRMainPanel.Controls.Add(this.label2);
            this.CTRMainPanel.Controls.Add(this.label1);
            this.CTRMainPanel.Controls.Add(this.fileTypeListBox);
            this.CTRMainPanel.Location = new System.Drawing.Point(5, 35);
            this.CTRMainPanel.Name = "CTRMainPanel";
            this.CTRMainPanel.Size = new System.Drawing.Size(429, 306);
            this.CTRMainPanel.TabIndex = 1;
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.CancelBtn.DecreaseFontSizeAccordingToContent = true;
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CancelBtn.DisabledFont = null;
            this.CancelBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.CancelBtn.DisabledIcon = null;
            this.CancelBtn.DownFont = null;
            this.CancelBtn.DownForeColor = System.Drawing.Color.Empty;
            this.CancelBtn.DownIcon = null;
            this.CancelBtn.HoverFont = null;
            this.CancelBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.CancelBtn.HoverIcon = null;
            this.CancelBtn.IconLeft = 0F;
            this.CancelBtn.IconTop = 0F;
            this.CancelBtn.ImageContainsDisableImage = false;
            this.CancelBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("CancelBtn.LeftImage")));
            this.CancelBtn.Location = new System.Drawing.Point(208, 267);
            this.CancelBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("CancelBtn.MiddleImage")));
            this.CancelBtn.MinimumFontSize = 7F;
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.NormalFont = null;
            this.CancelBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.CancelBtn.NormalIcon = null;
            this.CancelBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("CancelBtn.RightImage")));
            this.CancelBtn.Size = new System.Drawing.Size(100, 32);
            this.CancelBtn.TabIndex = 14;
            this.CancelBtn.TabStop = false;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.TextLeft = 0F;
            this.CancelBtn.TextTop = 0F;
            this.CancelBtn.ThreePartImage = true;
            this.CancelBtn.UseIconLeft = false;
            this.CancelBtn.UseIconTop = false;
            this.CancelBtn.UseTextLeft = false;
            this.CancelBtn.UseTextTop = false;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // ViewFileListBtn
            // 
            this.ViewFileListBtn.BackColor = System.Drawing.Color.Transparent;
            this.ViewFileListBtn.DecreaseFontSizeAccordingToContent = true;
            this.ViewFileListBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ViewFileListBtn.DisabledFont = null;
            this.ViewFileListBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.ViewFileListBtn.DisabledIcon = null;
            this.ViewFileListBtn.DownFont = null;
            this.ViewFileListBtn.DownForeColor = System.Drawing.Color.Empty;
            this.ViewFileListBtn.DownIcon = null;
            this.ViewFileListBtn.HoverFont = null;
            this.ViewFileListBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.ViewFileListBtn.HoverIcon = null;
            this.ViewFileListBtn.IconLeft = 0F;
            this.ViewFileListBtn.IconTop = 0F;
            this.ViewFileListBtn.ImageContainsDisableImage = false;
            this.ViewFileListBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("ViewFileListBtn.LeftImage")));
            this.ViewFileListBtn.Location = new System.Drawing.Point(322, 266);
            this.ViewFileListBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("ViewFileListBtn.MiddleImage")));
            this.ViewFileListBtn.MinimumFontSize = 7F;
            this.ViewFileListBtn.Name = "ViewFileListBtn";
            this.ViewFileListBtn.NormalFont = null;
            this.ViewFileListBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.ViewFileListBtn.NormalIcon = null;
            this.ViewFileListBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("ViewFileListBtn.RightImage")));
            this.ViewFileListBtn.Size = new System.Drawing.Size(100, 32);
            this.ViewFileListBtn.TabIndex = 13;
            this.ViewFileListBtn.TabStop = false;
            this.ViewFileListBtn.Text = "&View File List";
            this.ViewFileListBtn.TextLeft = 0F;
            this.ViewFileListBtn.TextTop = 0F;
            this.ViewFileListBtn.ThreePartImage = true;
            this.ViewFileListBtn.UseIconLeft = false;
            this.ViewFileListBtn.UseIconTop = false;
            this.ViewFileListBtn.UseTextLeft = false;
            this.ViewFileListBtn.UseTextTop = false;
            this.ViewFileListBtn.Click += new System.EventHandler(this.ViewFileListBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(237)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(11, 243);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(337, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Click on Maximize icon in the list to view available category in that drive";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Select File Category";
            // 
            // fileTypeListBox
            // 
            this.fileTypeListBox.FormattingEnabled = true;
            this.fileTypeListBox.Location = new System.Drawing.Point(11, 36);
            this.fileTypeListBox.Name = "fileTypeListBox";
            this.fileTypeListBox.Size = new System.Drawing.Size(412, 199);
            this.fileTypeListBox.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // CTRMainBorder
            // 
            this.CTRMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CTRMainBorder.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.CTRMainBorder.Location = new System.Drawing.Point(0, 0);
            this.CTRMainBorder.Name = "CTRMainBorder";
            this.CTRMainBorder.Size = new System.Drawing.Size(439, 346);
            this.CTRMainBorder.TabIndex = 0;
            // 
            // CustomTypesReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(439, 346);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CTRMainPanel);
            this.Controls.Add(this.CTRMainBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomTypesReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom File Types Report";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomTypesReport_FormClosed);
            this.Load += new System.EventHandler(this.CustomTypesReport_Load);
            this.CTRMainPanel.ResumeLayout(false);
            this.CTRMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewFileListBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
