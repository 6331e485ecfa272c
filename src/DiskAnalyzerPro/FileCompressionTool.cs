/*
 * Builds one zip archive from the files and folders listed in the grid, inside a borderless
 * dialog; the grid is public and this class adds no rows itself. Compress opens a save dialog that
 * suggests a name taken from the first row. Accepting that dialog locks the options, sets the busy
 * state and starts a background thread. The thread turns each row into a full path, drops hidden
 * items unless allowed, and passes the list to cXceedZip.CreateArchive. UseWaitCursor serves as
 * the busy flag that the click handlers check, and RestoreAfterCompression clears it on the UI
 * thread and then closes the form.
 */
using Microsoft.VisualBasic.Devices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.UserControls;
using Xceed.Zip;
namespace DiskAnalyzerPro
{
    public class FileCompressionTool : Form
    {
        private IContainer components;
        private ucMainBorder ZipToolMainBorder;
        private Panel ZipMainPanel;
        /// <summary>
        /// Each row must carry Name, Type, Attribute and Path cells, because the compress handler
        /// and the worker read them by column name.
        /// </summary>
        public DataGridView zipFileContentsGridView;
        private DataGridViewTextBoxColumn Name;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Attribute;
        /// <summary>
        /// Hidden column; when it holds a folder, that folder is joined with the row's Name to
        /// locate the item, otherwise SelectedPath is used.
        /// </summary>
        private DataGridViewTextBoxColumn Path;
        private Label label2;
        private GroupBox groupBox1;
        public CheckBox hiddenFilesCheckBox;
        private CheckBox includeSubfoldersCheckBox;
        private CheckBox deleteSelectedcheckBox;
        private CheckBox savePathCheckBox;
        private cMultiResButton CompressBtn;
        private cMultiResButton CloseBtn;
        private SaveFileDialog saveFileDialog1;
        private PictureBox pictureBox1;
        private Label ZipStatusLbl;

        /// <summary>
        /// Base folder for rows whose Path cell is null or empty; for example, SelectedPath
        /// "C:\Data" and Name "a.txt" give "C:\Data\a.txt".
        /// </summary>
        public string SelectedPath { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// InitializeComponent must run first because LoadStrings and setFonts set properties on
        /// the controls it creates. DPI scaling runs last so that it multiplies the finished
        /// designer sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileCompressionTool()
        {
            this.InitializeComponent();
            this.LoadStrings();
            this.setFonts();
            if (Program.scaleToHighDPI)
            {
                this.updateSizeAndLocForDPI(this.ZipToolMainBorder);
            }
        }

        /// <summary>
        /// Multiplies every designer position and size by the integer factor cGlobalSettings.dpiX.
        /// At factor 2 the 0x1e8 by 0x18c client area (488 by 396) becomes 976 by 792. Any
        /// exception is logged and swallowed, so the layout can be left partly scaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            try
            {
                int scaleFactor = cGlobalSettings.dpiX;
                base.ClientSize = new Size(0x1e8 * scaleFactor, 0x18c * scaleFactor);
                mainborder.Size = new Size(0x1e8 * scaleFactor, 0x18c * scaleFactor);
                // The border is undocked so its explicit scaled size holds;
                // FileCompressionTool_Load docks it to Fill again.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                base.BringToFront();
                this.ZipMainPanel.Location = new Point(5 * scaleFactor, 0x24 * scaleFactor);
                this.ZipMainPanel.Size = new Size(0x1de * scaleFactor, 0x163 * scaleFactor);
                this.ZipStatusLbl.Location = new Point(11 * scaleFactor, 0x146 * scaleFactor);
                // Zero width is harmless because the label is AutoSize and widens once it gets
                // text.
                this.ZipStatusLbl.Size = new Size(0, 13 * scaleFactor);
                this.CompressBtn.Location = new Point(0x170 * scaleFactor, 0x13b * scaleFactor);
                this.CompressBtn.Size = new Size(100 * scaleFactor, 0x20 * scaleFactor);
                this.CloseBtn.Location = new Point(0xff * scaleFactor, 0x13b * scaleFactor);
                this.CloseBtn.Size = new Size(100 * scaleFactor, 0x20 * scaleFactor);
                this.zipFileContentsGridView.Location = new Point(8 * scaleFactor, 0x8b * scaleFactor);
                this.zipFileContentsGridView.Size = new Size(0x1d0 * scaleFactor, 0xa8 * scaleFactor);
                this.label2.Location = new Point(8 * scaleFactor, 0x71 * scaleFactor);
                this.groupBox1.Location = new Point(8 * scaleFactor, 0x14 * scaleFactor);
                this.groupBox1.Size = new Size(0x1d5 * scaleFactor, 80 * scaleFactor);
                this.hiddenFilesCheckBox.Location = new Point(0x117 * scaleFactor, 0x13 * scaleFactor);
                this.hiddenFilesCheckBox.Size = new Size(0x7a * scaleFactor, 0x11 * scaleFactor);
                this.includeSubfoldersCheckBox.Location = new Point(6 * scaleFactor, 0x15 * scaleFactor);
                this.includeSubfoldersCheckBox.Size = new Size(0x72 * scaleFactor, 0x11 * scaleFactor);
                this.deleteSelectedcheckBox.Location = new Point(6 * scaleFactor, 0x2c * scaleFactor);
                this.deleteSelectedcheckBox.Size = new Size(210 * scaleFactor, 0x11 * scaleFactor);
                this.savePathCheckBox.Location = new Point(0x117 * scaleFactor, 0x2a * scaleFactor);
                this.savePathCheckBox.Size = new Size(0xa3 * scaleFactor, 0x11 * scaleFactor);
                this.pictureBox1.Location = new Point(5 * scaleFactor, 5 * scaleFactor);
                this.pictureBox1.Size = new Size(0x18 * scaleFactor, 0x18 * scaleFactor);
                // Only factor 2 has larger button and icon images; every other factor keeps the
                // designer images and just stretches them.
                if (scaleFactor == 2)
                {
                    this.CompressBtn.LeftImage = Resources.default_btn_left_2;
                    this.CompressBtn.RightImage = Resources.default_btn_right_2;
                    this.CompressBtn.MiddleImage = Resources.default_btn_middle_2;
                    this.CloseBtn.LeftImage = Resources.default_btn_gray_left_dpi2;
                    this.CloseBtn.RightImage = Resources.default_btn_gray_right_dpi2;
                    this.CloseBtn.MiddleImage = Resources.default_btn_gray_middle_dpi2;
                    this.pictureBox1.Image = Resources.zip_dialog_icon_dpi2;
                }
                // Widths are multiplied in place, so the 150 pixel columns become 300 at factor 2,
                // and a second call would double them again; the constructor calls this once.
                foreach (DataGridViewColumn col in this.zipFileContentsGridView.Columns)
                {
                    col.Width *= scaleFactor;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error while updating length and size for DPI FileCompressionTool : ", ex, false);
            }
        }

        /// <summary>
        /// Applies the shared application fonts. Button fonts go through the main form's helper
        /// instead of being set directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setFonts()
        {
            try
            {
                this.DoubleBuffered = true;
                this.groupBox1.Font = cGlobalSettings.AppFontNormalRegular;
                this.label2.Font = cGlobalSettings.AppFontNormalRegular;
                this.zipFileContentsGridView.Font = cGlobalSettings.AppFontNormalRegular;
                this.CloseBtn.NormalForeColor = Color.White;
                this.CompressBtn.NormalForeColor = Color.White;
                Program.oMainReference.setMultiResBtnFont(this.CloseBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(this.CompressBtn, cGlobalSettings.AppFontNormalBold);
                this.ZipToolMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontMainBorderTitleBold;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error during setting fonts for FileCompressionTool : ", ex, false);
            }
        }

        /// <summary>
        /// Replaces the designer's English captions with resource strings. Columns are found by the
        /// Name values given in InitializeComponent; the hidden Path column gets no caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadStrings()
        {
            try
            {
                this.ZipToolMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
                this.ZipToolMainBorder.lblAppTitle.Text = cResourceManager.LoadString("$this.Compress files");
                this.label2.Text = cResourceManager.LoadString("lblSelectOptions.Text");
                this.groupBox1.Text = cResourceManager.LoadString("gbosOptions.Text");
                this.CompressBtn.Text = cResourceManager.LoadString("btnCompress.Text");
                this.CloseBtn.Text = cResourceManager.LoadString("btnClose.Text");
                this.includeSubfoldersCheckBox.Text = cResourceManager.LoadString("cbIncludeSubfolders.Text");
                this.hiddenFilesCheckBox.Text = cResourceManager.LoadString("cbIncludeHidden.Text");
                this.savePathCheckBox.Text = cResourceManager.LoadString("cbDontUseFullPath.Text");
                this.deleteSelectedcheckBox.Text = cResourceManager.LoadString("cbDeleteSelectedFiles.Text");
                this.zipFileContentsGridView.Columns["Name"].HeaderText = cResourceManager.LoadString("gcName.HeaderText");
                this.zipFileContentsGridView.Columns["Type"].HeaderText = cResourceManager.LoadString("gcType.HeaderText");
                this.zipFileContentsGridView.Columns["Attribute"].HeaderText = cResourceManager.LoadString("gcAttribute.HeaderText");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error during loading strings for FileCompressionTool : ", ex, false);
            }
        }

        /// <summary>
        /// Suggests an archive name from the first row and opens the save dialog. The grid needs at
        /// least one row here because Rows[0] is read directly. Nothing happens while a compression
        /// is running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompressBtn_Click(object sender, EventArgs e)
        {
            if (base.UseWaitCursor)
            {
                return;
            }
            DataGridViewRow temp = this.zipFileContentsGridView.Rows[0];
            string Name = temp.Cells["Name"].Value.ToString();
            string type = temp.Cells["Type"].Value.ToString();
            this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Type is compared with the localized folder label, the same check the worker uses. A
            // folder keeps its whole name, while a file loses its extension, so "report.txt"
            // becomes "report" and the dialog's DefaultExt turns it into "report.zip".
            if (type == cResourceManager.LoadString("gcType.FileNameSelectDirectory"))
            {
                this.saveFileDialog1.FileName = Name;
            }
            else
            {
                this.saveFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(Name);
            }
            // The result is ignored on purpose; the work starts only from the FileOk handler,
            // which fires when a file name is accepted.
            this.saveFileDialog1.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            if (base.UseWaitCursor)
            {
                return;
            }
            Program.oMainReference.Progress_Close(this);
        }

        /// <summary>
        /// Sets the busy state before the thread starts so the close and compress handlers ignore
        /// clicks. The option boxes are disabled so their values stay fixed while the worker reads
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            base.UseWaitCursor = true;
            this.includeSubfoldersCheckBox.Enabled = false;
            this.deleteSelectedcheckBox.Enabled = false;
            this.hiddenFilesCheckBox.Enabled = false;
            this.ZipStatusLbl.Text = cResourceManager.LoadString("$this.ZipStatusLbl");
            // Refresh paints the status text at once, before the handler returns and the dialog
            // closes.
            this.ZipStatusLbl.Refresh();
            Thread example = new Thread(CreateArchiveWorker)
            {
                Name = "Send_CommandLine_MessageInfo"
            };
            example.Start();
        }

        /// <summary>
        /// Checking the box asks for confirmation, and a No answer unchecks it. Unchecking calls
        /// this handler again; dialogResult stays No and Checked is already false, so no further
        /// change event follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteSelectedcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (base.UseWaitCursor)
                {
                    return;
                }
                DialogResult dialogResult = DialogResult.No;
                if (this.deleteSelectedcheckBox.Checked)
                {
                    dialogResult = MessageBox.Show(cResourceManager.LoadString("$this.Text"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                if (dialogResult == DialogResult.No)
                {
                    this.deleteSelectedcheckBox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in deleteSelectedcheckBox_CheckedChanged() : ", ex, false);
            }
        }

        /// <summary>
        /// At high DPI the border is docked to Fill again after the constructor's manual sizing,
        /// and the main form then adjusts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileCompressionTool_Load(object sender, EventArgs e)
        {
            try
            {
                if (Program.scaleToHighDPI)
                {
                    this.ZipToolMainBorder.Dock = DockStyle.Fill;
                    this.ZipToolMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(this.ZipToolMainBorder, this);
                }
                // Maximize, minimize, settings, help and image links are hidden, so the title bar
                // keeps only its close button.
                cMultiResButton btnMax = this.ZipToolMainBorder.GetBtn_Maximize;
                btnMax.Visible = false;
                cMultiResButton btnMin = this.ZipToolMainBorder.GetBtn_Minimize;
                btnMin.Visible = false;
                LinkLabel btnSet = this.ZipToolMainBorder.GetBtn_Settings;
                btnSet.Visible = false;
                LinkLabel btn_Help = this.ZipToolMainBorder.GetBtn_Help;
                btn_Help.Visible = false;
                this.ZipToolMainBorder.lnkddImage.Visible = false;
                this.ZipToolMainBorder.BaseHandle = base.Handle;
                // The border's close button is routed to btn_close_Click, which has the same busy
                // guard as CloseBtn.
                this.ZipToolMainBorder.btn_close.Click += this.btn_close_Click;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in FileCompressionTool_Load() : ", ex, false);
            }
        }

        /// <summary>
        /// Ignores clicks while an archive is being built, and logs any failure from closing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.UseWaitCursor)
                {
                    return;
                }
                Program.oMainReference.Progress_Close(this);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in btn_close_Click() : ", ex, false);
            }
        }

        /// <summary>
        /// Empty handler; the worker reads includeSubfoldersCheckBox.Checked directly when it
        /// builds the archive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void includeSubfoldersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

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
        /// Designer layout in unscaled pixels. AutoScaleMode is None, so Windows does no automatic
        /// scaling and updateSizeAndLocForDPI does the scaling by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileCompressionTool));
            this.ZipToolMainBorder = new ucMainBorder();
            this.ZipMainPanel = new Panel();
            this.ZipStatusLbl = new Label();
            this.CompressBtn = new cMultiResButton();
            this.CloseBtn = new cMultiResButton();
            this.zipFileContentsGridView = new DataGridView();
            this.Name = new DataGridViewTextBoxColumn();
            this.Type = new DataGridViewTextBoxColumn();
            this.Attribute = new DataGridViewTextBoxColumn();
            this.Path = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.hiddenFilesCheckBox = new CheckBox();
            this.includeSubfoldersCheckBox = new CheckBox();
            this.deleteSelectedcheckBox = new CheckBox();
            this.savePathCheckBox = new CheckBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.pictureBox1 = new PictureBox();
            this.ZipMainPanel.SuspendLayout();
            ((ISupportInitialize)this.CompressBtn).BeginInit();
            ((ISupportInitialize)this.CloseBtn).BeginInit();
            ((ISupportInitialize)this.zipFileContentsGridView).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.ZipToolMainBorder.Dock = DockStyle.Fill;
            this.ZipToolMainBorder.Font = new Font("Segoe UI", 8.25f);
            this.ZipToolMainBorder.Location = new Point(0, 0);
            this.ZipToolMainBorder.Name = "ZipToolMainBorder";
            this.ZipToolMainBorder.Size = new Size(0x1e8, 0x18c);
            this.ZipToolMainBorder.TabIndex = 0;
            this.ZipMainPanel.BackColor = Color.White;
            this.ZipMainPanel.Controls.Add(this.ZipStatusLbl);
            this.ZipMainPanel.Controls.Add(this.CompressBtn);
            this.ZipMainPanel.Controls.Add(this.CloseBtn);
            this.ZipMainPanel.Controls.Add(this.zipFileContentsGridView);
            this.ZipMainPanel.Controls.Add(this.label2);
            this.ZipMainPanel.Controls.Add(this.groupBox1);
            this.ZipMainPanel.Location = new Point(5, 0x24);
            this.ZipMainPanel.Name = "ZipMainPanel";
            this.ZipMainPanel.Size = new Size(0x1de, 0x163);
            this.ZipMainPanel.TabIndex = 1;
            this.ZipStatusLbl.AutoSize = true;
            this.ZipStatusLbl.Location = new Point(11, 0x146);
            this.ZipStatusLbl.Name = "ZipStatusLbl";
            this.ZipStatusLbl.Size = new Size(0, 13);
            this.ZipStatusLbl.TabIndex = 12;
            this.CompressBtn.BackColor = Color.Transparent;
            this.CompressBtn.DecreaseFontSizeAccordingToContent = true;
            this.CompressBtn.DialogResult = DialogResult.None;
            this.CompressBtn.DisabledFont = null;
            this.CompressBtn.DisabledForeColor = Color.Empty;
            this.CompressBtn.DisabledIcon = null;
            this.CompressBtn.DownFont = null;
            this.CompressBtn.DownForeColor = Color.Empty;
            this.CompressBtn.DownIcon = null;
            this.CompressBtn.HoverFont = null;
            this.CompressBtn.HoverForeColor = Color.Empty;
            this.CompressBtn.HoverIcon = null;
            this.CompressBtn.IconLeft = 0f;
            this.CompressBtn.IconTop = 0f;
            this.CompressBtn.ImageContainsDisableImage = false;
            this.CompressBtn.LeftImage = (Image)resources.GetObject("CompressBtn.LeftImage");
            this.CompressBtn.Location = new Point(0x170, 0x13b);
            this.CompressBtn.MiddleImage = (Image)resources.GetObject("CompressBtn.MiddleImage");
            this.CompressBtn.MinimumFontSize = 7f;
            this.CompressBtn.Name = "CompressBtn";
            this.CompressBtn.NormalFont = null;
            this.CompressBtn.NormalForeColor = Color.Empty;
            this.CompressBtn.NormalIcon = null;
            this.CompressBtn.RightImage = (Image)resources.GetObject("CompressBtn.RightImage");
            this.CompressBtn.Size = new Size(100, 0x20);
            this.CompressBtn.TabIndex = 11;
            this.CompressBtn.TabStop = false;
            this.CompressBtn.Text = "CompressBtn";
            this.CompressBtn.TextLeft = 0f;
            this.CompressBtn.TextTop = 0f;
            this.CompressBtn.ThreePartImage = true;
            this.CompressBtn.UseIconLeft = false;
            this.CompressBtn.UseIconTop = false;
            this.CompressBtn.UseTextLeft = false;
            this.CompressBtn.UseTextTop = false;
            this.CompressBtn.Click += this.CompressBtn_Click;
            this.CloseBtn.BackColor = Color.Transparent;
            this.CloseBtn.DecreaseFontSizeAccordingToContent = true;
            this.CloseBtn.DialogResult = DialogResult.None;
            this.CloseBtn.DisabledFont = null;
            this.CloseBtn.DisabledForeColor = Color.Empty;
            this.CloseBtn.DisabledIcon = null;
            this.CloseBtn.DownFont = null;
            this.CloseBtn.DownForeColor = Color.Empty;
            this.CloseBtn.DownIcon = null;
            this.CloseBtn.HoverFont = null;
            this.CloseBtn.HoverForeColor = Color.Empty;
            this.CloseBtn.HoverIcon = null;
            this.CloseBtn.IconLeft = 0f;
            this.CloseBtn.IconTop = 0f;
            this.CloseBtn.ImageContainsDisableImage = false;
            this.CloseBtn.LeftImage = (Image)resources.GetObject("CloseBtn.LeftImage");
            this.CloseBtn.Location = new Point(0xff, 0x13b);
            this.CloseBtn.MiddleImage = (Image)resources.GetObject("CloseBtn.MiddleImage");
            this.CloseBtn.MinimumFontSize = 7f;
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.NormalFont = null;
            this.CloseBtn.NormalForeColor = Color.Empty;
            this.CloseBtn.NormalIcon = null;
            this.CloseBtn.RightImage = (Image)resources.GetObject("CloseBtn.RightImage");
            this.CloseBtn.Size = new Size(100, 0x20);
            this.CloseBtn.TabIndex = 10;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.Text = "CloseBtn";
            this.CloseBtn.TextLeft = 0f;
            this.CloseBtn.TextTop = 0f;
            this.CloseBtn.ThreePartImage = true;
            this.CloseBtn.UseIconLeft = false;
            this.CloseBtn.UseIconTop = false;
            this.CloseBtn.UseTextLeft = false;
            this.CloseBtn.UseTextTop = false;
            this.CloseBtn.Click += this.CloseBtn_Click;
            this.zipFileContentsGridView.AllowUserToAddRows = false;
            this.zipFileContentsGridView.AllowUserToDeleteRows = false;
            this.zipFileContentsGridView.AllowUserToResizeRows = false;
            this.zipFileContentsGridView.BackgroundColor = SystemColors.Window;
            this.zipFileContentsGridView.BorderStyle = BorderStyle.Fixed3D;
            this.zipFileContentsGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.zipFileContentsGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            this.zipFileContentsGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn[] columns = new DataGridViewColumn[] { this.Name, this.Type, this.Attribute, this.Path };
            this.zipFileContentsGridView.Columns.AddRange(columns);
            this.zipFileContentsGridView.Location = new Point(8, 0x8b);
            this.zipFileContentsGridView.Name = "zipFileContentsGridView";
            this.zipFileContentsGridView.ReadOnly = true;
            this.zipFileContentsGridView.RowHeadersVisible = false;
            this.zipFileContentsGridView.Size = new Size(0x1d0, 0xa8);
            this.zipFileContentsGridView.TabIndex = 4;
            this.Name.DataPropertyName = "Name";
            this.Name.HeaderText = "Name";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            this.Name.Width = 150;
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 150;
            this.Attribute.DataPropertyName = "Attribute";
            this.Attribute.HeaderText = "Attribute";
            this.Attribute.Name = "Attribute";
            this.Attribute.ReadOnly = true;
            this.Attribute.Width = 150;
            this.Path.DataPropertyName = "Path";
            this.Path.HeaderText = "Path";
            this.Path.Name = "Path";
            this.Path.ReadOnly = true;
            this.Path.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 0x71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x52, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Select options :";
            this.groupBox1.Controls.Add(this.hiddenFilesCheckBox);
            this.groupBox1.Controls.Add(this.includeSubfoldersCheckBox);
            this.groupBox1.Controls.Add(this.deleteSelectedcheckBox);
            this.groupBox1.Controls.Add(this.savePathCheckBox);
            this.groupBox1.Location = new Point(8, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1d5, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            this.hiddenFilesCheckBox.AutoSize = true;
            this.hiddenFilesCheckBox.Location = new Point(0x117, 0x13);
            this.hiddenFilesCheckBox.Name = "hiddenFilesCheckBox";
            this.hiddenFilesCheckBox.Size = new Size(0x7a, 0x11);
            this.hiddenFilesCheckBox.TabIndex = 4;
            this.hiddenFilesCheckBox.Text = "Include hidden files";
            this.hiddenFilesCheckBox.UseVisualStyleBackColor = true;
            this.includeSubfoldersCheckBox.AutoSize = true;
            this.includeSubfoldersCheckBox.Location = new Point(6, 0x15);
            this.includeSubfoldersCheckBox.Name = "includeSubfoldersCheckBox";
            this.includeSubfoldersCheckBox.Size = new Size(0x72, 0x11);
            this.includeSubfoldersCheckBox.TabIndex = 2;
            this.includeSubfoldersCheckBox.Text = "Include subfolders";
            this.includeSubfoldersCheckBox.UseVisualStyleBackColor = true;
            this.includeSubfoldersCheckBox.CheckedChanged += this.includeSubfoldersCheckBox_CheckedChanged;
            this.deleteSelectedcheckBox.AutoSize = true;
            this.deleteSelectedcheckBox.Location = new Point(6, 0x2c);
            this.deleteSelectedcheckBox.Name = "deleteSelectedcheckBox";
            this.deleteSelectedcheckBox.Size = new Size(210, 0x11);
            this.deleteSelectedcheckBox.TabIndex = 1;
            this.deleteSelectedcheckBox.Text = "Delete selected after compression";
            this.deleteSelectedcheckBox.UseVisualStyleBackColor = true;
            this.deleteSelectedcheckBox.CheckedChanged += this.deleteSelectedcheckBox_CheckedChanged;
            this.savePathCheckBox.AutoSize = true;
            this.savePathCheckBox.Checked = true;
            this.savePathCheckBox.CheckState = CheckState.Checked;
            this.savePathCheckBox.Location = new Point(0x117, 0x2a);
            this.savePathCheckBox.Name = "savePathCheckBox";
            this.savePathCheckBox.Size = new Size(0xa3, 0x11);
            this.savePathCheckBox.TabIndex = 0;
            this.savePathCheckBox.TabStop = false;
            this.savePathCheckBox.Text = "Don't save full path names";
            this.savePathCheckBox.UseVisualStyleBackColor = true;
            this.savePathCheckBox.Visible = false;
            this.saveFileDialog1.DefaultExt = "zip";
            this.saveFileDialog1.Filter = "Zip Files (*.zip)|*.zip";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.FileOk += this.saveFileDialog1_FileOk;
            this.pictureBox1.BackColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x18, 0x18);
            this.pictureBox1.TabIndex = 0x13;
            this.pictureBox1.TabStop = false;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x1e8, 0x18c);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.ZipMainPanel);
            base.Controls.Add(this.ZipToolMainBorder);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Text = "File Compression Tool";
            base.Load += this.FileCompressionTool_Load;
            this.ZipMainPanel.ResumeLayout(false);
            this.ZipMainPanel.PerformLayout();
            ((ISupportInitialize)this.CompressBtn).EndInit();
            ((ISupportInitialize)this.CloseBtn).EndInit();
            ((ISupportInitialize)this.zipFileContentsGridView).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on the thread started in saveFileDialog1_FileOk. It builds the list of paths, sets
        /// the cXceedZip options from the checkboxes and creates the archive at the chosen file
        /// name. Results and errors are reported in message boxes, and the finally block always
        /// hands control back to the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateArchiveWorker()
        {
            try
            {
                List<string> list = new List<string>();
                DataGridViewRowCollection row = this.zipFileContentsGridView.Rows;
                cXceedZip xceedZip = new cXceedZip();
                if (this.hiddenFilesCheckBox.Checked)
                {
                    xceedZip.IncludeHiddenFiles = true;
                }
                else
                {
                    xceedZip.IncludeHiddenFiles = false;
                }
                string savePath = this.saveFileDialog1.FileName;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    foreach (DataGridViewRow dr in row)
                    {
                        string FiletoCompress = dr.Cells["Name"].Value.ToString();
                        string Filetype = dr.Cells["Type"].Value.ToString();
                        // Convert.ToString turns a null cell into an empty string, so a missing
                        // Path falls through to SelectedPath.
                        string strtemppath = Convert.ToString(dr.Cells["Path"].Value);
                        dr.Cells["Attribute"].Value.ToString();
                        string temppath = default(string);
                        if (strtemppath != "" & strtemppath != null)
                        {
                            temppath = System.IO.Path.Combine(strtemppath, FiletoCompress);
                        }
                        else
                        {
                            temppath = System.IO.Path.Combine(this.SelectedPath, FiletoCompress);
                        }
                        // Stops if the archive would be written into an item being compressed. For
                        // temppath "C:\Data" and savePath "C:\Data\Sub\out.zip", "C:\Data\Sub\"
                        // starts with "C:\Data\", so the loop ends. The added separators keep
                        // "C:\Data2" from matching "C:\Data". The return still runs the finally
                        // block, so the form closes.
                        if (temppath == System.IO.Path.GetDirectoryName(savePath) || (System.IO.Path.GetDirectoryName(savePath) + System.IO.Path.DirectorySeparatorChar).StartsWith(temppath + System.IO.Path.DirectorySeparatorChar))
                        {
                            MessageBox.Show(cResourceManager.LoadString("$this.Text"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        if (Filetype == cResourceManager.LoadString("gcType.FileNameSelectDirectory"))
                        {
                            DirectoryInfo di = new DirectoryInfo(temppath);
                            // A hidden item is skipped unless hidden files are allowed. Its
                            // attributes are read from disk, so a path that cannot be found raises
                            // an error and leads to the failure message.
                            if (this.hiddenFilesCheckBox.Checked || (di.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                            {
                                list.Add(temppath);
                            }
                        }
                        else
                        {
                            FileInfo fi = new FileInfo(temppath);
                            if (this.hiddenFilesCheckBox.Checked || (fi.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                            {
                                list.Add(temppath);
                            }
                        }
                    }
                    // The delete choice is also copied to the static
                    // DAPForm.b_deleteAfterCompression so that other code can see it.
                    if (this.deleteSelectedcheckBox.Checked)
                    {
                        xceedZip.DeleteAfterCompression = true;
                        DAPForm.b_deleteAfterCompression = true;
                    }
                    else
                    {
                        xceedZip.DeleteAfterCompression = false;
                        DAPForm.b_deleteAfterCompression = false;
                    }
                    // Recursive is only set to true here; when the box is clear, the value left on
                    // the new cXceedZip instance is used.
                    if (this.includeSubfoldersCheckBox.Checked)
                    {
                        xceedZip.Recursive = true;
                    }
                    // Only a true result shows the success message; a false result shows nothing
                    // here.
                    bool lok = xceedZip.CreateArchive(savePath, list);
                    Cursor.Current = Cursors.Default;
                    if (lok)
                    {
                        MessageBox.Show(cResourceManager.LoadString("$this.ZipSuccessfull"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (PathTooLongException ex)
                {
                    MessageBox.Show(cResourceManager.LoadString("$this.ZipUnSuccessfull") + Environment.NewLine + cResourceManager.LoadString("$this.PathTooLong"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cGlobalSettings.oLogger.WriteLogException("Error: File Compression : ", ex, false);
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(cResourceManager.LoadString("$this.ZipUnSuccessfull"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cGlobalSettings.oLogger.WriteLogException("Error: File Compression : ", ex2, false);
                }
            }
            catch (Exception ex3)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in saveFileDialog1_FileOk(() : ", ex3, false);
            }
            finally
            {
                // Runs after every outcome, including the early return, and marshals to the UI
                // thread because it touches controls.
                ControlExtensions.UIThread(this, RestoreAfterCompression);
            }
        }

        /// <summary>
        /// Undoes the state set in saveFileDialog1_FileOk and then closes the form, so the dialog
        /// closes after any attempt, whether it succeeded or failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RestoreAfterCompression()
        {
            this.Cursor = Cursors.Default;
            base.UseWaitCursor = false;
            this.includeSubfoldersCheckBox.Enabled = true;
            this.deleteSelectedcheckBox.Enabled = true;
            this.hiddenFilesCheckBox.Enabled = true;
            this.ZipStatusLbl.ResetText();
            this.FindForm().Close();
        }
    }
}
