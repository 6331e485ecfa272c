/*
 * Shows one utility-kit product card, and either launches the installed product or downloads and
 * silently installs it. The constructor copies a cUtilitiesDetails record into the designer
 * controls and the n-prefixed fields, and lays out the consent row only when the product is not
 * installed. Clicking the button either starts nCompletePath with nArgument, or hides the button,
 * shows the progress bar and runs the background worker. That worker downloads nDownloadURL into
 * the common app-data folder, runs it with /quiet, waits for it and deletes it. RunWorkerCompleted
 * clears the shared b_UTILITY_KIT_DOWNLOADING flag, restores the button and asks the parent
 * ucUtilityKit to refresh.
 */
using ASP.UserControls;
using DiskAnalyzerPro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace ASP.UserControls
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust"), System.Runtime.InteropServices.ComVisible(true)]
    public partial class ucProducts : UserControl
    {
        cUtils oUtils;
        /// <summary>
        /// Chooses what a button click does: true launches nCompletePath, false downloads
        /// nDownloadURL. DoWork sets it to true after a successful download, so a later click
        /// launches instead.
        /// </summary>
        public bool nIsInstalled;
        /// <summary>
        /// Executable started on launch; its file name without extension is also used as the
        /// product name in tracking events.
        /// </summary>
        public string nCompletePath;
        public string nArgument;
        public string nDownloadURL;
        public string nEULAurl;
        public string nPrivacyPolicy;

        /// <summary>
        /// The fields are set to empty strings before the designer runs, so they hold a value even
        /// if the constructor fails partway. The details then overwrite them near the end.
        /// </summary>
        public ucProducts(cUtilitiesDetails oUtilitiesDetails)
        {
            oUtils = new cUtils();
            nCompletePath = string.Empty;
            nArgument = string.Empty;
            nDownloadURL = string.Empty;
            nEULAurl = string.Empty;
            nPrivacyPolicy = string.Empty;

            InitializeComponent();
            lblPrivacyPolicy.Text = cResourceManager.LoadString("Agree_EULA");
            lbland.Text = cResourceManager.LoadString("And_AppNm");
            linkEULA.Text = cResourceManager.LoadString("Username");
            lnkPrivacy.Text = cResourceManager.LoadString("Privacy_Policy");

            // setFonts has to run before the width measuring below, so that the consent row is
            // laid out with the fonts it will really show.
            if (Program.scaleToHighDPI)
            {
                setFonts();
            }

            // Only a product that is not installed shows the consent row. Its four pieces are
            // placed left to right, each at the previous one's X plus its measured width, minus 3
            // * dpiX of overlap. With dpiX 1 and lblPrivacyPolicy at X 2 and 137 wide, the EULA
            // link lands at 136. A 33-wide link puts lbland at 166, and a 26-wide lbland puts
            // lnkPrivacy at 189.
            if (oUtilitiesDetails.IsInstalled == false)
            {
                lblPrivacyPolicy.Width = TextRenderer.MeasureText(lblPrivacyPolicy.Text, lblPrivacyPolicy.Font).Width;
                int xx = lblPrivacyPolicy.Width + lblPrivacyPolicy.Location.X - 3 * cGlobalSettings.dpiX;
                int yy = lblPrivacyPolicy.Location.Y;
                linkEULA.Location = new System.Drawing.Point(xx, yy);

                linkEULA.Width = TextRenderer.MeasureText(linkEULA.Text, linkEULA.Font).Width;
                xx = xx + (linkEULA.Width - 3 * cGlobalSettings.dpiX);
                lbland.Location = new System.Drawing.Point(xx, yy);

                lbland.Width = TextRenderer.MeasureText(lbland.Text, lbland.Font).Width;
                xx = xx+ (lbland.Width - 3 * cGlobalSettings.dpiX);
                lnkPrivacy.Location = new System.Drawing.Point(xx, yy);

                cBtnInstall.BackColor = Color.FromArgb(65, 135, 21);
            }
            else
            {
                lblPrivacyPolicy.Visible = false;
                linkEULA.Visible = false;
                lbland.Visible = false;
                lnkPrivacy.Visible = false;
                cBtnInstall.BackColor = Color.FromArgb(17, 155, 227);
            }
            // One Font instance is shared by all of the button's state fonts, so every state
            // renders at the same size.
            Font f = new System.Drawing.Font("Open_Sans_Bold", 11);
            cBtnInstall.Font = f;
            cBtnInstall.NormalFont = f;
            cBtnInstall.HoverFont = f;
            cBtnInstall.DisabledFont = f;
            cBtnInstall.DisabledForeColor = Color.White;
            f = null;
            lblname.Text = oUtilitiesDetails.ProductName;
            lblTitle.Text = oUtilitiesDetails.ProductTitle;
            // An image is set only when encoded data is present; otherwise imgProduct keeps no
            // image.
            if (!string.IsNullOrEmpty(oUtilitiesDetails.Base64String))
            {
                imgProduct.Image = LoadImage(oUtilitiesDetails.Base64String);
            }
            cBtnInstall.Text = oUtilitiesDetails.ButtonText;
            nIsInstalled = oUtilitiesDetails.IsInstalled;
            nCompletePath = oUtilitiesDetails.CompletePath;
            nDownloadURL = oUtilitiesDetails.DownloadURL;
            nArgument = oUtilitiesDetails.Scanparams;
            lblKeyBenifits1.Text = oUtilitiesDetails.KeyFeaturestr1;
            lblKeyBenifits2.Text = oUtilitiesDetails.KeyFeaturestr2;
            lblKeyBenifits3.Text = oUtilitiesDetails.KeyFeaturestr3;
            // For any language code other than en-us, the three benefit lines get a smaller
            // 9-point font, replacing whatever setFonts assigned.
            if (cGlobalSettings.oScanSettings.LanguageCode != "en-us")
            {
                f = new System.Drawing.Font("Open_Sans_Bold", 9f, FontStyle.Bold);
                lblKeyBenifits1.Font = f;
                lblKeyBenifits2.Font = f;
                lblKeyBenifits3.Font = f;
                f = null;
            }
            nEULAurl = oUtilitiesDetails.EULA;
            nPrivacyPolicy = oUtilitiesDetails.PrivacyPolicy;


            lblKeybenefits.Text = cResourceManager.LoadString("Keybenefit");

        }

        /// <summary>
        /// Swaps the designer fonts for the shared application fonts. The constructor calls it only
        /// when Program.scaleToHighDPI is set.
        /// </summary>
        public void setFonts()
        {
            lblKeybenefits.Font = cGlobalSettings.AppFontBigBold;
            lblKeyBenifits1.Font = cGlobalSettings.AppFontBigRegular;
            lblKeyBenifits2.Font = cGlobalSettings.AppFontBigRegular;
            lblKeyBenifits3.Font = cGlobalSettings.AppFontBigRegular;
            lblPrivacyPolicy.Font = cGlobalSettings.AppFontSmallRegular;
            lbland.Font = cGlobalSettings.AppFontSmallRegular;
            lnkPrivacy.Font = cGlobalSettings.AppFontSmallRegular;
            linkEULA.Font = cGlobalSettings.AppFontSmallRegular;
            lblTitle.Font = cGlobalSettings.AppFontBigRegular;
        }

        /// <summary>
        /// Enables or disables the install button and both links together, each inside its own
        /// UIThread call. The consent labels and the progress bar are left as they are.
        /// </summary>
        public void disablecontrols(bool isdisable)
        {
            if (isdisable)
            {
                this.cBtnInstall.UIThread(delegate
                {
                    cBtnInstall.Enabled = false;
                });

                this.linkEULA.UIThread(delegate
                {
                    linkEULA.Enabled = false;
                });
                

                this.lnkPrivacy.UIThread(delegate
                {
                    lnkPrivacy.Enabled = false;
                });
            }
            else
            {
                
                this.cBtnInstall.UIThread(delegate
                {
                    cBtnInstall.Enabled = true;
                });
                
                this.linkEULA.UIThread(delegate
                {
                    linkEULA.Enabled = true;
                });
                
                this.lnkPrivacy.UIThread(delegate
                {
                    lnkPrivacy.Enabled = true;
                });
            }
        }

        /// <summary>
        /// Runs on the worker thread started by cBtnInstall_Click. The shared downloading flag is
        /// set here and cleared in RunWorkerCompleted, which also runs after the early return and
        /// after a caught exception.
        /// </summary>
        private void oProductDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                cGlobalSettings.b_UTILITY_KIT_DOWNLOADING = true;

                int nDownloadedFileSize = 0;
                string nCommonAppDataPath = cGlobalSettings.getCommonAppDataApplicationPath();
                // The local file takes the last segment of the URL as its name inside the common
                // app-data folder, so two downloads with the same file name reuse one path.
                string fileLocation = Path.Combine(nCommonAppDataPath, Path.GetFileName(nDownloadURL));

                // nDownloadedFileSize starts at 0. The download adds every chunk to it, and it
                // drives the percentage shown on the progress bar.
                cEnums.eDownloadStatus oDownloadStatus = DownloadFileWithResumeSupport(nDownloadURL, fileLocation, ref nDownloadedFileSize, string.Empty);
                if (oDownloadStatus == cEnums.eDownloadStatus.DownloadError)
                {
                    MessageBox.Show(this, cResourceManager.LoadString("MsgDwnldErrorMsg"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.b_UTILITY_KIT_DOWNLOADING = false;
                    return;
                }
                else if (oDownloadStatus == cEnums.eDownloadStatus.DownloadSucessFull)
                {
                    // Marked installed as soon as the download succeeds, before the installer has
                    // run.
                    nIsInstalled = true;
                    if (File.Exists(fileLocation))
                    {
                        ProcessStartInfo fileToBedownload = new ProcessStartInfo();
                        fileToBedownload.CreateNoWindow = false;
                        fileToBedownload.UseShellExecute = false;
                        fileToBedownload.FileName = fileLocation;
                        // The downloaded file is started directly rather than through the shell,
                        // with /quiet. WaitForExit holds this worker thread until the process
                        // ends, so RunWorkerCompleted fires only after the installer has finished.
                        fileToBedownload.Arguments = "/quiet";

                        try
                        {
                            using (Process exeProcess = Process.Start(fileToBedownload))
                            {
                                exeProcess.WaitForExit();
                            }
                        }
                        catch (Exception ex)
                        {
                            cGlobalSettings.oLogger.WriteLogException("oProductDownload_DoWork", ex, false);
                        }
                    }
                }

                // Reached on success and on any status other than DownloadError, so the downloaded
                // file is removed once the installer has exited.
                if (File.Exists(fileLocation))
                {
                    try
                    {
                        File.Delete(fileLocation);
                    }
                    catch
                    {
                        File.Delete(fileLocation);
                    }
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("oProductDownload_DoWork", ex, false);
                cGlobalSettings.b_UTILITY_KIT_DOWNLOADING = false;
            }
        }

        /// <summary>
        /// Fires after DoWork returns, whether it succeeded, returned early or caught an exception.
        /// If Parent is not a ucUtilityKit, the casts throw and the exception is logged.
        /// </summary>
        private void oProductDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                cGlobalSettings.b_UTILITY_KIT_DOWNLOADING = false;
                this.pProgressbar.UIThread(delegate
                {
                    pProgressbar.Visible = false;

                });
                this.cBtnInstall.UIThread(delegate
                {
                    cBtnInstall.Visible = true;
                    cBtnInstall.Text = cResourceManager.LoadString("TxtLaunch");
                });
                ((ucUtilityKit)Parent).RefreshDetails(true);
                ((ucUtilityKit)Parent).InitControl();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("oProductDownload_RunWorkerCompleted", ex, false);
            }
        }

        /// <summary>
        /// Downloads a URL into localFileName in 16 KB chunks and reports progress on pProgressbar.
        /// It returns DownloadError for any exception and DownloadSucessFull otherwise. Any
        /// existing local file is deleted first, so every call starts from an empty file.
        /// </summary>
        private cEnums.eDownloadStatus DownloadFileWithResumeSupport(string downloadFileName, string localFileName, ref int DownloadedSize, string UpdateName)
        {
            Boolean abortFile = false;
            Stream remoteStream = null;
            Stream localStream = null;
            System.Net.HttpWebRequest request = null;
            System.Net.HttpWebResponse response = null;

            try
            {
                long fileSize = 0;
                if (File.Exists(localFileName))
                    File.Delete(localFileName);

                localStream = new FileStream(localFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(downloadFileName);

                if (fileSize > 0)
                    request.AddRange((int)fileSize);

                // The 10-second timeout covers getting the response, not the reading that follows.
                request.Timeout = 10000;

                response = (System.Net.HttpWebResponse)request.GetResponse();
                remoteStream = response.GetResponseStream();
                long nFileSize = response.ContentLength;
                int bytesRead = 0;
                double totalBytesRead = 0;
                double nDownloadPercentage = 0;
                byte[] buffer = new byte[16 * 1024];

                // The percentage is taken before the current chunk is added, so it shows the bytes
                // already written. With a 100000-byte body, the second chunk sees DownloadedSize
                // 16384 and computes Round(16384 * 0.001, 1) = 16.4, shown as 16. The first chunk
                // is skipped and shows 0.
                while ((bytesRead = remoteStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (totalBytesRead > 0)
                    {
                        nDownloadPercentage = Math.Round(DownloadedSize * (100.0 / nFileSize), 1);
                    }

                    this.pProgressbar.UIThread(delegate
                    {
                        pProgressbar.Value = Convert.ToInt32(nDownloadPercentage);
                    });

                    localStream.Write(buffer, 0, bytesRead);
                    totalBytesRead += bytesRead;

                    DownloadedSize = DownloadedSize + bytesRead;
                }
            }
            catch (System.Net.WebException ex)
            {
                // An HTTP error status marks the partial file for deletion in finally. Other
                // network failures leave the file in place.
                if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    abortFile = true;

                return cEnums.eDownloadStatus.DownloadError;
            }
            catch (Exception)
            {
                return cEnums.eDownloadStatus.DownloadError;
            }
            finally
            {
                // Runs even after the returns in the catch blocks. The response and both streams
                // are closed before the marked file is deleted, because FileShare.None keeps the
                // file locked while localStream is open.
                if (response != null)
                    response.Close();
                if (remoteStream != null)
                    remoteStream.Close();
                if (localStream != null)
                    localStream.Close();

                if (abortFile)
                {
                    if (File.Exists(localFileName))
                        File.Delete(localFileName);
                }
            }

            return cEnums.eDownloadStatus.DownloadSucessFull;
        }

        private void cBtnInstall_Click(object sender, EventArgs e)
        {
            try
            {
                // An installed product with an empty nCompletePath does nothing when clicked.
                if (nIsInstalled)
                {
                    if (!string.IsNullOrEmpty(nCompletePath))
                    {
                        ProcessStartInfo fileToBedownload = new ProcessStartInfo();
                        fileToBedownload.CreateNoWindow = false;
                        fileToBedownload.UseShellExecute = false;
                        fileToBedownload.FileName = nCompletePath;
                        fileToBedownload.Arguments = nArgument;
                        string CompletePath = Path.GetFileNameWithoutExtension(nCompletePath); ;
                        // The file name is compared exactly, case included. Only on a match is the
                        // process started through the shell with the runas verb, because Verb is
                        // honoured only when UseShellExecute is true.
                        if (CompletePath == "DiskDoctorSetup")
                        {
                            fileToBedownload.UseShellExecute = true;
                            fileToBedownload.Verb = "runas";
                        }
                        Process.Start(fileToBedownload);
                        // A tracking failure is swallowed, so it cannot undo or report a launch
                        // that has already started.
                        try
                        {
                            List<object> trackingArgs = new List<object>();
                            trackingArgs.Add(cEnums.eUTM_BTN_TYPE.Menu_UtilityKit.ToString());
                            trackingArgs.Add(string.Format("{0} Clicked",CompletePath));
                            Program.oMainReference.FireEventTrackingPixelInThread(cConstants.EVENT_BUTTON_CLICKED, trackingArgs.ToArray());
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(nDownloadURL))
                    {
                        // The button is hidden before the worker starts, which stops a second
                        // click on a busy BackgroundWorker, where RunWorkerAsync would throw. The
                        // progress bar sits at the same position as the button and takes its
                        // place.
                        cBtnInstall.Visible = false;
                        oProductDownload1.RunWorkerAsync();
                        pProgressbar.Visible = true;
                        try
                        {
                            string downloadFile = Path.GetFileNameWithoutExtension(nDownloadURL);
                            List<object> trackingArgs = new List<object>();
                            trackingArgs.Add(cEnums.eUTM_BTN_TYPE.Menu_UtilityKit.ToString());
                            trackingArgs.Add(string.Format("{0} Download Click", downloadFile));
                            Program.oMainReference.FireEventTrackingPixelInThread(cConstants.EVENT_BUTTON_CLICKED, trackingArgs.ToArray());
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("cBtnInstall_Click", ex, false);
            }
        }

        /// <summary>
        /// Decodes base64 text into an Image. Convert.FromBase64String throws FormatException on
        /// malformed input, and that exception reaches the constructor, which calls this method.
        /// </summary>
        public Image LoadImage(string sBaseString)
        {
            byte[] bytes = Convert.FromBase64String(sBaseString);
            Image image;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                image = Image.FromStream(ms);
            }
            return image;
        }

        /// <summary>
        /// Opens nPrivacyPolicy through Process.Start and then sends a tracking event named after
        /// nCompletePath's file name.
        /// </summary>
        private void lnkPrivacy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(nPrivacyPolicy);
            string sProductName = Path.GetFileNameWithoutExtension(nCompletePath);
            List<object> trackingArgs = new List<object>();
            trackingArgs.Add(cEnums.eUTM_BTN_TYPE.Menu_UtilityKit.ToString());
            trackingArgs.Add(string.Format("{0} Privacy Policies Clicked", sProductName));
            Program.oMainReference.FireEventTrackingPixelInThread(cConstants.EVENT_BUTTON_CLICKED, trackingArgs.ToArray());
            sProductName = string.Empty;
        }

        /// <summary>
        /// Adds the current language code as a language query parameter to the EULA address, for
        /// example ?language=en-us, before opening it.
        /// </summary>
        private void linkEULA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string LanguageCode = (string.Format("{0}", cGlobalSettings.oScanSettings.LanguageCode));
            Process.Start(string.Format("{0}?language={1}", nEULAurl, LanguageCode));
            string sProductName = Path.GetFileNameWithoutExtension(nCompletePath);
            List<object> trackingArgs = new List<object>();
            trackingArgs.Add(cEnums.eUTM_BTN_TYPE.Menu_UtilityKit.ToString());
            trackingArgs.Add(string.Format("{0} EULA Clicked", sProductName));
            Program.oMainReference.FireEventTrackingPixelInThread(cConstants.EVENT_BUTTON_CLICKED, trackingArgs.ToArray());
            sProductName = string.Empty;
        }
    }
}
