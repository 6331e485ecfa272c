/*
 * Collects custom-search criteria in a modal dialog and turns them into plain strings, dates and a
 * list held in static fields. The folder to scan goes to the main window. The constructor loads
 * localized text and fills the saved-filter list from the registry through loadFiltersDataGrid.
 * Picking a saved filter copies its file types into the extension box, and the browse button fills
 * the path. okBtn_Click checks the path and writes each static, using null where nothing was
 * chosen. It then resets the abort flag and sets Program.customSearch and the path, and only after
 * that sets DialogResult. The statics keep the last OK's values until the next OK overwrites them.
 */
namespace DiskAnalyzerPro.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    using DiskAnalyzerPro.AppCode;
    using Microsoft.Win32;

    /// <summary>
    /// Custom search dialog. OK stores the chosen criteria in the statics read by
    /// DiskDriveDetails.checkIfFileMeetsCustomSearchCriteria and the path to scan; the caller
    /// starts the custom scan after the dialog closes with OK.
    /// </summary>
    public class CustomFileSearch : Form
    {
        #region Search criteria

        /// <summary>
        /// Null when the extension box is empty or holds exactly "*.*".
        /// </summary>
        public static string filteredExtensions;
        /// <summary>
        /// One of "=", "&gt;", "&lt;", "&gt;=", "&lt;=" from the combo, paired with a size such as
        /// "10 MB". Both are null when the operator is blank or no size is typed.
        /// </summary>
        public static string sizeOpr;
        public static string size;
        /// <summary>
        /// Null, "Modified", "Created" or "Last Accessed", picked by the date combo's index.
        /// </summary>
        public static string dateOpr;
        /// <summary>
        /// Midnight of the chosen start day. endDate is midnight of the day after the chosen end
        /// day.
        /// </summary>
        public static DateTime startDate;
        public static DateTime endDate;
        /// <summary>
        /// Tag values of the checked boxes, e.g. ["Hidden", "System"]. Null when none is checked.
        /// </summary>
        public static List<string> attributesList;

        #endregion

        public CustomFileSearch()
        {
            InitializeComponent();
            LoadStrings();
            savedFiltersComboBox.DataSource = loadFiltersDataGrid();
            savedFiltersComboBox.DisplayMember = "FilterName";
            // Binding the table selects its first row, so the selection is cleared to show no
            // filter until the user picks one.
            savedFiltersComboBox.SelectedIndex = -1;
            sizeOprComboBox.SelectedIndex = 0;
            // Index 2 is "MB" in the designer's unit list.
            sizeUnitComboBox.SelectedIndex = 2;
            // Needs LoadStrings to have run first, because that is where the date items are added.
            // With an empty list, index 0 is out of range.
            dateOprComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The saved filters of the settings' Custom Filters tab: one row per value of the Custom
        /// registry key, its name in "FilterName" and its file types in "FilterTypes", the
        /// columns that the settings grid binds.
        /// </summary>
        public static DataTable loadFiltersDataGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FilterName", typeof(string));
            dt.Columns.Add("FilterTypes", typeof(string));
            try
            {
                // Opened read-only. When the key is absent the result is null and an empty table
                // is returned.
                RegistryKey oRegCurrentKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\Custom");
                if (oRegCurrentKey != null)
                {
                    foreach (string name in oRegCurrentKey.GetValueNames())
                    {
                        // Convert.ToString turns a null value into an empty string and a
                        // non-string value into its text.
                        dt.Rows.Add(name, Convert.ToString(oRegCurrentKey.GetValue(name)));
                    }
                    oRegCurrentKey.Close();
                }
            }
            catch (Exception ex)
            {
                // Any rows added before the failure are still returned.
                cGlobalSettings.oLogger.WriteLogException("CustomFileSearch.loadFiltersDataGrid", ex, false);
            }
            return dt;
        }

        public void LoadStrings()
        {
            // An exception skips the remaining assignments, leaving the designer's text on later
            // controls.
            try
            {
                this.Text = cResourceManager.LoadString("Custom_Search");
                pathLabel.Text = cResourceManager.LoadString("FF_PATH");
                filterLabel.Text = cResourceManager.LoadString("CustomFilter_FilterName");
                extensionsLabel.Text = cResourceManager.LoadString("Extensions");
                sizeLabel.Text = cResourceManager.LoadString("FF_SIZE");
                dateLabel.Text = cResourceManager.LoadString("FF_DATE_RANGE");
                // The order of these four items must match the dateOprs array in okBtn_Click, so
                // reorder both together.
                dateOprComboBox.Items.AddRange(new object[] {
                    cResourceManager.LoadString("FF_ALL"),
                    cResourceManager.LoadString("FF_DATE_MODIFIED"),
                    cResourceManager.LoadString("FF_DATE_CREATED"),
                    cResourceManager.LoadString("FF_DATE_ACCESSED") });
                attributesGroupBox.Text = cResourceManager.LoadString("FF_ATTRIBUTES");
                ReadOnlyCB.Text = cResourceManager.LoadString("FF_READ_ONLY");
                HiddenCB.Text = cResourceManager.LoadString("FF_HIDDEN");
                SystemCB.Text = cResourceManager.LoadString("FF_SYSTEM");
                ArchiveCB.Text = cResourceManager.LoadString("FF_ARCHIVE");
                TemporaryCB.Text = cResourceManager.LoadString("FF_TEMPORARY");
                CompressedCB.Text = cResourceManager.LoadString("FF_COMPRESSED");
                OfflineCB.Text = cResourceManager.LoadString("FF_OFFLINE");
                okBtn.Text = cResourceManager.LoadString("OK");
                cancelBtn.Text = cResourceManager.LoadString("Cancel");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomFileSearch.LoadStrings", ex, false);
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            // Passing this form's handle makes the picker owned by this dialog. No Title is set,
            // so it shows no description.
            FolderSelectDialog folderSelect = new FolderSelectDialog { InitialDirectory = pathTextBox.Text };
            if (folderSelect.ShowDialog(this.Handle))
            {
                pathTextBox.Text = folderSelect.FileName;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user picks, so the binding and the -1 reset do
        /// not overwrite the box. Items are DataRowView because the source is a DataTable.
        /// </summary>
        private void savedFiltersComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView row = savedFiltersComboBox.SelectedItem as DataRowView;
            if (row != null)
            {
                extensionsTextBox.Text = row["FilterTypes"].ToString();
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string path = pathTextBox.Text.Trim();
                // Directory.Exists is false for an empty string, so a blank path shows the error.
                // DialogResult stays unset and the dialog remains open.
                if (!Directory.Exists(path))
                {
                    MessageBox.Show(this, cResourceManager.LoadString("INVALIDPATH"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The scan compares ".ext" entries separated by ", " with FileInfo.Extension, so
                // "*.jpg;png" is stored as ".jpg, .png". Empty or "*.*" means every extension.
                string[] exts = extensionsTextBox.Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Example: " .txt, *doc" splits to [".txt", "*doc"] and becomes ".txt" and ".doc".
                // A lone "*.*" trims to an empty string and then to ".", and the next line drops
                // it by comparing the whole trimmed text.
                for (int i = 0; i < exts.Length; i++)
                {
                    exts[i] = "." + exts[i].TrimStart('*', '.');
                }
                filteredExtensions = (exts.Length > 0 && extensionsTextBox.Text.Trim() != "*.*") ? string.Join(", ", exts) : null;

                // The size is kept as "<number> <unit>", the form DiskDriveDetails.ToBytes reads.
                if (sizeOprComboBox.SelectedIndex > 0 && sizeTextBox.Text.Trim() != "")
                {
                    sizeOpr = sizeOprComboBox.Text;
                    // Example: "10" and "MB" give "10 MB".
                    size = sizeTextBox.Text.Trim() + " " + sizeUnitComboBox.Text;
                }
                else
                {
                    sizeOpr = null;
                    size = null;
                }

                // The end date is excluded by the scan, so the day after the chosen end date is
                // stored to keep the whole end day.
                string[] dateOprs = { null, "Modified", "Created", "Last Accessed" };
                // Math.Max maps an unselected combo (-1) to index 0. Both it and the first item
                // ("all") give null.
                dateOpr = dateOprs[Math.Max(0, dateOprComboBox.SelectedIndex)];
                startDate = startDateTimePicker.Value.Date;
                // Example: an end of 5 March is stored as 6 March 00:00. Both dates are stored
                // even when dateOpr is null.
                endDate = endDateTimePicker.Value.Date.AddDays(1);

                List<string> attributes = new List<string>();
                foreach (Control ctrl in attributesGroupBox.Controls)
                {
                    CheckBox cb = ctrl as CheckBox;
                    if (cb != null && cb.Checked)
                    {
                        // Tag holds the FileAttributes name. The boxes are visited in the order
                        // InitializeComponent added them.
                        attributes.Add(cb.Tag.ToString());
                    }
                }
                attributesList = attributes.Count > 0 ? attributes : null;

                // Everything the caller reads must be set before DialogResult, because setting it
                // closes the modal dialog. If an exception is thrown earlier, the dialog stays
                // open.
                AppSettings.abortNow = false;
                Program.customSearch = true;
                Program.oMainReference.folderBrowserSelectedPath = path;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CustomFileSearch.okBtn_Click", ex, false);
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Cancel leaves the statics from any earlier OK untouched.
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The attribute boxes' Tag strings feed okBtn_Click, and the unit item order makes index 2
        /// the default "MB".
        /// </summary>
        private void InitializeComponent()
        {
            this.pathLabel = new System.Windows.Forms.Label();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.browseBtn = new System.Windows.Forms.Button();
            this.filterLabel = new System.Windows.Forms.Label();
            this.savedFiltersComboBox = new System.Windows.Forms.ComboBox();
            this.extensionsLabel = new System.Windows.Forms.Label();
            this.extensionsTextBox = new System.Windows.Forms.TextBox();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.sizeOprComboBox = new System.Windows.Forms.ComboBox();
            this.sizeTextBox = new System.Windows.Forms.TextBox();
            this.sizeUnitComboBox = new System.Windows.Forms.ComboBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.dateOprComboBox = new System.Windows.Forms.ComboBox();
            this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.endDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.attributesGroupBox = new System.Windows.Forms.GroupBox();
            this.ReadOnlyCB = new System.Windows.Forms.CheckBox();
            this.HiddenCB = new System.Windows.Forms.CheckBox();
            this.SystemCB = new System.Windows.Forms.CheckBox();
            this.ArchiveCB = new System.Windows.Forms.CheckBox();
            this.TemporaryCB = new System.Windows.Forms.CheckBox();
            this.CompressedCB = new System.Windows.Forms.CheckBox();
            this.OfflineCB = new System.Windows.Forms.CheckBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.attributesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Location = new System.Drawing.Point(12, 15);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Text = "Path";
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(110, 12);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.Size = new System.Drawing.Size(300, 20);
            this.pathTextBox.TabIndex = 0;
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(416, 11);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(42, 22);
            this.browseBtn.TabIndex = 1;
            this.browseBtn.Text = "...";
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(12, 43);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Text = "Filter";
            // 
            // savedFiltersComboBox
            // 
            this.savedFiltersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.savedFiltersComboBox.Location = new System.Drawing.Point(110, 40);
            this.savedFiltersComboBox.Name = "savedFiltersComboBox";
            this.savedFiltersComboBox.Size = new System.Drawing.Size(200, 21);
            this.savedFiltersComboBox.TabIndex = 2;
            this.savedFiltersComboBox.SelectionChangeCommitted += new System.EventHandler(this.savedFiltersComboBox_SelectionChangeCommitted);
            // 
            // extensionsLabel
            // 
            this.extensionsLabel.AutoSize = true;
            this.extensionsLabel.Location = new System.Drawing.Point(12, 71);
            this.extensionsLabel.Name = "extensionsLabel";
            this.extensionsLabel.Text = "Extensions";
            // 
            // extensionsTextBox
            // 
            this.extensionsTextBox.Location = new System.Drawing.Point(110, 68);
            this.extensionsTextBox.Name = "extensionsTextBox";
            this.extensionsTextBox.Size = new System.Drawing.Size(348, 20);
            this.extensionsTextBox.TabIndex = 3;
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.Location = new System.Drawing.Point(12, 99);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Text = "Size";
            // 
            // sizeOprComboBox
            // 
            this.sizeOprComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sizeOprComboBox.Items.AddRange(new object[] { "", "=", ">", "<", ">=", "<=" });
            this.sizeOprComboBox.Location = new System.Drawing.Point(110, 96);
            this.sizeOprComboBox.Name = "sizeOprComboBox";
            this.sizeOprComboBox.Size = new System.Drawing.Size(50, 21);
            this.sizeOprComboBox.TabIndex = 4;
            // 
            // sizeTextBox
            // 
            this.sizeTextBox.Location = new System.Drawing.Point(166, 96);
            this.sizeTextBox.Name = "sizeTextBox";
            this.sizeTextBox.Size = new System.Drawing.Size(80, 20);
            this.sizeTextBox.TabIndex = 5;
            // 
            // sizeUnitComboBox
            // 
            this.sizeUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sizeUnitComboBox.Items.AddRange(new object[] { "Bytes", "KB", "MB", "GB" });
            this.sizeUnitComboBox.Location = new System.Drawing.Point(252, 96);
            this.sizeUnitComboBox.Name = "sizeUnitComboBox";
            this.sizeUnitComboBox.Size = new System.Drawing.Size(60, 21);
            this.sizeUnitComboBox.TabIndex = 6;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(12, 127);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Text = "Date";
            // 
            // dateOprComboBox
            // 
            this.dateOprComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateOprComboBox.Location = new System.Drawing.Point(110, 124);
            this.dateOprComboBox.Name = "dateOprComboBox";
            this.dateOprComboBox.Size = new System.Drawing.Size(120, 21);
            this.dateOprComboBox.TabIndex = 7;
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDateTimePicker.Location = new System.Drawing.Point(236, 124);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(105, 20);
            this.startDateTimePicker.TabIndex = 8;
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.endDateTimePicker.Location = new System.Drawing.Point(353, 124);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.Size = new System.Drawing.Size(105, 20);
            this.endDateTimePicker.TabIndex = 9;
            // 
            // attributesGroupBox
            // 
            this.attributesGroupBox.Controls.Add(this.ReadOnlyCB);
            this.attributesGroupBox.Controls.Add(this.HiddenCB);
            this.attributesGroupBox.Controls.Add(this.SystemCB);
            this.attributesGroupBox.Controls.Add(this.ArchiveCB);
            this.attributesGroupBox.Controls.Add(this.TemporaryCB);
            this.attributesGroupBox.Controls.Add(this.CompressedCB);
            this.attributesGroupBox.Controls.Add(this.OfflineCB);
            this.attributesGroupBox.Location = new System.Drawing.Point(12, 156);
            this.attributesGroupBox.Name = "attributesGroupBox";
            this.attributesGroupBox.Size = new System.Drawing.Size(446, 74);
            this.attributesGroupBox.TabIndex = 10;
            this.attributesGroupBox.TabStop = false;
            this.attributesGroupBox.Text = "Attributes";
            // 
            // attribute check boxes: Tag holds the FileAttributes name the scan compares
            // 
            this.ReadOnlyCB.AutoSize = true;
            this.ReadOnlyCB.Location = new System.Drawing.Point(10, 20);
            this.ReadOnlyCB.Name = "ReadOnlyCB";
            this.ReadOnlyCB.Tag = "ReadOnly";
            this.ReadOnlyCB.Text = "ReadOnly";
            this.HiddenCB.AutoSize = true;
            this.HiddenCB.Location = new System.Drawing.Point(120, 20);
            this.HiddenCB.Name = "HiddenCB";
            this.HiddenCB.Tag = "Hidden";
            this.HiddenCB.Text = "Hidden";
            this.SystemCB.AutoSize = true;
            this.SystemCB.Location = new System.Drawing.Point(230, 20);
            this.SystemCB.Name = "SystemCB";
            this.SystemCB.Tag = "System";
            this.SystemCB.Text = "System";
            this.ArchiveCB.AutoSize = true;
            this.ArchiveCB.Location = new System.Drawing.Point(340, 20);
            this.ArchiveCB.Name = "ArchiveCB";
            this.ArchiveCB.Tag = "Archive";
            this.ArchiveCB.Text = "Archive";
            this.TemporaryCB.AutoSize = true;
            this.TemporaryCB.Location = new System.Drawing.Point(10, 45);
            this.TemporaryCB.Name = "TemporaryCB";
            this.TemporaryCB.Tag = "Temporary";
            this.TemporaryCB.Text = "Temporary";
            this.CompressedCB.AutoSize = true;
            this.CompressedCB.Location = new System.Drawing.Point(120, 45);
            this.CompressedCB.Name = "CompressedCB";
            this.CompressedCB.Tag = "Compressed";
            this.CompressedCB.Text = "Compressed";
            this.OfflineCB.AutoSize = true;
            this.OfflineCB.Location = new System.Drawing.Point(230, 45);
            this.OfflineCB.Name = "OfflineCB";
            this.OfflineCB.Tag = "Offline";
            this.OfflineCB.Text = "Offline";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(302, 245);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 25);
            this.okBtn.TabIndex = 11;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(383, 245);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 25);
            this.cancelBtn.TabIndex = 12;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // CustomFileSearch
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(470, 282);
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.pathTextBox);
            this.Controls.Add(this.browseBtn);
            this.Controls.Add(this.filterLabel);
            this.Controls.Add(this.savedFiltersComboBox);
            this.Controls.Add(this.extensionsLabel);
            this.Controls.Add(this.extensionsTextBox);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.sizeOprComboBox);
            this.Controls.Add(this.sizeTextBox);
            this.Controls.Add(this.sizeUnitComboBox);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.dateOprComboBox);
            this.Controls.Add(this.startDateTimePicker);
            this.Controls.Add(this.endDateTimePicker);
            this.Controls.Add(this.attributesGroupBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomFileSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Search";
            this.attributesGroupBox.ResumeLayout(false);
            this.attributesGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// All controls are created in InitializeComponent. okBtn_Click finds the attribute boxes
        /// through attributesGroupBox.Controls rather than through these fields.
        /// </summary>
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.ComboBox savedFiltersComboBox;
        private System.Windows.Forms.Label extensionsLabel;
        private System.Windows.Forms.TextBox extensionsTextBox;
        private System.Windows.Forms.Label sizeLabel;
        private System.Windows.Forms.ComboBox sizeOprComboBox;
        private System.Windows.Forms.TextBox sizeTextBox;
        private System.Windows.Forms.ComboBox sizeUnitComboBox;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.ComboBox dateOprComboBox;
        private System.Windows.Forms.DateTimePicker startDateTimePicker;
        private System.Windows.Forms.DateTimePicker endDateTimePicker;
        private System.Windows.Forms.GroupBox attributesGroupBox;
        private System.Windows.Forms.CheckBox ReadOnlyCB;
        private System.Windows.Forms.CheckBox HiddenCB;
        private System.Windows.Forms.CheckBox SystemCB;
        private System.Windows.Forms.CheckBox ArchiveCB;
        private System.Windows.Forms.CheckBox TemporaryCB;
        private System.Windows.Forms.CheckBox CompressedCB;
        private System.Windows.Forms.CheckBox OfflineCB;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
