/*
 * Handles mouse and key events for the file viewer's result grid and its two date pickers.
 * Clicking in or typing into either picker focuses it and sends F4 so its calendar drops down. On
 * a right press, MouseDown enables or disables the single-item context menu entries by selection
 * count; MouseUp then hides the menu when nothing is selected or a column header was hit, and a
 * left click always hides it. Double-clicking a row joins its Path and Name cells and starts the
 * result, then reselects just that row. Exceptions are logged so none escapes a handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DiskAnalyzerPro.engine;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.SystemTools;
using DiskAnalyzerPro.Properties;
using System.Diagnostics;

namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : Form
    {
        /// <summary>
        /// SendKeys types into whichever control has focus, so the picker is focused first;
        /// otherwise the F4 would land elsewhere.
        /// </summary>
        private void startDateTimePicker_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                startDateTimePicker.Focus();
                // F4 is the key that opens a DateTimePicker's drop-down calendar.
                SendKeys.Send("{F4}");
            }
            catch (Exception Ex) {
                cGlobalSettings.oLogger.WriteLogException("startDateTimePicker_MouseUp", Ex, false);
                return; 
            }
        }

        private void EndDateTimePicker_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                EndDateTimePicker.Focus();
                SendKeys.Send("{F4}");
            }
            catch (Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("EndDateTimePicker_MouseUp", Ex, false);
                return;
            }
        }

        /// <summary>
        /// Every key press on the picker reopens its calendar in the same way as a click.
        /// </summary>
        private void startDateTimePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                startDateTimePicker.Focus();
                SendKeys.Send("{F4}");
            }
            catch (Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("EndDateTimePicker_MouseUp", Ex, false);
                return;
            }
        }

        private void EndDateTimePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                EndDateTimePicker.Focus();
                SendKeys.Send("{F4}");
            }
            catch (Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("EndDateTimePicker_MouseUp", Ex, false);
                return;
            }
        }

        private void FileViewerGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // With no row selected there is nothing for the menu to act on, so it is
                    // hidden.
                    if (FileViewerGrid.SelectedRows.Count == 0)
                    {
                        FVContextMenuStrip.Hide();
                        return;
                    }
                    var hti = FileViewerGrid.HitTest(e.X, e.Y);
                    // A right-click on a column header hides the menu even when rows are selected.
                    if (hti.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        FVContextMenuStrip.Hide();
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    FVContextMenuStrip.Hide();
                    return;
                }
            }
            catch (Exception Ex) { cGlobalSettings.oLogger.WriteLogException("FileViewerGrid_MouseUp", Ex, false); return; }
        }
       
        /// <summary>
        /// Runs on the press, before the matching MouseUp: two or more selected rows disable every
        /// entry that targets one file, and zero or one row enables them.
        /// </summary>
        private void FileViewerGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (FileViewerGrid.SelectedRows.Count > 1)
                {
                    openMenuItem.Enabled = false;
                    openWithMenuItem.Enabled = false;
                    CMDMenuItem.Enabled = false;
                    OpenParentInExpMenuItem.Enabled = false;
                    FilePreviewMenuItem.Enabled = false;
                    RenameMenuItem.Enabled = false;
                    PropertiesMenuItem.Enabled = false;
                }
                else
                {
                    openMenuItem.Enabled = true;
                    openWithMenuItem.Enabled = true;
                    CMDMenuItem.Enabled = true;
                    OpenParentInExpMenuItem.Enabled = true;
                    FilePreviewMenuItem.Enabled = true;
                    RenameMenuItem.Enabled = true;
                    PropertiesMenuItem.Enabled = true;
                }
            }
        }
       
        private void FileViewerGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The wait cursor is set before the try so that the finally block restores it on every
            // path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            UseWaitCursor = true;
            try
            {
                if (e.RowIndex >= 0)
                {
                    // If the Name or Path cell holds no value, ToString throws and the general
                    // catch logs it.
                    var fileName = FileViewerGrid.Rows[e.RowIndex].Cells["Name"].Value.ToString();
                    var filePath = FileViewerGrid.Rows[e.RowIndex].Cells["Path"].Value.ToString();
                    // Example: Path "C:\Docs" and Name "a.txt" give "C:\Docs\a.txt"; a rooted Name
                    // is returned as it is.
                    var path = Path.Combine(filePath, fileName);
                    if (path != null)
                    {
                        // Starting a file path opens it with its associated program; a missing
                        // file or one with no association raises Win32Exception.
                        Process.Start(path);
                    }
                    
                }
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewerGrid_CellDoubleClick", ex, false);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewerGrid_CellDoubleClick", ex, false);
            }
            finally 
            {
                // A header double-click gives RowIndex -1, so it is checked again before indexing
                // Rows.
                if (e.RowIndex >= 0)
                {
                    // Leaves only the double-clicked row selected.
                    FileViewerGrid.ClearSelection();
                    FileViewerGrid.Rows[e.RowIndex].Selected = true;
                }
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
            }
        }

        private void FileViewerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The counter is reset to 0 rather than decremented.
            RegistryTool.openForms = 0;
        }
    }
}
