/*
 * Runs DAPForm's licence re-check and update check on background workers, and handles report
 * export, restore requests from a second instance and the map-network-drive menu. The activation
 * timer starts oBgCheckActivation, which keeps the timer running only while online activation
 * succeeds. The update worker reports through e.Result whether the user chose, or was required, to
 * take an update, and its completion handler closes the form when it did.
 * ExportDiskSpaceReportBtn_Click chooses a grid from the selected tab and writes it as HTML
 * (through ExportDatatableToHtml), CSV (through ExportDataGridToCSV) or XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.Data;
using System.Resources;
using DiskAnalyzerPro;
using DiskAnalyzerPro.AppControls;
using DiskAnalyzerPro.Licence;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.AppCode.View;
using DiskAnalyzerPro.AppCode.Model;
using DiskAnalyzerPro.AppInstances;
using DiskAnalyzerPro.GlobalClasses;
using DiskAnalyzerPro.Controllers;

namespace DiskAnalyzerPro
{
public partial class DAPForm:Form
{
    private void japaneseToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }
    
    private void germanToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }
    
    /// <summary>
    /// Each time the activation timer elapses, the online licence check starts again on the
    /// background worker.
    /// </summary>
    private void oTimerActivationCheck_Elapsed(object sender, ElapsedEventArgs e)
    {
        // Once started, the worker decides in its DoWork handler whether the timer stays enabled,
        // so this timer and oBgCheckActivation_DoWork control each other.
        oBgCheckActivation.RunWorkerAsync();
    }
    
    /// <summary>
    /// Sets the call-us label from a localized caption followed by "+" and the region part of the
    /// current thread's culture name. For example, a culture of "en-US" splits on '-' into "en" and
    /// "US", so the label reads the caption, ":+US" and then the fixed digits.
    /// </summary>
    public void UpdatePhoneNo()
    {
        // The label is updated through UIThread because this public method may be called off the
        // UI thread.
        this.phoneNumberLbl.UIThread(delegate
        {
            phoneNumberLbl.Text=cResourceManager.LoadString ("Activate.lblCallUs")+":+"+Thread.CurrentThread.CurrentCulture.ToString().Split('-')[1]+" 800 5550100";
        });
    }
    
    /// <summary>
    /// Runs on the BackgroundWorker's thread. It re-checks the licence only when the stored
    /// registration details say the copy is registered or expired; otherwise it does nothing and
    /// leaves the timer as it is.
    /// </summary>
    private void oBgCheckActivation_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            cArmadilloHelper oArmadilloHelper = new cArmadilloHelper();
            // An unregistered, unexpired copy skips the online check entirely.
            if(cGlobalSettings.cRegDetails.IsRegistered || cGlobalSettings.cRegDetails.IsExpired)
            {
                // These out values start at neutral defaults and are filled in by ActivateOnline;
                // eActionToget tells IsKeyNeedToExpire below what the service asked for.
                cEnums.eKeyActionToTake eActionToget=cEnums.eKeyActionToTake.KEY_RESERVED;
                IntPtr oHandle=IntPtr.Zero;
                int nServiceResult = -1;
                int nError = 0;
                int nFlags = 33;
                int nIni = 0;
                // The window handle is read inside a UIThread delegate because DoWork runs on a
                // worker thread, not the thread that owns the form.
                this.UIThread(delegate
                {
                    oHandle=this.Handle;
                });
                // The stored key, the window handle and nFlags are sent to the online check at the
                // AppLaunch verification time; nServiceResult 0 is treated as success.
                nServiceResult = oArmadilloHelper.ActivateOnline(cGlobalSettings.cRegDetails.Key, oHandle, nFlags, cEnums.eVerificationTime.AppLaunch, out eActionToget, out nIni, out nError);
                // On success the timer is enabled again so that the next elapse repeats the check,
                // and nothing else happens.
                if (nServiceResult == 0)
                {
                    oTimerActivationCheck.Enabled=true;
                    return;
                }
                //Expire
                if(oArmadilloHelper.IsKeyNeedToExpire(eActionToget))
                {
                    // When the service's action calls for expiry, the key is marked expired and
                    // the program's activation details are refreshed from it.
                    oArmadilloHelper.SetExpireKey();
                    Program.SetActivationDetails(); 
                }
                // Any non-zero result stops further periodic checks, whether or not the key was
                // expired.
                oTimerActivationCheck.Enabled=false;
            }
        }
        catch(Exception Ex)
        {
            // Failures are only logged; the timer keeps whatever state it had when the exception
            // was thrown.
            cGlobalSettings.oLogger.WriteLogException("DAPForm.oBgCheckActivation_DoWork",Ex,false);
        }
    }
    
    /// <summary>
    /// Checks for a new version on a worker thread. e.Result ends up true only when the user
    /// accepted a non-mandatory update or the update is mandatory;
    /// oBgCheckForUpdate_RunWorkerCompleted then closes the form.
    /// </summary>
    private void oBgCheckForUpdate_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            // Result is set first so that every early return or caught exception still leaves a
            // bool for the completion handler to cast.
            e.Result = false;
            bool showMessages=false;
            // The menu click passes true; a run started with no argument stays silent for the
            // up-to-date and connection-error cases.
            if(e.Argument!=null)
            {
                showMessages= Convert.ToBoolean(e.Argument);
            }
            // While the application is busy the check is skipped with Result false, so nothing is
            // shown and the form stays open.
            if(cGlobalSettings.isAppBusy()==true)
            {
                return;
            }
            cUpdator oUpdater=new cUpdator();
            // CheckForUpdate is called with false here; the resulting status alone picks the
            // branch below.
            cEnums.eUpdateStatus eStatus=oUpdater.CheckForUpdate(false);
            // This delegate only re-enables the check-for-update menu item; it is invoked for
            // update-available and up-to-date results but not for connection errors.
            Action oHideAllUpdateStrips=delegate
            {
                this.checkForUpdateToolStripMenuItem.Enabled=true;
            };
            switch(eStatus)
            {
                case cEnums.eUpdateStatus .NewAppUpdateAvailable:
                case cEnums.eUpdateStatus .NewUpdateAvailable:
                case cEnums.eUpdateStatus.NewAppUpDateOpenBrowser:
                case cEnums.eUpdateStatus.NewAppUpdateAvailableMandatory:
                case cEnums.eUpdateStatus.NewAppUpDateOpenBrowserMandatory:
                    oHideAllUpdateStrips.Invoke();
                    DialogResult oDlgRes=DialogResult.No;
                    bool showEmail=true;
                    // The two mandatory statuses skip the Yes/No question and go straight to
                    // Result true.
                    if(eStatus==cEnums.eUpdateStatus.NewAppUpDateOpenBrowserMandatory || eStatus==cEnums.eUpdateStatus.NewAppUpdateAvailableMandatory)
                    {
                        showEmail=false;
                    }
                    if(showEmail==true)
                    {
                        this.UIThread(delegate
                        {
                            // For an optional update the user is asked whether to download it, and
                            // oDlgRes keeps No unless the UIThread delegate sets it.
                            oDlgRes=cMessageBoxControl.ShowMessage(cResourceManager .LoadString ("Message.UpdateDownloadMsg"),cMessageBoxControl .cMessageBoxButtons .YesNo );
                        });
                        // Only a Yes both opens the download page and marks the form to close; a
                        // No leaves Result false.
                        if(oDlgRes==DialogResult.Yes)
                        {
                            e.Result=true;
                            this.UIThread(delegate
                            {
                                // The first entry of the updater's UpdateMessageList is used as
                                // the address to open; BrowserHelper logs a launch failure rather
                                // than throwing.
                                BrowserHelper.HandleBrowserLaunch(oUpdater.UpdateMessageList[0]);
                            });
                        }
                    }
                    else
                    {
                        // A mandatory update sets Result true without opening a browser, so the
                        // form closes after the worker completes.
                        e.Result=true;
                    }
                    break;
                case cEnums.eUpdateStatus.UptoDate:
                    oHideAllUpdateStrips.Invoke();
                    // The "no more updates" message appears only for a check the user started from
                    // the menu.
                    if(showMessages==true)
                    {
                        this.UIThread(delegate
                        {
                            cMessageBoxControl.ShowMessage(cResourceManager .LoadString ("Message.NoMoreUpdate"), cMessageBoxControl.cMessageBoxButtons.OK);
                        });
                    }
                    break;
                // A connection error shows a message only when showMessages is true, and it does
                // not call oHideAllUpdateStrips.
                case cEnums.eUpdateStatus.ConnectionError:
                    if(showMessages==true)
                    {
                        this.UIThread(delegate
                        {
                            cMessageBoxControl.ShowMessage(cResourceManager .LoadString ("Message.ConnectionError"), cMessageBoxControl.cMessageBoxButtons.OK);
                        });
                    }
                break;
                // A None status changes nothing and leaves Result false.
                case cEnums.eUpdateStatus.None:
                    break;
            }
        }
        catch(Exception Ex)
        {
            cGlobalSettings.oLogger.WriteLogException("DAPForm.oBgCheckForUpdate_DoWork",Ex,false);
        }
    }
    
    /// <summary>
    /// Runs after oBgCheckForUpdate_DoWork finishes and closes the form when DoWork set Result to
    /// true.
    /// </summary>
    private void oBgCheckForUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        try
        {
            // The cast relies on DoWork having assigned a bool to Result at its very start.
            if(((bool)e.Result) ==true)
            {
                this.UIThread(delegate
                {
                    Close();
                });
            }
        }
        catch(Exception Ex)
        {
            // An error here is written as a plain log line that includes the form name.
            cGlobalSettings.oLogger.WriteLog(string.Format("Error - {0}.oBgCheckForUpdate_RunWorkerCompleted Message - {1}",this.Name,Ex.Message),false);
        }
    }
    
    /// <summary>
    /// A click while a check is already running is ignored; otherwise the worker starts with true
    /// so that every outcome is reported to the user.
    /// </summary>
    private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if(oBgCheckForUpdate.IsBusy==false)
        {
            oBgCheckForUpdate.RunWorkerAsync(true);
        }
    }
    
    private void helpToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
    {
    }
    
    
    /// <summary>
    /// Handles the paths a second launch of the program passes in: the window is restored, and when
    /// a path came in and no scan is running, a new search of the first path starts.
    /// </summary>
    public void SingleInstance_OnMessageReceivedEvent(string[] sParams)
    {
        try
        {
            this.UIThread(delegate
            {
                // The window state is changed through UIThread because the message can arrive off
                // the UI thread.
                this.WindowState = FormWindowState.Normal;
                
            });
            // With no parameters the call only restores the window.
            if (sParams.Length > 0)
            {
                
                // A busy application ignores the path so that a running scan is not restarted.
                if(cGlobalSettings.isAppBusy() ==false)
                {
                    // The custom-search flag and the abort flag are cleared before the scan
                    // starts, so the new search runs as a plain folder scan and is not stopped at
                    // once.
                    Program.customSearch=false;
                    AppSettings.abortNow=false;
                    // Only sParams[0] is used; any further parameters are ignored.
                    Program.oMainReference.folderBrowserSelectedPath=sParams[0];
                    Program.oMainReference.SearchAgainBtn.Enabled=true;
                    Program.oMainReference.startButtonClick();
                }
            }
        }
        catch (Exception Ex)
        {
            cGlobalSettings.oLogger.WriteLogException("DAPForm.SingleInstance_OnMessageReceivedEvent", Ex, false);
        }
    }
    
    /// <summary>
    /// Hands the shell command built from the cConstants values to cNetworkTools.MapNetworkDrive
    /// together with the CREATE_NO_WINDOW constant.
    /// </summary>
    private void mapNetworkDrive_Click(object sender, EventArgs e)
    {
        ThreadStart oThreadStartMapNetworkDrive=delegate
        {
            cNetworkTools.MapNetworkDrive(string.Format (cConstants .WINDOWS_SHELL_EXECUTABLE_PATH+" {0}",cConstants .WINDOWS_SHELL_PARM_CONTROL+" "+cConstants .WINDOWS_SHELL_UI_CONTROL_PAGE+" "+cConstants.CONTROL_WINDOWS_CREDENTIALS_MICROSOFT), cConstants .CREATE_NO_WINDOW);
        };
        // The call runs on its own named thread so that the UI thread is not held while it works.
        Thread oThread=new Thread(oThreadStartMapNetworkDrive);
        oThread.Name="Map Network";
        oThread.Start();
    }
    
    /// <summary>
    /// Saves the grid of the selected tab to a file whose format comes from the save dialog's
    /// filter.
    /// </summary>
    private void ExportDiskSpaceReportBtn_Click(object sender, EventArgs e)
    {
        SaveFileDialog oSaveDialog=new SaveFileDialog();
        try
        {
            // FilterIndex is 1-based, so the filter order fixes the cases below: 1 is HTML, 2 is
            // CSV and 3 is XML.
            oSaveDialog.Filter = "HTML|*.htm|CSV File|*.csv|XML|*.xml";
            // The dialog opens in the stored export folder if one is set, otherwise on the
            // desktop.
            if (!string.IsNullOrEmpty(RegistryTool.exportDefaultPath))
            {
                oSaveDialog.InitialDirectory = RegistryTool.exportDefaultPath;
            }
            else
            {
                oSaveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            if (oSaveDialog.ShowDialog() == DialogResult.OK)
            {
                switch (oSaveDialog.FilterIndex)
                {
                    case 1:
                        string sHTMLString=string.Empty;
                        // Tab indexes map to grids: 0 overview, 1 explorer, 2 types, 3 attributes,
                        // 4 size, 5 date, 6 time, 7 ownership, 8 custom types and 9 folders. Only
                        // tabs 0, 1 and 9 get a totals row.
                        if(FileTypesTabControl.SelectedIndex==0)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)OverviewFilesGrid.DataSource,true);
                        }
                        // Tab 0 is handled by the if above; this chain covers tabs 1 to 9, so
                        // exactly one grid is exported for any index from 0 to 9.
                        if(FileTypesTabControl.SelectedIndex==1)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FileExplorerGrid.DataSource,true);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 2)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FileTypeGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 3)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)attributesGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 4)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FileSizeGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 5)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FileDateGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 6)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FileTimeGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 7)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FileOwnershipGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 8)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)CustomTypesSummaryGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 9)
                        {
                            sHTMLString = ExportDatatableToHtml((DataTable)FoldersSubFoldersGrid.DataSource,true);
                        }
                        // ExportDatatableToHtml returns an empty string on failure, and an empty
                        // string is never written, so a failed build leaves any existing file
                        // untouched.
                        if(!string.IsNullOrEmpty (sHTMLString))
                        {
                            File.WriteAllText(oSaveDialog.FileName, sHTMLString);
                        }
                        break;

                    case 2:
                        string sCSVString = string.Empty;
                        // The CSV branch uses the same tab-to-grid mapping and the same totals
                        // choice as the HTML branch.
                        if(FileTypesTabControl.SelectedIndex==0)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)OverviewFilesGrid.DataSource,true);
                        }
                        if(FileTypesTabControl.SelectedIndex==1)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FileExplorerGrid.DataSource,true);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 2)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FileTypeGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 3)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)attributesGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 4)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FileSizeGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 5)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FileDateGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 6)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FileTimeGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 7)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FileOwnershipGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 8)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)CustomTypesSummaryGrid.DataSource,false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 9)
                        {
                            sCSVString = ExportDataGridToCSV((DataTable)FoldersSubFoldersGrid.DataSource,true);
                        }
                        // As with HTML, nothing is written when the CSV text comes back empty.
                        if(!string.IsNullOrEmpty (sCSVString))
                        {
                            File.WriteAllText(oSaveDialog.FileName, sCSVString);
                        }
                        break;

                    case 3:
                        // The XML branch writes a DataSet holding a copy of the grid's table.
                        DataSet ds = new DataSet();
                        
                        if(FileTypesTabControl.SelectedIndex==0)
                        {
                            // Copy is needed because a DataTable can belong to only one DataSet,
                            // and the grid's own table may already have one; the copy also leaves
                            // the bound table unchanged.
                            ds.Tables.Add(((DataTable)OverviewFilesGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        if(FileTypesTabControl.SelectedIndex==1)
                        {
                            ds.Tables.Add(((DataTable)FileExplorerGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 2)
                        {
                           ds.Tables.Add(((DataTable)FileTypeGrid.DataSource).Copy());
                           ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 3)
                        {
                            ds.Tables.Add(((DataTable)attributesGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 4)
                        {
                            ds.Tables.Add(((DataTable)FileSizeGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 5)
                        {
                            ds.Tables.Add(((DataTable)FileDateGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 6)
                        {
                            ds.Tables.Add(((DataTable)FileTimeGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 7)
                        {
                            ds.Tables.Add(((DataTable)FileOwnershipGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 8)
                        {
                            ds.Tables.Add(((DataTable)CustomTypesSummaryGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 9)
                        {
                            ds.Tables.Add(((DataTable)FoldersSubFoldersGrid.DataSource).Copy());
                            ds.WriteXml(oSaveDialog.FileName);
                        }
                        
                        ds = null;
                        break;
                }
            }
        }
        catch (Exception Ex)
        {
            cGlobalSettings.oLogger.WriteLogException("DAPForm.ExportDiskSpaceReportBtn_Click", Ex, false);
        }
        finally
        {
            oSaveDialog = null;
        }
    }
    
    /// <summary>
    /// Builds a standalone HTML report: a header with the localized title, the product name, the
    /// current date and time, and the scanned path, then one table row per DataRow. The five path
    /// and name columns are left out of the header, data and totals rows alike. On any exception it
    /// logs and returns an empty string, which the export handler treats as "do not write".
    /// </summary>
    public string ExportDatatableToHtml(DataTable dt , bool showTotal)
    {
        StringBuilder strHTMLBuilder = new StringBuilder();
        try
        {
            strHTMLBuilder.Append("<html >");
            strHTMLBuilder.Append("<head>");
            strHTMLBuilder.Append("<meta charset='utf-8'>");
            strHTMLBuilder.Append("<title>" + cResourceManager.LoadString("Message.ReportFileName") + "</title>");
            strHTMLBuilder.Append("</head>");
            strHTMLBuilder.Append("<body><b>" + cResourceManager.LoadString("Message.ReportTitle") + " : " + cGlobalSettings.GetProductNameFromDesc() + "</b>");
            strHTMLBuilder.Append("<br/>");
            strHTMLBuilder.Append("<br/>");
            // DateTime.Now is turned into text with the current culture's default format.
            strHTMLBuilder.Append("<b>" + cResourceManager.LoadString("Property.DateTimeCap") + DateTime.Now + "</b>");
            strHTMLBuilder.Append("<br/>");
            strHTMLBuilder.Append("<br/>");
            // Convert.ToString turns a null selectedPath into an empty string, and the path is
            // HTML-encoded because it can hold characters such as '&'.
            strHTMLBuilder.Append("<b>" + cResourceManager.LoadString("Direction.Location") + " : " + System.Net.WebUtility.HtmlEncode(Convert.ToString(selectedPath)) + "</b>");
            strHTMLBuilder.Append("<br/>");
            strHTMLBuilder.Append("<hr/>");
            strHTMLBuilder.Append("<p></p>");
            strHTMLBuilder.Append("<br/>");
            strHTMLBuilder.Append("<table border='0'   fcellpadding='0' cellspacing='0'  width='100%' align='center'>");
            strHTMLBuilder.Append("<tr>");
            // The header row uses the raw column names, HTML-encoded, as captions.
            foreach (DataColumn myColumn in dt.Columns)
            {
                // The same five-name skip list appears in all three loops; a change to it must be
                // made in every one of them, or the cells will no longer line up under their
                // headers.
                if(myColumn.ColumnName=="SubFolderCount"||myColumn.ColumnName=="FolderName"||myColumn.ColumnName=="FileName"||myColumn.ColumnName=="FileFullPath"||myColumn.ColumnName =="DrivePath")
                {
                    continue;
                }
                strHTMLBuilder.Append("<td width='25%' style='color:#000000;font-weight:bold;  padding-bottom: 2px;  padding-left: 2px; padding-right: 2px;  padding-top: 2px;  text-align: center; vertical-align: middle; white-space: nowrap; width: 100px; word-wrap: break-word;  font-family: 'Open Sans'; font-size:10px; font-weight:normal; '>");
                strHTMLBuilder.Append(System.Net.WebUtility.HtmlEncode(myColumn.ColumnName));
                strHTMLBuilder.Append("</td>");
            }
            strHTMLBuilder.Append("</tr>");
            foreach (DataRow myRow in dt.Rows)
            {
                strHTMLBuilder.Append("<tr>");
                foreach (DataColumn myColumn in dt.Columns)
                {
                    if(myColumn.ColumnName=="SubFolderCount"||myColumn.ColumnName=="FolderName"||myColumn.ColumnName=="FileName"||myColumn.ColumnName=="FileFullPath"||myColumn.ColumnName =="DrivePath")
                    {
                        continue;
                    }
                    strHTMLBuilder.Append("<td valign='top' style='border-bottom: 1px dotted #d9d9d9;   color:#000000; font-size: 10px;  padding-bottom: 2px;  padding-left: 2px;   padding-right: 2px;  padding-top: 2px;  vertical-align: middle; white-space: normal; width: 100px;  font-family: 'Open Sans'; font-size:10px; font-weight:normal; '>");
                    // Every value, including a DBNull shown as an empty string, is converted with
                    // ToString and HTML-encoded.
                    strHTMLBuilder.Append(System.Net.WebUtility.HtmlEncode(myRow[myColumn.ColumnName].ToString()));
                    strHTMLBuilder.Append("</td>");
                }
                strHTMLBuilder.Append("</tr>");
            }
            
            // The totals row takes its text from the form's summary labels, not from a sum of the
            // table. For example, columns Name, Size and Files give an empty cell, fSizeLbl.Text
            // and fFilesLbl.Text.
            if(showTotal)
            {
                strHTMLBuilder.Append("<tr>");
                {
                    foreach (DataColumn myColumn in dt.Columns)
                    {
                        if(myColumn.ColumnName=="SubFolderCount"||myColumn.ColumnName=="FolderName"||myColumn.ColumnName=="FileName"||myColumn.ColumnName=="FileFullPath"||myColumn.ColumnName =="DrivePath")
                        {
                            continue;
                        }
                        // Each pair of names covers the column names used by the different grids
                        // for the same quantity, so one totals rule fits several tables.
                        if(myColumn.ColumnName=="Size"||myColumn.ColumnName=="FileDisplaySize")
                        {
                            strHTMLBuilder.Append("<td style='border-bottom: 1px dotted #d9d9d9;   color:#000000;font-size: 10px;  font-weight: bold;  padding-bottom: 2px;  padding-left: 2px;   padding-right: 2px;  padding-top: 2px;  vertical-align: middle; white-space: normal; width: 100px;  font-family: 'Open Sans'; font-size:10px; font-weight:bold; '>");
                            strHTMLBuilder.Append(fSizeLbl.Text);
                            strHTMLBuilder.Append("</td>");
                        }
                        else if(myColumn.ColumnName=="DisplaySizeOnDisk"||myColumn.ColumnName=="AllocationDisplaySize")
                        {
                            strHTMLBuilder.Append("<td style='border-bottom: 1px dotted #d9d9d9;   color:#000000;font-size: 10px;  font-weight: bold;  padding-bottom: 2px;  padding-left: 2px;   padding-right: 2px;  padding-top: 2px;  vertical-align: middle; white-space: normal; width: 100px;  font-family: 'Open Sans'; font-size:10px; font-weight:bold; '>");
                            strHTMLBuilder.Append(fSizeOnDiskLbl.Text);
                            strHTMLBuilder.Append("</td>");
                        }
                        else if(myColumn.ColumnName=="Files"||myColumn.ColumnName=="FilesCount")
                        {
                            strHTMLBuilder.Append("<td style='border-bottom: 1px dotted #d9d9d9;   color:#000000;font-size: 10px;  font-weight: bold;  padding-bottom: 2px;  padding-left: 2px;   padding-right: 2px;  padding-top: 2px;  vertical-align: middle; white-space: normal; width: 100px;  font-family: 'Open Sans'; font-size:10px; font-weight:bold; '>");
                            strHTMLBuilder.Append(fFilesLbl.Text);
                            strHTMLBuilder.Append("</td>");
                        }
                        else if(myColumn.ColumnName=="Folders"||myColumn.ColumnName=="No.Folders")
                        {
                            strHTMLBuilder.Append("<td style='border-bottom: 1px dotted #d9d9d9;   color:#000000;font-size: 10px;  font-weight: bold;  padding-bottom: 2px;  padding-left: 2px;   padding-right: 2px;  padding-top: 2px;  vertical-align: middle; white-space: normal; width: 100px;  font-family: 'Open Sans'; font-size:10px; font-weight:bold; '>");
                            strHTMLBuilder.Append(fFoldersLbl.Text);
                            strHTMLBuilder.Append("</td>");
                        }
                        else
                        {
                            // Every other column still gets an empty cell so that the totals row
                            // keeps the same number of cells as the header.
                            strHTMLBuilder.Append("<td style='border-bottom: 1px dotted #d9d9d9;   color:#000000;font-size: 10px;  font-weight: bold;  padding-bottom: 2px;  padding-left: 2px;   padding-right: 2px;  padding-top: 2px;  vertical-align: middle; white-space: normal; width: 100px;  font-family: 'Open Sans'; font-size:10px; font-weight:bold; '>");
                            strHTMLBuilder.Append("</td>");
                        }
                    }
                }
                strHTMLBuilder.Append("</tr>");
            }
            strHTMLBuilder.Append("</table>");
            strHTMLBuilder.Append("</body>");
            strHTMLBuilder.Append("</html>");
            // The string is returned from inside the try, so the finally block only clears the
            // local builder reference and the returned text is unaffected.
            return strHTMLBuilder.ToString();
        }
        catch (Exception Ex)
        {
            // The error is logged without being raised again, and the empty result tells the
            // caller to skip writing the file.
            cGlobalSettings.oLogger.WriteLogException("DAPForm.ExportDatatableToHtml",Ex,false);
            return string.Empty;
        }
        finally
        {
            strHTMLBuilder = null;
        }
    }
}}
