/*
 * Filters the file list in the file viewer grid by the criteria on the form and resets those
 * criteria. ApplyFilterBtn_Click starts from the full table fileViewerDt and narrows a working
 * table step by step: name, type, location, size, date, attributes, then a top-N cut by size. Each
 * active step must leave at least one row, or the grid gets an empty copy of the schema and a "no
 * result" message. Its finally block always rebinds FileViewerGrid and refreshes the footer,
 * including on early return or error. RemoveFilterBtn_Click rebinds fileViewerDt and clears the
 * inputs, and the two CheckedChanged handlers enable or disable the date and size controls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiskAnalyzerPro.engine;

namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : Form
    {
        #region UIEVENTS---------------------------------

        /// <summary>
        /// Applies every filled-in criterion in a fixed order, and the criteria combine as AND.
        /// Each step reads the rows left by the step before it, so a later step can only remove
        /// rows. The steps build new tables through Select plus CopyToDataTable, Clone, or Rows.Add
        /// of ItemArray copies, so fileViewerDt itself is not modified by filtering. Any exception,
        /// such as non-numeric size text, is logged and its message is shown.
        /// </summary>
        private void ApplyFilterBtn_Click(object sender, EventArgs e)
        {
            // resultDatatable starts as a reference to the full table. If the method returns
            // before any step replaces it, the finally block binds the unfiltered rows again.
            DataTable resultDatatable = fileViewerDt; string fileName = fileNameTextBox.Text;
            string fileType = FileTypeTextBox.Text; string fileLocation = FilePathTextBox.Text;
            // Set to true by any step that produces rows. If no step runs, for example when the
            // range radio button is checked but a size box is empty, it stays false and the end of
            // the try block shows "no result".
            bool boolFound = false;

            //#1. Functionality to track  
            Program.oMainReference.FireEventTrackingPixelInThread("cb009fd72e", new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ApplyFilter.ToString(), string.Empty });

            // Every return inside this try still passes through the finally block, which binds
            // resultDatatable, updates the footer, enables RemoveFilterBtn and restores the
            // default cursor.
            try
            {
                //#2. If epmty filters are selected
                if (ifDefaultSelected())
                    return;

                //Assign Wait cursor to current cursor
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                //#3. Filter with File name
                if (fileName != "")
                {
                    // A trailing % makes the LIKE a prefix match. For example, "rep" becomes
                    // 'rep%' and matches "report.txt". Text that already ends in % is left as
                    // typed, and a % the user typed elsewhere still acts as a wildcard.
                    if (!fileName.EndsWith("%"))
                        fileName = fileName + "%";
                    // Single quotes are doubled so that the name can sit inside the quoted
                    // literal. For example, o'brien becomes 'o''brien%'.
                    string strFileName = "Name LIKE '" + fileName.Replace("'", "''") + "'";
                    var drFileName = resultDatatable.Select(strFileName);
                    // CopyToDataTable throws when it is given no rows, so the empty case is
                    // handled before the copy, in this step and in the later Select-based steps.
                    if (drFileName.Any())
                    {
                        resultDatatable = drFileName.CopyToDataTable();
                        boolFound = true;
                    }
                    else
                    {
                        // Clone copies only the columns of the full table, so the grid keeps its
                        // column layout but shows no rows after the return.
                        resultDatatable = fileViewerDt.Clone();
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    drFileName = null;
                }

                //#4. Filter with FileType
                if (fileType != "")
                {
                    // Removes trailing commas and spaces left after the last quoted item. For
                    // example, 'TXT File','PDF File', becomes 'TXT File','PDF File'.
                    char[] chars = new char[] { ',', ' ' };
                    string strFiletypes = fileType.TrimEnd(chars);
                    // The type picker hands over quoted items, for example 'TXT File','PDF File',
                    // so the trimmed text is the IN list as it is, and it is not escaped the way
                    // the file name is.
                    string strFileType = "Type IN (" + strFiletypes + ") ";
                    // Returns only the rows whose Type column equals one of the listed values.
                    // This step compares for equality and does not use wildcards.
                    var drFileType = resultDatatable.Select(strFileType);
                    if (drFileType.Any())
                    {
                        resultDatatable = drFileType.CopyToDataTable();
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    drFileType = null;
                }

                //#5. Filter with Location
                if (fileLocation != "")
                {
                    // The folder must exist on disk at the time of filtering. If it does not, an
                    // error is shown and the method returns, and the grid keeps the rows left by
                    // the name and type steps.
                    DirectoryInfo dirInfoLocation = new DirectoryInfo(fileLocation);
                    if (!dirInfoLocation.Exists)
                    {
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("INVALIDPATH"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    // Copies each matching row's values into a clone of the current working table,
                    // so the result has the same columns as the input.
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var locationToCheck = dr[cGridColumnNames.FULLPATH].ToString();
                        // Checks the FULLPATH text as a plain, case-sensitive string prefix. The
                        // typed location is not normalised first, so a trailing backslash or a
                        // difference in case changes which rows match.
                        if (locationToCheck.StartsWith(fileLocation))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    // An empty result here ends the whole filter with the "no result" message, the
                    // same as in the name and type steps.
                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }

                //#6. Filter based on SIZE selection  
                if (radioButton2.Checked)
                {
                    // This range filter runs only when both bound boxes have text. If either box
                    // is empty, this step is skipped without a message.
                    if (SizeTo.Text != "" && SizeFrom.Text != "")
                    {
                        DataTable resDataTable = new DataTable();
                        resDataTable = resultDatatable.Clone();
                        double dblFrom = Convert.ToDouble(SizeTo.Text); double dblTo = Convert.ToDouble(SizeFrom.Text);
                        // A single unit from comboBox2 is used for both bounds. SelectedItem must
                        // be set here, because a null item throws and the catch block then reports
                        // the error.
                        string unite = comboBox2.SelectedItem.ToString();
                        // The number and the unit from the combo box are joined into one string,
                        // for example "10 MB", so that ToBytes converts the range bounds to bytes;
                        // the table's byte column is compared with them as it is.
                        string strTempFrom = dblFrom + " " + unite; Int64 fromInBytes = ToBytes(strTempFrom);
                        string strTempTo = dblTo + " " + unite; Int64 toInBytes = ToBytes(strTempTo);

                        // Each row's size is read as text and parsed as Int64. Both ends of the
                        // range are inclusive. For example, a range of 1 KB to 2 KB keeps files
                        // whose size in bytes lies between the two values that ToBytes returns,
                        // including both values.
                        for (int i = 0; i < resultDatatable.Rows.Count; i++)
                        {
                            DataRow dr = resultDatatable.Rows[i];
                            var fileSizeToCheck = dr[cGridColumnNames.SIZEINBYTES].ToString();
                            Int64 fileSizeToCompare = Convert.ToInt64(fileSizeToCheck);
                            if (fileSizeToCompare >= fromInBytes && fileSizeToCompare <= toInBytes)
                            {
                                resDataTable.Rows.Add(dr.ItemArray);
                            }
                        }

                        if (resDataTable.Rows.Count > 0)
                        {
                            resultDatatable = resDataTable;
                            boolFound = true;
                        }
                        else
                        {
                            resultDatatable = fileViewerDt.Clone();
                            resDataTable = null;
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        resDataTable = null;
                    }
                }
                else if (sizeRadioButton3.Checked)
                {
                    // This filter runs only when the size box has text. The operator comes from
                    // SizeComboBox2, and the unit comes from comboBox3.
                    if (FileSizeTextBox.Text != "")
                    {
                        DataTable resDataTable = new DataTable();
                        resDataTable = resultDatatable.Clone();
                        string sizeExactSelected = SizeComboBox2.SelectedItem.ToString();
                        string textboxValue = FileSizeTextBox.Text; string unite = comboBox3.SelectedItem.ToString();
                        // The typed number and the unit are joined, for example "5 MB", and
                        // ToBytes turns that text into the byte count that every case compares
                        // against.
                        string strTemp = textboxValue + " " + unite; Int64 valueInBytes = ToBytes(strTemp);
                        // The switch compares the combo box text exactly, spaces included. If the
                        // selected text matches none of the cases, no row is copied, and the step
                        // ends with "no result".
                        switch (sizeExactSelected)
                        {
                            case ">=":
                                for (int i = 0; i < resultDatatable.Rows.Count; i++)
                                {
                                    DataRow dr = resultDatatable.Rows[i];
                                    var fileSizeToCheck = dr[cGridColumnNames.SIZEINBYTES].ToString();
                                    Int64 fileSizeToCompare = Convert.ToInt64(fileSizeToCheck);
                                    if (fileSizeToCompare == valueInBytes)
                                    {
                                        resDataTable.Rows.Add(dr.ItemArray);
                                    }
                                }
                                break;

                            case ">":
                                // Keeps files strictly larger than the value. A file of exactly
                                // the given size is excluded.
                                for (int i = 0; i < resultDatatable.Rows.Count; i++)
                                {
                                    DataRow dr = resultDatatable.Rows[i];
                                    var fileSizeToCheck = dr[cGridColumnNames.SIZEINBYTES].ToString();
                                    Int64 fileSizeToCompare = Convert.ToInt64(fileSizeToCheck);
                                    if (fileSizeToCompare > valueInBytes)
                                    {
                                        resDataTable.Rows.Add(dr.ItemArray);
                                    }
                                }
                                break;

                            case "<":
                                // Keeps files strictly smaller than the value.
                                for (int i = 0; i < resultDatatable.Rows.Count; i++)
                                {
                                    DataRow dr = resultDatatable.Rows[i];
                                    var fileSizeToCheck = dr[cGridColumnNames.SIZEINBYTES].ToString();
                                    Int64 fileSizeToCompare = Convert.ToInt64(fileSizeToCheck);
                                    if (fileSizeToCompare < valueInBytes)
                                    {
                                        resDataTable.Rows.Add(dr.ItemArray);
                                    }
                                }
                                break;

                            case ">=  ":
                                for (int i = 0; i < resultDatatable.Rows.Count; i++)
                                {
                                    DataRow dr = resultDatatable.Rows[i];
                                    var fileSizeToCheck = dr[cGridColumnNames.SIZEINBYTES].ToString();
                                    Int64 fileSizeToCompare = Convert.ToInt64(fileSizeToCheck);
                                    if (fileSizeToCompare >= valueInBytes)
                                    {
                                        resDataTable.Rows.Add(dr.ItemArray);
                                    }
                                }
                                break;

                            case "<=":
                                // Keeps files no larger than the value. A file of exactly the
                                // given size is included.
                                for (int i = 0; i < resultDatatable.Rows.Count; i++)
                                {
                                    DataRow dr = resultDatatable.Rows[i];
                                    var fileSizeToCheck = dr[cGridColumnNames.SIZEINBYTES].ToString();
                                    Int64 fileSizeToCompare = Convert.ToInt64(fileSizeToCheck);
                                    if (fileSizeToCompare <= valueInBytes)
                                    {
                                        resDataTable.Rows.Add(dr.ItemArray);
                                    }
                                }
                                break;
                        }
                        // The same rule as the other steps applies: rows left means continue, and
                        // no rows means an empty grid and a return.
                        if (resDataTable.Rows.Count > 0)
                        {
                            resultDatatable = resDataTable;
                            boolFound = true;
                        }
                        else
                        {
                            resultDatatable = fileViewerDt.Clone();
                            resDataTable = null;
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        resDataTable = null;
                    }
                }

                //#7. Filter based on DATE SELECTION 
                DateTime startDate = startDateTimePicker.Value;
                // Both pickers are read even when no date option is checked, but the values are
                // used only in the three branches below.
                DateTime endDate = EndDateTimePicker.Value;

                // Only one date column is filtered, chosen by whichever of the three radio buttons
                // is checked. When none of them is checked, the date step is skipped.
                if (DateModRadBtn.Checked)
                {
                    // The end bound is the start of the day after the chosen end date, so the
                    // whole end day is included. For example, an end date of 5 March gives
                    // midnight at the start of 6 March. Both bounds are written as text in the
                    // culture's date format inside the filter expression.
                    var strModifiedDate = "[Last Modified]" + " >= '" + startDate.Date + "' AND " + "[Last Modified]" + " <=  '" + endDate.Date.AddHours(24) + "'";
                    // The column name is in brackets because it contains a space, which the
                    // DataTable expression syntax requires for such names.
                    var drModifiedDate = resultDatatable.Select(strModifiedDate);
                    if (drModifiedDate.Any())
                    {
                        resultDatatable = drModifiedDate.CopyToDataTable();
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    drModifiedDate = null;
                }
                else if (DateCreRadBtn.Checked)
                {
                    // Same window as the modified-date filter, applied to Created.
                    var strCreatedDateDate = "Created" + " >= '" + startDate.Date + "' AND " + "Created" + " <=  '" + endDate.Date.AddHours(24) + "'";
                    // Created has no space in its name, so it is used without brackets.
                    var drCreatedDate = resultDatatable.Select(strCreatedDateDate);
                    if (drCreatedDate.Any())
                    {
                        resultDatatable = drCreatedDate.CopyToDataTable();
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    drCreatedDate = null;
                }
                else if (DateAccRadBtn.Checked)
                {
                    // Same window as the modified-date filter, applied to Last Accessed.
                    var strLastAccessedDate = "[Last Accessed]" + " >= '" + startDate.Date + "' AND " + "[Last Accessed]" + " <=  '" + endDate.Date.AddHours(24) + "'";
                    // Like the other two date branches, an empty result ends the filter and shows
                    // the "no result" message.
                    var drLastAccessedDate = resultDatatable.Select(strLastAccessedDate);
                    if (drLastAccessedDate.Any())
                    {
                        resultDatatable = drLastAccessedDate.CopyToDataTable();
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    drLastAccessedDate = null;
                }

                //#8. Filter based on Attributes
                #region DAFILEATTR
                if (ArchiveCB.Checked)
                {
                    // Each checked attribute box runs its own pass over the rows left so far. A
                    // row therefore survives only if it carries every checked attribute.
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        // The ATTR text is searched for the enum member's name. For example,
                        // "Archive, Hidden" contains "Archive", so that row is kept.
                        if (attribute.Contains(System.IO.FileAttributes.Archive.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        // After Clone the table has no rows, so this condition holds each time and
                        // the message is shown before the return.
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }
                // Same pass as the Archive box, checking for the text "System".
                if (SysCB.Checked)
                {
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        if (attribute.Contains(System.IO.FileAttributes.System.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }
                // Same pass, checking for "ReadOnly".
                if (ReadOnlyCB.Checked)
                {
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        if (attribute.Contains(System.IO.FileAttributes.ReadOnly.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }
                // Same pass, checking for "Hidden".
                if (HiddenCB.Checked)
                {
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        if (attribute.Contains(System.IO.FileAttributes.Hidden.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }
                // Same pass, checking for "Offline".
                if (OffineCB.Checked)
                {
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        if (attribute.Contains(System.IO.FileAttributes.Offline.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }
                // Same pass, checking for "Temporary".
                if (TempCB.Checked)
                {
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        if (attribute.Contains(System.IO.FileAttributes.Temporary.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }
                // Same pass, checking for "Compressed". This is the last attribute step before the
                // top-N cut.
                if (compressedCB.Checked)
                {
                    DataTable resDataTable = new DataTable();
                    resDataTable = resultDatatable.Clone();
                    for (int i = 0; i < resultDatatable.Rows.Count; i++)
                    {
                        DataRow dr = resultDatatable.Rows[i];
                        var attribute = dr[cGridColumnNames.ATTR].ToString();
                        if (attribute.Contains(System.IO.FileAttributes.Compressed.ToString()))
                        {
                            resDataTable.Rows.Add(dr.ItemArray);
                        }
                    }

                    if (resDataTable.Rows.Count > 0)
                    {
                        resultDatatable = resDataTable;
                        boolFound = true;
                    }
                    else
                    {
                        resultDatatable = fileViewerDt.Clone();
                        resDataTable = null;
                        if (resultDatatable.Rows.Count == 0)
                            System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    resDataTable = null;
                }

                #endregion

                //#10. Filter based top X files
                string strTopFiles = System.Convert.ToString(topFilesComboBox.Text);
                // The top-N step runs after all the other filters, so it ranks only the rows that
                // survived them.
                if (resultDatatable != null && strTopFiles != "")
                {
                    // The rows are sorted by the SizeInBytes column, largest first, so the first N
                    // rows are the N largest files.
                    string strTopFiles2 = "SizeInBytes DESC ";
                    var drFileName = resultDatatable.Select(null, strTopFiles2);
                    if (drFileName.Any())
                    {
                        // The combo box text must parse as an integer, or Convert throws and the
                        // catch block reports it. For example, "10" keeps the 10 largest files. If
                        // N is larger than the row count, Take returns every row. A value of 0
                        // gives CopyToDataTable no rows, so it throws and the catch block handles
                        // it.
                        resultDatatable = drFileName.Take(System.Convert.ToInt32(strTopFiles)).CopyToDataTable();
                        boolFound = true;
                    }
                    drFileName = null;
                }

                // This is reached only when every step that ran kept some rows or no step ran at
                // all. Here it catches the case where no step ran.
                if (!boolFound)
                {
                    resultDatatable = fileViewerDt.Clone();
                    System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString("NORESULT"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The false argument and the message box give the user the exception text. The
                // finally block still binds whatever resultDatatable held when the exception was
                // thrown.
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm:ApplyFilterBtn_Click", ex, false);
                System.Windows.Forms.MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The headers are hidden while DataSource is swapped and shown again afterwards.
                // This rebind runs on every path, including an early return and an error.
                FileViewerGrid.ColumnHeadersVisible = false;
                FileViewerGrid.DataSource = resultDatatable;
                FileViewerGrid.ColumnHeadersVisible = true;
                //the footer text should be updataed on any case.
                updateFooterText();
                //Enable the remove filter button if it is disabled
                RemoveFilterBtn.Enabled = true;
                //Reset cursor
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                fileType = null;
                resultDatatable = null;
                fileName = null;
                fileLocation = null;
            }
        }

        /// <summary>
        /// Restores the unfiltered view. It rebinds the full table, clears the text inputs, returns
        /// the radio and check groups to their "all" or "any" options, and unchecks every item in
        /// the file type picker if that form exists.
        /// </summary>
        private void RemoveFilterBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the stored type selection together with the picker's check marks below,
                // so the next filter does not reuse the old types.
                FilteredFileTypes = null;
                FileViewerGrid.ColumnHeadersVisible = false;
                FileViewerGrid.DataSource = fileViewerDt;
                FileViewerGrid.ColumnHeadersVisible = true;
                updateFooterText();
                fileNameTextBox.Clear();
                FileTypeTextBox.Clear();
                FilePathTextBox.Clear();
                SizeTo.Clear();
                SizeFrom.Clear();
                FileSizeTextBox.Clear();
                // Setting these to checked can raise their CheckedChanged handlers. For
                // DateAllRadBtn, its handler disables the date pickers and resets their text
                // again.
                AllSizesradioBtn.Checked = true;
                DateAllRadBtn.Checked = true;
                AttrAnyCB.Checked = true;
                topFilesComboBox.ResetText();
                startDateTimePicker.ResetText();
                EndDateTimePicker.ResetText();
                // The type picker form may never have been opened, in which case there are no
                // check marks to clear.
                if (selectFiletypeFVform != null)
                {
                    for (int i = 0; i < selectFiletypeFVform.fileTypeCheckedListBox.Items.Count; i++)
                    {
                        selectFiletypeFVform.fileTypeCheckedListBox.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm:RemoveFilterBtn_Click", ex, false);
            }
        }

        #region DateControlSelectionChange
        /// <summary>
        /// Runs both when this option becomes checked and when it becomes unchecked. The pickers
        /// can be edited only while another date option is selected.
        /// </summary>
        private void DateAllRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (DateAllRadBtn.Checked)
                {
                    startDateTimePicker.Enabled = false;
                    EndDateTimePicker.Enabled = false;
                }
                else
                {
                    startDateTimePicker.Enabled = true;
                    EndDateTimePicker.Enabled = true;
                }
                // The pickers' text is reset on every change, whether they were just enabled or
                // disabled.
                startDateTimePicker.ResetText();
                EndDateTimePicker.ResetText();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm:DateAllRadBtn_CheckedChanged", ex, false);
            }
        }
        #endregion

        #region SizeRaidioSelectionChnage
        /// <summary>
        /// Turns on the range inputs and turns off the exact-size inputs. When this option is
        /// unchecked, this handler changes nothing.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the checked state is handled here, so the range and exact-size controls are
                // never both enabled through this handler.
                if (radioButton2.Checked)
                {
                    SizeTo.Enabled = true;
                    SizeFrom.Enabled = true;
                    comboBox2.Enabled = true;
                    SizeComboBox2.Enabled = false;
                    FileSizeTextBox.Enabled = false;
                    comboBox3.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm:radioButton2_CheckedChanged", ex, false);
            }
        }
        #endregion

        #endregion
    }
}
