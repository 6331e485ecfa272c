namespace DiskAnalyzerPro
{
    partial class FileViewerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FVMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.FVTopToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.ExportReportBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.FileViewerHeaderPanel = new System.Windows.Forms.Panel();
            this.FVHeaderLabel = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.FileFilterPanel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.File = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.FileTypeTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.FilePathTextBox = new System.Windows.Forms.TextBox();
            this.PathBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AllSizesradioBtn = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.SizeTo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SizeFrom = new System.Windows.Forms.TextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.sizeRadioButton3 = new System.Windows.Forms.RadioButton();
            this.SizeComboBox2 = new System.Windows.Forms.ComboBox();
            this.FileSizeTextBox = new System.Windows.Forms.TextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DateAllRadBtn = new System.Windows.Forms.RadioButton();
            this.DateModRadBtn = new System.Windows.Forms.RadioButton();
            this.DateAccRadBtn = new System.Windows.Forms.RadioButton();
            this.DateCreRadBtn = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AttrAnyCB = new System.Windows.Forms.CheckBox();
            this.ReadOnlyCB = new System.Windows.Forms.CheckBox();
            this.TempCB = new System.Windows.Forms.CheckBox();
            this.ArchiveCB = new System.Windows.Forms.CheckBox();
            this.HiddenCB = new System.Windows.Forms.CheckBox();
            this.compressedCB = new System.Windows.Forms.CheckBox();
            this.SysCB = new System.Windows.Forms.CheckBox();
            this.OffineCB = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.topFilesComboBox = new System.Windows.Forms.ComboBox();
            this.RemoveFilterBtn = new System.Windows.Forms.cMultiResButton();
            this.ApplyFilterBtn = new System.Windows.Forms.cMultiResButton();
            this.GridViewPanel = new System.Windows.Forms.Panel();
            this.FileViewerGrid = new System.Windows.Forms.DataGridView();
            this.FVContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openWithMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddToZipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMDMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenParentInExpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FilePreviewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RenameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearSelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySelectedPathMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.FVFilesStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.FVSizeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.FVSizeOnDiskStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.leftBorderFooter = new System.Windows.Forms.PictureBox();
            this.rightBorderFooter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.FVTopToolStrip.SuspendLayout();
            this.FileViewerHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.FileFilterPanel.SuspendLayout();
            this.File.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.GridViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileViewerGrid)).BeginInit();
            this.FVContextMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftBorderFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightBorderFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // FVMainBorder
            // 
            this.FVMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FVMainBorder.Location = new System.Drawing.Point(0, 0);
            this.FVMainBorder.Name = "FVMainBorder";
            this.FVMainBorder.Size = new System.Drawing.Size(1217, 704);
            this.FVMainBorder.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // FVTopToolStrip
            // 
            this.FVTopToolStrip.AutoSize = false;
            this.FVTopToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FVTopToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.FVTopToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.FVTopToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.ExportReportBtn,
            this.toolStripButton5,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8});
            this.FVTopToolStrip.Location = new System.Drawing.Point(5, 35);
            this.FVTopToolStrip.Name = "FVTopToolStrip";
            this.FVTopToolStrip.Size = new System.Drawing.Size(1207, 54);
            this.FVTopToolStrip.TabIndex = 2;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::DiskAnalyzerPro.Properties.Resources.openFile_FV;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(138, 51);
            this.toolStripButton1.Text = "Open";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::DiskAnalyzerPro.Properties.Resources.commandprompt_FV;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(111, 51);
            this.toolStripButton2.Text = "Explorer";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = global::DiskAnalyzerPro.Properties.Resources.DeleteFile_FV;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(142, 51);
            this.toolStripButton3.Text = "Delete";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // ExportReportBtn
            // 
            this.ExportReportBtn.AutoSize = false;
            this.ExportReportBtn.Image = global::DiskAnalyzerPro.Properties.Resources.ExportReport_FV;
            this.ExportReportBtn.Name = "ExportReportBtn";
            this.ExportReportBtn.Size = new System.Drawing.Size(141, 51);
            this.ExportReportBtn.Text = "Export Report";
            this.ExportReportBtn.Click += new System.EventHandler(this.ExportReportBtn_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.Image = global::DiskAnalyzerPro.Properties.Resources.Filter_FV;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(84, 51);
            this.toolStripButton5.Text = "Filter";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Properties";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Help";
            this.toolStripButton6.Visible = false;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Close";
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Hide Filter";
            this.toolStripButton8.Visible = false;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // FileViewerHeaderPanel
            // 
            this.FileViewerHeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FileViewerHeaderPanel.Controls.Add(this.button3);
            this.FileViewerHeaderPanel.Controls.Add(this.FVHeaderLabel);
            this.FileViewerHeaderPanel.Location = new System.Drawing.Point(5, 88);
            this.FileViewerHeaderPanel.Name = "FileViewerHeaderPanel";
            this.FileViewerHeaderPanel.Size = new System.Drawing.Size(1207, 32);
            this.FileViewerHeaderPanel.TabIndex = 3;
            // 
            // FVHeaderLabel
            // 
            this.FVHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FVHeaderLabel.Location = new System.Drawing.Point(-1, 0);
            this.FVHeaderLabel.Name = "FVHeaderLabel";
            this.FVHeaderLabel.Size = new System.Drawing.Size(1208, 32);
            this.FVHeaderLabel.TabIndex = 0;
            this.FVHeaderLabel.Text = "Results";
            this.FVHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1170, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(31, 24);
            this.button3.TabIndex = 1;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(5, 120);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.FileFilterPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.GridViewPanel);
            this.splitContainer1.Size = new System.Drawing.Size(1207, 551);
            this.splitContainer1.SplitterDistance = 350;
            this.splitContainer1.TabIndex = 4;
            // 
            // FileFilterPanel
            // 
            this.FileFilterPanel.AutoScroll = true;
            this.FileFilterPanel.Controls.Add(this.label9);
            this.FileFilterPanel.Controls.Add(this.File);
            this.FileFilterPanel.Controls.Add(this.groupBox1);
            this.FileFilterPanel.Controls.Add(this.groupBox2);
            this.FileFilterPanel.Controls.Add(this.groupBox3);
            this.FileFilterPanel.Controls.Add(this.groupBox4);
            this.FileFilterPanel.Controls.Add(this.RemoveFilterBtn);
            this.FileFilterPanel.Controls.Add(this.ApplyFilterBtn);
            this.FileFilterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileFilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FileFilterPanel.Name = "FileFilterPanel";
            this.FileFilterPanel.Size = new System.Drawing.Size(350, 551);
            this.FileFilterPanel.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(350, 26);
            this.label9.TabIndex = 0;
            this.label9.Text = "label9";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // File
            // 
            this.File.Controls.Add(this.label2);
            this.File.Controls.Add(this.label3);
            this.File.Controls.Add(this.label4);
            this.File.Controls.Add(this.fileNameTextBox);
            this.File.Controls.Add(this.FileTypeTextBox);
            this.File.Controls.Add(this.button1);
            this.File.Controls.Add(this.FilePathTextBox);
            this.File.Controls.Add(this.PathBtn);
            this.File.Location = new System.Drawing.Point(9, 28);
            this.File.Name = "File";
            this.File.Size = new System.Drawing.Size(328, 93);
            this.File.TabIndex = 1;
            this.File.TabStop = false;
            this.File.Text = "File";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 41);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 67);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "label4";
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(89, 13);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(230, 20);
            this.fileNameTextBox.TabIndex = 1;
            // 
            // FileTypeTextBox
            // 
            this.FileTypeTextBox.Location = new System.Drawing.Point(89, 42);
            this.FileTypeTextBox.Name = "FileTypeTextBox";
            this.FileTypeTextBox.Size = new System.Drawing.Size(193, 20);
            this.FileTypeTextBox.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(288, 41);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 20);
            this.button1.TabIndex = 4;
            this.button1.Text = "...";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FilePathTextBox
            // 
            this.FilePathTextBox.Location = new System.Drawing.Point(89, 67);
            this.FilePathTextBox.Name = "FilePathTextBox";
            this.FilePathTextBox.Size = new System.Drawing.Size(193, 20);
            this.FilePathTextBox.TabIndex = 6;
            // 
            // PathBtn
            // 
            this.PathBtn.Enabled = false;
            this.PathBtn.Location = new System.Drawing.Point(288, 67);
            this.PathBtn.Name = "PathBtn";
            this.PathBtn.Size = new System.Drawing.Size(31, 20);
            this.PathBtn.TabIndex = 7;
            this.PathBtn.Text = "...";
            this.PathBtn.Click += new System.EventHandler(this.PathBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AllSizesradioBtn);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.SizeTo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.SizeFrom);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.sizeRadioButton3);
            this.groupBox1.Controls.Add(this.SizeComboBox2);
            this.groupBox1.Controls.Add(this.FileSizeTextBox);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Location = new System.Drawing.Point(9, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Size";
            // 
            // AllSizesradioBtn
            // 
            this.AllSizesradioBtn.AutoSize = true;
            this.AllSizesradioBtn.Checked = true;
            this.AllSizesradioBtn.Location = new System.Drawing.Point(6, 19);
            this.AllSizesradioBtn.Name = "AllSizesradioBtn";
            this.AllSizesradioBtn.Size = new System.Drawing.Size(64, 17);
            this.AllSizesradioBtn.TabIndex = 0;
            this.AllSizesradioBtn.TabStop = true;
            this.AllSizesradioBtn.Text = "All";
            this.AllSizesradioBtn.CheckedChanged += new System.EventHandler(this.AllSizesradioBtn_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 43);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(67, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "At least";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // SizeTo
            // 
            this.SizeTo.Enabled = false;
            this.SizeTo.Location = new System.Drawing.Point(89, 41);
            this.SizeTo.Name = "SizeTo";
            this.SizeTo.Size = new System.Drawing.Size(49, 20);
            this.SizeTo.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(147, 43);
            this.label5.Name = "label5";
            this.label5.TabIndex = 3;
            this.label5.Text = "and";
            // 
            // SizeFrom
            // 
            this.SizeFrom.Enabled = false;
            this.SizeFrom.Location = new System.Drawing.Point(197, 41);
            this.SizeFrom.Name = "SizeFrom";
            this.SizeFrom.Size = new System.Drawing.Size(53, 20);
            this.SizeFrom.TabIndex = 4;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.Location = new System.Drawing.Point(267, 42);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(52, 21);
            this.comboBox2.TabIndex = 5;
            // 
            // sizeRadioButton3
            // 
            this.sizeRadioButton3.Location = new System.Drawing.Point(6, 73);
            this.sizeRadioButton3.Name = "sizeRadioButton3";
            this.sizeRadioButton3.Size = new System.Drawing.Size(14, 13);
            this.sizeRadioButton3.TabIndex = 6;
            this.sizeRadioButton3.CheckedChanged += new System.EventHandler(this.sizeRadioButton3_CheckedChanged);
            // 
            // SizeComboBox2
            // 
            this.SizeComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeComboBox2.Enabled = false;
            this.SizeComboBox2.Items.AddRange(new object[] {
            ">=",
            ">",
            "<",
            ">=  ",
            "<="});
            this.SizeComboBox2.Location = new System.Drawing.Point(26, 69);
            this.SizeComboBox2.Name = "SizeComboBox2";
            this.SizeComboBox2.Size = new System.Drawing.Size(53, 21);
            this.SizeComboBox2.TabIndex = 7;
            // 
            // FileSizeTextBox
            // 
            this.FileSizeTextBox.Enabled = false;
            this.FileSizeTextBox.Location = new System.Drawing.Point(109, 69);
            this.FileSizeTextBox.Name = "FileSizeTextBox";
            this.FileSizeTextBox.Size = new System.Drawing.Size(100, 20);
            this.FileSizeTextBox.TabIndex = 8;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Enabled = false;
            this.comboBox3.Location = new System.Drawing.Point(233, 69);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(57, 21);
            this.comboBox3.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DateAllRadBtn);
            this.groupBox2.Controls.Add(this.DateModRadBtn);
            this.groupBox2.Controls.Add(this.DateAccRadBtn);
            this.groupBox2.Controls.Add(this.DateCreRadBtn);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.startDateTimePicker);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.EndDateTimePicker);
            this.groupBox2.Location = new System.Drawing.Point(9, 233);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 79);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Date Range";
            // 
            // DateAllRadBtn
            // 
            this.DateAllRadBtn.AutoSize = true;
            this.DateAllRadBtn.Checked = true;
            this.DateAllRadBtn.Location = new System.Drawing.Point(6, 19);
            this.DateAllRadBtn.Name = "DateAllRadBtn";
            this.DateAllRadBtn.Size = new System.Drawing.Size(36, 17);
            this.DateAllRadBtn.TabIndex = 0;
            this.DateAllRadBtn.TabStop = true;
            this.DateAllRadBtn.Text = "All";
            this.DateAllRadBtn.CheckedChanged += new System.EventHandler(this.DateAllRadBtn_CheckedChanged);
            // 
            // DateModRadBtn
            // 
            this.DateModRadBtn.AutoSize = true;
            this.DateModRadBtn.Location = new System.Drawing.Point(52, 19);
            this.DateModRadBtn.Name = "DateModRadBtn";
            this.DateModRadBtn.Size = new System.Drawing.Size(65, 17);
            this.DateModRadBtn.TabIndex = 1;
            this.DateModRadBtn.Text = "Modified";
            // 
            // DateAccRadBtn
            // 
            this.DateAccRadBtn.AutoSize = true;
            this.DateAccRadBtn.Location = new System.Drawing.Point(136, 19);
            this.DateAccRadBtn.Name = "DateAccRadBtn";
            this.DateAccRadBtn.Size = new System.Drawing.Size(95, 17);
            this.DateAccRadBtn.TabIndex = 2;
            this.DateAccRadBtn.Text = "Last Accessed";
            // 
            // DateCreRadBtn
            // 
            this.DateCreRadBtn.AutoSize = true;
            this.DateCreRadBtn.Location = new System.Drawing.Point(247, 19);
            this.DateCreRadBtn.Name = "DateCreRadBtn";
            this.DateCreRadBtn.Size = new System.Drawing.Size(62, 17);
            this.DateCreRadBtn.TabIndex = 3;
            this.DateCreRadBtn.Text = "Created";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 50);
            this.label6.Name = "label6";
            this.label6.TabIndex = 4;
            this.label6.Text = "Between";
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.Enabled = false;
            this.startDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDateTimePicker.Location = new System.Drawing.Point(69, 45);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.startDateTimePicker.TabIndex = 5;
            this.startDateTimePicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.startDateTimePicker_KeyPress);
            this.startDateTimePicker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.startDateTimePicker_MouseUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(171, 51);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "and";
            // 
            // EndDateTimePicker
            // 
            this.EndDateTimePicker.Enabled = false;
            this.EndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EndDateTimePicker.Location = new System.Drawing.Point(216, 45);
            this.EndDateTimePicker.Name = "EndDateTimePicker";
            this.EndDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.EndDateTimePicker.TabIndex = 7;
            this.EndDateTimePicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EndDateTimePicker_KeyPress);
            this.EndDateTimePicker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EndDateTimePicker_MouseUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.AttrAnyCB);
            this.groupBox3.Controls.Add(this.ReadOnlyCB);
            this.groupBox3.Controls.Add(this.TempCB);
            this.groupBox3.Controls.Add(this.ArchiveCB);
            this.groupBox3.Controls.Add(this.HiddenCB);
            this.groupBox3.Controls.Add(this.compressedCB);
            this.groupBox3.Controls.Add(this.SysCB);
            this.groupBox3.Controls.Add(this.OffineCB);
            this.groupBox3.Location = new System.Drawing.Point(9, 318);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 96);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Attributes";
            // 
            // AttrAnyCB
            // 
            this.AttrAnyCB.AutoSize = true;
            this.AttrAnyCB.Checked = true;
            this.AttrAnyCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AttrAnyCB.Location = new System.Drawing.Point(6, 20);
            this.AttrAnyCB.Name = "AttrAnyCB";
            this.AttrAnyCB.Size = new System.Drawing.Size(110, 17);
            this.AttrAnyCB.TabIndex = 0;
            this.AttrAnyCB.Text = "Any";
            this.AttrAnyCB.CheckedChanged += new System.EventHandler(this.AttrAnyCB_CheckedChanged);
            // 
            // ReadOnlyCB
            // 
            this.ReadOnlyCB.AutoSize = true;
            this.ReadOnlyCB.Location = new System.Drawing.Point(6, 44);
            this.ReadOnlyCB.Name = "ReadOnlyCB";
            this.ReadOnlyCB.Size = new System.Drawing.Size(71, 17);
            this.ReadOnlyCB.TabIndex = 1;
            this.ReadOnlyCB.Text = "Read-only";
            // 
            // TempCB
            // 
            this.TempCB.AutoSize = true;
            this.TempCB.Location = new System.Drawing.Point(6, 68);
            this.TempCB.Name = "TempCB";
            this.TempCB.Size = new System.Drawing.Size(76, 17);
            this.TempCB.TabIndex = 2;
            this.TempCB.Text = "Temporary";
            // 
            // ArchiveCB
            // 
            this.ArchiveCB.AutoSize = true;
            this.ArchiveCB.Location = new System.Drawing.Point(140, 22);
            this.ArchiveCB.Name = "ArchiveCB";
            this.ArchiveCB.Size = new System.Drawing.Size(62, 17);
            this.ArchiveCB.TabIndex = 3;
            this.ArchiveCB.Text = "Archive";
            // 
            // HiddenCB
            // 
            this.HiddenCB.AutoSize = true;
            this.HiddenCB.Location = new System.Drawing.Point(140, 45);
            this.HiddenCB.Name = "HiddenCB";
            this.HiddenCB.Size = new System.Drawing.Size(60, 17);
            this.HiddenCB.TabIndex = 4;
            this.HiddenCB.Text = "Hidden";
            // 
            // compressedCB
            // 
            this.compressedCB.AutoSize = true;
            this.compressedCB.Location = new System.Drawing.Point(140, 68);
            this.compressedCB.Name = "compressedCB";
            this.compressedCB.Size = new System.Drawing.Size(84, 17);
            this.compressedCB.TabIndex = 5;
            this.compressedCB.Text = "Compressed";
            // 
            // SysCB
            // 
            this.SysCB.AutoSize = true;
            this.SysCB.Location = new System.Drawing.Point(247, 21);
            this.SysCB.Name = "SysCB";
            this.SysCB.Size = new System.Drawing.Size(60, 17);
            this.SysCB.TabIndex = 6;
            this.SysCB.Text = "System";
            // 
            // OffineCB
            // 
            this.OffineCB.AutoSize = true;
            this.OffineCB.Location = new System.Drawing.Point(247, 44);
            this.OffineCB.Name = "OffineCB";
            this.OffineCB.Size = new System.Drawing.Size(56, 17);
            this.OffineCB.TabIndex = 7;
            this.OffineCB.Text = "Offline";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.topFilesComboBox);
            this.groupBox4.Location = new System.Drawing.Point(9, 429);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(328, 48);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Others";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Top files";
            // 
            // topFilesComboBox
            // 
            this.topFilesComboBox.Items.AddRange(new object[] {
            "10",
            "50",
            "100",
            "500",
            "1000"});
            this.topFilesComboBox.Location = new System.Drawing.Point(75, 19);
            this.topFilesComboBox.Name = "topFilesComboBox";
            this.topFilesComboBox.Size = new System.Drawing.Size(121, 21);
            this.topFilesComboBox.TabIndex = 1;
            // 
            // RemoveFilterBtn
            // 
            this.RemoveFilterBtn.BackColor = System.Drawing.Color.Gray;
            this.RemoveFilterBtn.Enabled = false;
            this.RemoveFilterBtn.Location = new System.Drawing.Point(127, 496);
            this.RemoveFilterBtn.Name = "RemoveFilterBtn";
            this.RemoveFilterBtn.Size = new System.Drawing.Size(100, 32);
            this.RemoveFilterBtn.TabIndex = 6;
            this.RemoveFilterBtn.Text = "Remove Filter";
            this.RemoveFilterBtn.Click += new System.EventHandler(this.RemoveFilterBtn_Click);
            // 
            // ApplyFilterBtn
            // 
            this.ApplyFilterBtn.BackColor = System.Drawing.Color.SteelBlue;
            this.ApplyFilterBtn.Enabled = false;
            this.ApplyFilterBtn.Location = new System.Drawing.Point(240, 496);
            this.ApplyFilterBtn.Name = "ApplyFilterBtn";
            this.ApplyFilterBtn.Size = new System.Drawing.Size(100, 32);
            this.ApplyFilterBtn.TabIndex = 7;
            this.ApplyFilterBtn.Text = "Apply Filter";
            this.ApplyFilterBtn.Click += new System.EventHandler(this.ApplyFilterBtn_Click);
            // 
            // GridViewPanel
            // 
            this.GridViewPanel.Controls.Add(this.FileViewerGrid);
            this.GridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridViewPanel.Location = new System.Drawing.Point(0, 0);
            this.GridViewPanel.Name = "GridViewPanel";
            this.GridViewPanel.Size = new System.Drawing.Size(853, 551);
            this.GridViewPanel.TabIndex = 0;
            // 
            // FileViewerGrid
            // 
            this.FileViewerGrid.AllowUserToAddRows = false;
            this.FileViewerGrid.AllowUserToDeleteRows = false;
            this.FileViewerGrid.BackgroundColor = System.Drawing.Color.White;
            this.FileViewerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileViewerGrid.ContextMenuStrip = this.FVContextMenuStrip;
            this.FileViewerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileViewerGrid.Location = new System.Drawing.Point(0, 0);
            this.FileViewerGrid.Name = "FileViewerGrid";
            this.FileViewerGrid.ReadOnly = true;
            this.FileViewerGrid.RowHeadersVisible = false;
            this.FileViewerGrid.RowTemplate.Height = 19;
            this.FileViewerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileViewerGrid.Size = new System.Drawing.Size(853, 551);
            this.FileViewerGrid.TabIndex = 0;
            this.FileViewerGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileViewerGrid_CellClick);
            this.FileViewerGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileViewerGrid_CellDoubleClick);
            this.FileViewerGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FileViewerGrid_ColumnHeaderMouseClick);
            this.FileViewerGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FileViewerGrid_MouseDown);
            this.FileViewerGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileViewerGrid_MouseUp);
            // 
            // FVContextMenuStrip
            // 
            this.FVContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.openWithMenuItem,
            this.AddToZipMenuItem,
            this.CMDMenuItem,
            this.OpenParentInExpMenuItem,
            this.FilePreviewMenuItem,
            this.RenameMenuItem,
            this.DeleteMenuItem,
            this.CopyMenuItem,
            this.MoveMenuItem,
            this.selectAllMenuItem,
            this.ClearSelectionMenuItem,
            this.CopySelectedPathMenuItem,
            this.PropertiesMenuItem});
            this.FVContextMenuStrip.Name = "FVContextMenuStrip";
            this.FVContextMenuStrip.Size = new System.Drawing.Size(298, 312);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(297, 22);
            this.openMenuItem.Text = "Open";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // openWithMenuItem
            // 
            this.openWithMenuItem.Name = "openWithMenuItem";
            this.openWithMenuItem.Size = new System.Drawing.Size(297, 22);
            this.openWithMenuItem.Text = "Open With";
            this.openWithMenuItem.Click += new System.EventHandler(this.openWithMenuItem_Click);
            // 
            // AddToZipMenuItem
            // 
            this.AddToZipMenuItem.Name = "AddToZipMenuItem";
            this.AddToZipMenuItem.Size = new System.Drawing.Size(297, 22);
            this.AddToZipMenuItem.Text = "Add to Zip";
            this.AddToZipMenuItem.Click += new System.EventHandler(this.AddToZipMenuItem_Click);
            // 
            // CMDMenuItem
            // 
            this.CMDMenuItem.Name = "CMDMenuItem";
            this.CMDMenuItem.Size = new System.Drawing.Size(297, 22);
            this.CMDMenuItem.Text = "Command Prompt";
            this.CMDMenuItem.Click += new System.EventHandler(this.CMDMenuItem_Click);
            // 
            // OpenParentInExpMenuItem
            // 
            this.OpenParentInExpMenuItem.Name = "OpenParentInExpMenuItem";
            this.OpenParentInExpMenuItem.Size = new System.Drawing.Size(297, 22);
            this.OpenParentInExpMenuItem.Text = "Open Folder";
            this.OpenParentInExpMenuItem.Click += new System.EventHandler(this.OpenParentInExpMenuItem_Click);
            // 
            // FilePreviewMenuItem
            // 
            this.FilePreviewMenuItem.Name = "FilePreviewMenuItem";
            this.FilePreviewMenuItem.Size = new System.Drawing.Size(297, 22);
            this.FilePreviewMenuItem.Text = "File Preview";
            this.FilePreviewMenuItem.Click += new System.EventHandler(this.FilePreviewMenuItem_Click);
            // 
            // RenameMenuItem
            // 
            this.RenameMenuItem.Name = "RenameMenuItem";
            this.RenameMenuItem.Size = new System.Drawing.Size(297, 22);
            this.RenameMenuItem.Text = "Rename";
            this.RenameMenuItem.Click += new System.EventHandler(this.RenameMenuItem_Click);
            // 
            // DeleteMenuItem
            // 
            this.DeleteMenuItem.Name = "DeleteMenuItem";
            this.DeleteMenuItem.Size = new System.Drawing.Size(297, 22);
            this.DeleteMenuItem.Text = "Delete";
            this.DeleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // CopyMenuItem
            // 
            this.CopyMenuItem.Name = "CopyMenuItem";
            this.CopyMenuItem.Size = new System.Drawing.Size(297, 22);
            this.CopyMenuItem.Text = "Copy";
            this.CopyMenuItem.Click += new System.EventHandler(this.CopyMenuItem_Click);
            // 
            // MoveMenuItem
            // 
            this.MoveMenuItem.Name = "MoveMenuItem";
            this.MoveMenuItem.Size = new System.Drawing.Size(297, 22);
            this.MoveMenuItem.Text = "Move";
            this.MoveMenuItem.Click += new System.EventHandler(this.MoveMenuItem_Click);
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.Name = "selectAllMenuItem";
            this.selectAllMenuItem.Size = new System.Drawing.Size(297, 22);
            this.selectAllMenuItem.Text = "Select All";
            this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
            // 
            // ClearSelectionMenuItem
            // 
            this.ClearSelectionMenuItem.Name = "ClearSelectionMenuItem";
            this.ClearSelectionMenuItem.Size = new System.Drawing.Size(297, 22);
            this.ClearSelectionMenuItem.Text = "Clear Selection";
            this.ClearSelectionMenuItem.Click += new System.EventHandler(this.ClearSelectionMenuItem_Click);
            // 
            // CopySelectedPathMenuItem
            // 
            this.CopySelectedPathMenuItem.Name = "CopySelectedPathMenuItem";
            this.CopySelectedPathMenuItem.Size = new System.Drawing.Size(297, 22);
            this.CopySelectedPathMenuItem.Text = "Copy Path";
            this.CopySelectedPathMenuItem.Click += new System.EventHandler(this.CopySelectedPathMenuItem_Click);
            // 
            // PropertiesMenuItem
            // 
            this.PropertiesMenuItem.Name = "PropertiesMenuItem";
            this.PropertiesMenuItem.Size = new System.Drawing.Size(297, 22);
            this.PropertiesMenuItem.Text = "Properties";
            this.PropertiesMenuItem.Click += new System.EventHandler(this.PropertiesMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FVFilesStatusLabel,
            this.FVSizeStatusLabel,
            this.FVSizeOnDiskStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(5, 671);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1207, 33);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 5;
            // 
            // FVFilesStatusLabel
            // 
            this.FVFilesStatusLabel.AutoSize = false;
            this.FVFilesStatusLabel.Name = "FVFilesStatusLabel";
            this.FVFilesStatusLabel.Size = new System.Drawing.Size(397, 28);
            // 
            // FVSizeStatusLabel
            // 
            this.FVSizeStatusLabel.AutoSize = false;
            this.FVSizeStatusLabel.Name = "FVSizeStatusLabel";
            this.FVSizeStatusLabel.Size = new System.Drawing.Size(397, 28);
            // 
            // FVSizeOnDiskStatusLabel
            // 
            this.FVSizeOnDiskStatusLabel.AutoSize = false;
            this.FVSizeOnDiskStatusLabel.Name = "FVSizeOnDiskStatusLabel";
            this.FVSizeOnDiskStatusLabel.Size = new System.Drawing.Size(397, 28);
            // 
            // leftBorderFooter
            // 
            this.leftBorderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.leftBorderFooter.Location = new System.Drawing.Point(0, 671);
            this.leftBorderFooter.Name = "leftBorderFooter";
            this.leftBorderFooter.Size = new System.Drawing.Size(5, 33);
            this.leftBorderFooter.TabIndex = 6;
            this.leftBorderFooter.TabStop = false;
            // 
            // rightBorderFooter
            // 
            this.rightBorderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rightBorderFooter.Location = new System.Drawing.Point(1212, 671);
            this.rightBorderFooter.Name = "rightBorderFooter";
            this.rightBorderFooter.Size = new System.Drawing.Size(5, 33);
            this.rightBorderFooter.TabIndex = 7;
            this.rightBorderFooter.TabStop = false;
            // 
            // FileViewerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1217, 704);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.FVTopToolStrip);
            this.Controls.Add(this.FileViewerHeaderPanel);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.leftBorderFooter);
            this.Controls.Add(this.rightBorderFooter);
            this.Controls.Add(this.FVMainBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FileViewerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Viewer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FileViewerForm_FormClosed);
            this.Load += new System.EventHandler(this.FileViewerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.FVTopToolStrip.ResumeLayout(false);
            this.FVTopToolStrip.PerformLayout();
            this.FileViewerHeaderPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.FileFilterPanel.ResumeLayout(false);
            this.File.ResumeLayout(false);
            this.File.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.GridViewPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FileViewerGrid)).EndInit();
            this.FVContextMenuStrip.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftBorderFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightBorderFooter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DiskAnalyzerPro.UserControls.ucMainBorder FVMainBorder;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStrip FVTopToolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton ExportReportBtn;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.Panel FileViewerHeaderPanel;
        public System.Windows.Forms.Label FVHeaderLabel;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel FileFilterPanel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox File;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.TextBox FileTypeTextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox FilePathTextBox;
        private System.Windows.Forms.Button PathBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton AllSizesradioBtn;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox SizeTo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SizeFrom;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.RadioButton sizeRadioButton3;
        private System.Windows.Forms.ComboBox SizeComboBox2;
        private System.Windows.Forms.TextBox FileSizeTextBox;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton DateAllRadBtn;
        private System.Windows.Forms.RadioButton DateModRadBtn;
        private System.Windows.Forms.RadioButton DateAccRadBtn;
        private System.Windows.Forms.RadioButton DateCreRadBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker startDateTimePicker;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker EndDateTimePicker;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox AttrAnyCB;
        private System.Windows.Forms.CheckBox ReadOnlyCB;
        private System.Windows.Forms.CheckBox TempCB;
        private System.Windows.Forms.CheckBox ArchiveCB;
        private System.Windows.Forms.CheckBox HiddenCB;
        private System.Windows.Forms.CheckBox compressedCB;
        private System.Windows.Forms.CheckBox SysCB;
        private System.Windows.Forms.CheckBox OffineCB;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox topFilesComboBox;
        private System.Windows.Forms.cMultiResButton RemoveFilterBtn;
        private System.Windows.Forms.cMultiResButton ApplyFilterBtn;
        private System.Windows.Forms.Panel GridViewPanel;
        public System.Windows.Forms.DataGridView FileViewerGrid;
        private System.Windows.Forms.ContextMenuStrip FVContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openWithMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddToZipMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CMDMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenParentInExpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FilePreviewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RenameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearSelectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopySelectedPathMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PropertiesMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel FVFilesStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel FVSizeStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel FVSizeOnDiskStatusLabel;
        private System.Windows.Forms.PictureBox leftBorderFooter;
        private System.Windows.Forms.PictureBox rightBorderFooter;

        // Backing fields of the properties in FileViewerForm.Layout.cs.
        private System.Data.DataTable m_fileViewerDt;
        private string m_startSearchPath_FV;
        private static string m_FilePathTextBoxText;
        private static string m_FilteredFileTypes;
        private static string m_newFileName;

        private int dpiX;
        private bool bIsMaximized;
        private int columnHeaderClick_FV;
        private System.Collections.Generic.List<string> FileTypes;
        private SelectFiletypeFV selectFiletypeFVform;
    }
}
