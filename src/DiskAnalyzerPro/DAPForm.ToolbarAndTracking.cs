/*
 * Drives the main window's toolbar and several of its tools: switching among the three menu tabs,
 * scaling the utility-kit and product controls for high DPI, and playing a looping AVI animation
 * through MCI command strings. It also reports the Recycle Bin state from a background thread,
 * opens the map and disconnect network-drive dialogs, lists large files, and sends button-click
 * tracking events. The tab handlers share the selected and reset button helpers, and the layout
 * methods read the integer DPI factor dpiX. PlayScanningAvi opens the shared MCI alias that
 * StopScanningAvi closes, and the bAviRunning flag links the two. Tracking events go from the
 * click handler to a thread-pool thread, which then hands the request build back to the UI thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using DAPLibrary;
using System.Runtime.CompilerServices;
using DiskAnalyzerPro.Properties;
using System.Resources;
using System.Data;
using DiskAnalyzerPro.Forms;
using DAPLibrary._3rdPartyAccess;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xceed.Compression;
using Xceed.FileSystem;
using Xceed.Zip;

using ASP.UserControls;
using ASP.Libraries;
using Shell32;
using Settings = DiskAnalyzerPro.Properties.Settings;
using System.Threading;

namespace DiskAnalyzerPro
{
  public partial class DAPForm : Form
  {
    // Methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayScanningAvi(IntPtr PictureBoxHandle, string sAviName)
    {
      // Centres the picture box in treeViewPanel by halving the spare space. For example, a
      // 400x300 panel and a 100x100 box give a location of (150, 100).
      AviPictureBox.Location = new Point((treeViewPanel.Width - AviPictureBox.Width) / 2, (treeViewPanel.Height - AviPictureBox.Height) / 2);

      String sCommand = String.Empty;

      try
      {
        // The file is opened under the fixed alias AviFile, and every later command here and in
        // StopScanningAvi refers to that alias. The path is taken relative to the application's
        // startup folder.
        sCommand = String.Format("open \"{0}\" type AviVideo alias AviFile", System.IO.Path.Combine(Application.StartupPath, sAviName));
        SendMCIString(sCommand, System.IntPtr.Zero);

        // Attaches playback to the window whose handle the caller passes. The size used in the
        // next command comes from AviPictureBox, so the caller's handle should belong to that box.
        sCommand = String.Format("window AviFile handle {0}", PictureBoxHandle);
        SendMCIString(sCommand, System.IntPtr.Zero);

        // The format uses placeholders 1 to 4, so the first argument is not placed in the string.
        // The remaining four fill in 0, 0, width and height, which sets the whole box as the
        // source rectangle.
        sCommand = String.Format("put AviFile source at {1} {2} {3} {4}", "AviFile", 0, 0, AviPictureBox.Width, AviPictureBox.Height);
        SendMCIString(sCommand, System.IntPtr.Zero);

        sCommand = String.Format("play AviFile repeat", "AviFile");
        SendMCIString(sCommand, System.IntPtr.Zero);

        // The flag is set only after all four commands have run without throwing. If any command
        // throws, StopScanningAvi will not try to stop or close the alias.
        bAviRunning = true;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLog(String.Format("{0}: PlayScanningAvi(): Exception : [{1}]", Name, ex.Message));
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopScanningAvi()
    {
      try
      {
        // The flag keeps stop and close from being sent when no animation was started. A second
        // call does nothing, because the flag is cleared below.
        if (bAviRunning)
        {
          String sCommand = String.Format("stop AviFile", "AviFile");
          SendMCIString(sCommand, System.IntPtr.Zero);

          sCommand = String.Format("close AviFile", "AviFile");
          SendMCIString(sCommand, System.IntPtr.Zero);

          bAviRunning = false;
        }
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLog(String.Format("{0}: StopScanningAvi(): Exception : [{1}]", Name, ex.Message));
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetCount()
    {
      // Starts at 0, so any failure in the shell calls is logged and the method reports an empty
      // bin.
      int i = 0;
      try
      {
        Shell32.Shell shell = new Shell32.ShellClass();
        // Asks the shell for the special folder with constant 10. The item count of that folder
        // becomes the result.
        Shell32.Folder recycleBin = shell.NameSpace(10);
        i = recycleBin.Items().Count;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("GetCount()", ex);
      }
      return i;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void checkRecycleBin()
    {
      Thread t = null;
      try
      {
            // t is a local that has just been set to null, so this branch runs on every call. Each
            // call therefore starts a new background thread.
            if (t == null)
            {
                t = new System.Threading.Thread(delegate ()
                {
                    try
                    {
                        // The worker waits five seconds before it checks. The label update
                        // therefore shows up some time after the Tools tab is opened.
                        Thread.Sleep(5 * 1000);
                        if (Program.IsInternetAvailable())
                        {
                            // Only the case with an internet connection and at least one item uses
                            // the "recyclecolorConnection" label key. No connection, or an empty
                            // bin, both use "binnotabhere".
                            if (GetCount() > 0)
                            {
                                // The control is updated through BeginInvoke, because this
                                // delegate runs on the worker thread and controls must be changed
                                // on the UI thread.
                                this.BeginInvoke((Action)delegate
                                {
                                    RecycleBinDetails.setImageAndLabels(Resources.recycle_empty, "recyclecolorConnection", Resources.recycle_bin_new);
                                    RecycleBinDetails.InitControl();
                                    RecycleBinDetails.BringToFront();
                                });
                            }
                            else
                            {
                                this.BeginInvoke((Action)delegate
                                {
                                    RecycleBinDetails.setImageAndLabels(Resources.recycle_empty, "binnotabhere", Resources.recycle_bin_new);
                                    RecycleBinDetails.InitControl();
                                    RecycleBinDetails.BringToFront();
                                });
                            }
                        }
                        else
                        {
                            this.BeginInvoke((Action)delegate
                            {
                                RecycleBinDetails.setImageAndLabels(Resources.recycle_empty, "binnotabhere", Resources.recycle_bin_new);
                                RecycleBinDetails.InitControl();
                                RecycleBinDetails.BringToFront();
                            });
                        }
                    }
                    catch (Exception) { }
                });
            }
            t.Start();
      }
      catch (Exception ex)
      {
          cGlobalSettings.oLogger.WriteLogException("checkRecycleBin()", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddRemoveProgramsBtn_Click(Object sender, EventArgs e)
    {
      try
      {
        Process.Start("appwiz.cpl");
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("AddRemoveProgramsBtn_Click()", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void mapdriveBtn_Click(object sender, EventArgs e)
    {
      // The tracking event is queued before the dialog thread starts, so it does not hold up the
      // click.
      Program.oMainReference.FireEventTrackingPixelInThread(cGlobalSettings.GaUaFormat, cEnums.eUTM_BTN_TYPE.Menu_Tools.ToString(), "maphardisk");

      // The delegate is built once and kept in mapDriveThreadStart. Each click then runs it on a new
      // thread named "mapNwLink".
      if (mapDriveThreadStart == null)
        mapDriveThreadStart = new ThreadStart(delegate
        {
          System.Diagnostics.Process ps = new System.Diagnostics.Process();
          System.Diagnostics.ProcessStartInfo fn = new System.Diagnostics.ProcessStartInfo();
          // Runs rundll32 with a shell32 entry point and the Connect argument, with no console
          // window. The dialog that comes up is the shell's own.
          fn.FileName = "rundll32";
          fn.Arguments = "shell32.dll,SHHelpShortcuts_RunDLL Connect";
          fn.UseShellExecute = false;
          fn.CreateNoWindow = true;
          ps.StartInfo = fn;
          ps.Start();
        });
      // Running the launch on its own thread keeps the UI thread free while the process starts.
      Thread thread = new Thread(mapDriveThreadStart);
      thread.Name = "mapNwLink";
      thread.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void disconnectMappedDriveBtn_Click(object sender, EventArgs e)
    {
      Program.oMainReference.FireEventTrackingPixelInThread(cGlobalSettings.GaUaFormat, cEnums.eUTM_BTN_TYPE.Menu_Tools.ToString(), "unmaphardisk");
      // Shows the platform's disconnect dialog, owned by this form's window handle. The second
      // argument is passed through unchanged.
      WNetDisconnectDialog(base.Handle, 1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FileMenuBtn_Click(object sender, EventArgs e)
    {
      try
      {
        // selectHomeBtn runs before the images change. Each tab handler pairs with its own select
        // method: Home, View or Tool.
        selectHomeBtn();
        // Standard DPI uses the base images. In high-DPI mode, only a dpiX of exactly 2 has
        // matching images, so other factors keep the current images and still switch the panels
        // below.
        if (!Program.scaleToHighDPI)
        {
            // The selected tab gets the same image for hover and normal states, so hovering over
            // it does not change its look.
            setHoverImgOnClick(FileMenuBtn, Resources.first_select_1);
            selectedButtonUI(FileMenuBtn, Resources.first_select_1);

            resetButtonUI(viewMenuBtn, Resources.second_normal_2);

            // When the utility kit is present, the Tools tab uses its "_uk" image variant and the
            // kit button is reset too. Otherwise the kit button is left alone.
            if (!Program.IsUtilityKitRequired)
            {
                resetButtonUI(toolsMenuBtn, Resources.last_normal_3);
            }
            else
            {
                resetButtonUI(toolsMenuBtn, Resources.last_normal_3_uk);

                resetUtilityKitButtonUI(UtilityKitBtn, Resources.uk_normal_1);
            }
        }
        else
        {
            if (dpiX == 2)
            {
                setHoverImgOnClick(FileMenuBtn, Resources.first_select_1_dpi2);
                selectedButtonUI(FileMenuBtn, Resources.first_select_1_dpi2);

                resetButtonUI(viewMenuBtn, Resources.second_normal_2_dpi2);

                if (!Program.IsUtilityKitRequired)
                {
                    resetButtonUI(toolsMenuBtn, Resources.last_normal_3_dpi2);
                }
                else
                {
                    resetButtonUI(toolsMenuBtn, Resources.last_normal_3_uk_dpi2);

                    resetUtilityKitButtonUI(UtilityKitBtn, Resources.uk_normal_1_dpi2);
                }
            }
        }
        // Exactly one of the three menu panels is left visible, matching the tab just selected.
        FileMenuPanel.Visible = true;
        ViewMenuPanel.Visible = false;
        ToolsMenuPanel.Visible = false;
      }

      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("FileMenuBtn_Click()", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void selectedButtonUI(cMultiResButton btn, Bitmap image)
    {
      // Black text and BringToFront mark the active tab. Raising it puts its image in front of its
      // neighbours wherever the buttons overlap.
      btn.NormalIcon = image;
      btn.NormalForeColor = Color.Black;
      btn.BringToFront();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void resetButtonUI(cMultiResButton btn, Bitmap image)
    {
      // Inactive tabs get white text and are sent to the back, the reverse of selectedButtonUI.
      btn.NormalForeColor = Color.White;
      btn.NormalIcon = image;
      btn.SendToBack();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void resetUtilityKitButtonUI(cMultiResButton btn, Bitmap image)
    {
      // Differs from resetButtonUI only in the text colour: the utility-kit button stays black
      // when it is not selected.
      btn.NormalForeColor = Color.Black;
      btn.NormalIcon = image;
      btn.SendToBack();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void setHoverImgOnClick(cMultiResButton btn, Bitmap image)
    {
      btn.HoverIcon = image;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void updateSizeAndLocForDPI(ucUtilityKit ucUtilityKit)
    {
      try
      {
        // Every size and position is a base layout value times the integer factor dpiX. For
        // example, dpiX 2 turns 758x436 into 1516x872.
        ucUtilityKit.Size = new Size(758 * dpiX, 436 * dpiX);

        ucUtilityKit.customPanel2.Location = new Point(19 * dpiX, 7 * dpiX);
        ucUtilityKit.customPanel2.Size = new Size(719 * dpiX, 61 * dpiX);

        ucUtilityKit.pcCloseBtn.Location = new Point(691 * dpiX, 15 * dpiX);
        ucUtilityKit.pcCloseBtn.Size = new Size(16 * dpiX, 12 * dpiX);

        ucUtilityKit.lbltryThem.Location = new Point(422 * dpiX, 9 * dpiX);
        ucUtilityKit.lbltryThem.Size = new Size(159 * dpiX, 26 * dpiX);

        ucUtilityKit.lblMainTitle.Location = new Point(53 * dpiX, 8 * dpiX);
        ucUtilityKit.lblMainTitle.Size = new Size(419 * dpiX, 26 * dpiX);

        ucUtilityKit.pictureBox1.Location = new Point(12 * dpiX, 2 * dpiX);
        ucUtilityKit.pictureBox1.Size = new Size(45 * dpiX, 50 * dpiX);
        // Images are swapped only for a factor of 2. Any other factor scales the layout but keeps
        // the default images.
        if (dpiX == 2)
        {
          ucUtilityKit.pcCloseBtn.Image = Resources.close_2dpi;
          ucUtilityKit.pictureBox1.Image = Resources.heading_icon_dpi2;
        }
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("updateSizeAndLocForDPI():", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void updateSizeAndLocForDPI(ucProducts ucProduct)
    {
      try
      {
        // The control and its customPanel1 get the same scaled size. The panel sits at the origin,
        // so it fills the whole control.
        ucProduct.Size = new Size(716 * dpiX, 163 * dpiX);

        ucProduct.customPanel1.Location = new Point(0, 0);
        ucProduct.customPanel1.Size = new Size(716 * dpiX, 163 * dpiX);

        ucProduct.pnlPrivacyPolicy.Location = new Point(129 * dpiX, 130 * dpiX);
        ucProduct.pnlPrivacyPolicy.Size = new Size(360 * dpiX, 19 * dpiX);

        ucProduct.pnlKeybenifit.Location = new Point(129 * dpiX, 63 * dpiX);
        ucProduct.pnlKeybenifit.Size = new Size(438 * dpiX, 71 * dpiX);

        ucProduct.pictureBox3.Location = new Point(4 * dpiX, 54 * dpiX);
        ucProduct.pictureBox3.Size = new Size(10 * dpiX, 10 * dpiX);


        ucProduct.lblKeyBenifits2.Location = new Point(15 * dpiX, 25 * dpiX);
        ucProduct.lblKeyBenifits2.Size = new Size(254 * dpiX, 19 * dpiX);

        ucProduct.pictureBox2.Location = new Point(4 * dpiX, 31 * dpiX);
        ucProduct.pictureBox2.Size = new Size(10 * dpiX, 10 * dpiX);

        ucProduct.lblKeyBenifits1.Location = new Point(15 * dpiX, 1 * dpiX);
        ucProduct.lblKeyBenifits1.Size = new Size(254 * dpiX, 19 * dpiX);

        ucProduct.pictureBox1.Location = new Point(4 * dpiX, 8 * dpiX);
        ucProduct.pictureBox1.Size = new Size(10 * dpiX, 10 * dpiX);

        // The install button and the progress bar get the same scaled position, so they occupy the
        // same spot in the control.
        ucProduct.cBtnInstall.Location = new Point(569 * dpiX, 67 * dpiX);
        ucProduct.cBtnInstall.Size = new Size(132 * dpiX, 41 * dpiX);

        ucProduct.imgProduct.Location = new Point(19 * dpiX, 36 * dpiX);
        ucProduct.imgProduct.Size = new Size(90 * dpiX, 90 * dpiX);

        ucProduct.lblTitle.Location = new Point(180 * dpiX, 64 * dpiX);
        // The title label gets only a scaled MaximumSize, so its own sizing can grow it up to
        // 440x50 times dpiX but no further. For example, dpiX 2 gives a cap of 880x100.
        ucProduct.lblTitle.MaximumSize = new Size(440 * dpiX, 50 * dpiX);

        ucProduct.lblKeybenefits.Location = new Point(129 * dpiX, 37 * dpiX);
        ucProduct.lblKeybenefits.MaximumSize = new Size(440 * dpiX, 50 * dpiX);
        ucProduct.lblKeybenefits.Size = new Size(101 * dpiX, 20 * dpiX);

        ucProduct.pProgressbar.Location = new Point(569 * dpiX, 67 * dpiX);
        ucProduct.pProgressbar.Size = new Size(131 * dpiX, 38 * dpiX);

        ucProduct.lblname.Location = new Point(128 * dpiX, 6 * dpiX);
        ucProduct.lblname.MaximumSize = new Size(440 * dpiX, 50 * dpiX);
        ucProduct.lblname.Size = new Size(134 * dpiX, 28 * dpiX);

        ucProduct.lblKeyBenifits3.Location = new Point(15 * dpiX, 48 * dpiX);
        ucProduct.lblKeyBenifits3.Size = new Size(254 * dpiX, 19 * dpiX);
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("updateSizeAndLocForDPI():", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void viewMenuBtn_Click(object sender, EventArgs e)
    {
      try
      {
        selectViewBtn();
        if (!Program.scaleToHighDPI)
        {
            setHoverImgOnClick(viewMenuBtn, Resources.second_select_1);
            selectedButtonUI(viewMenuBtn, Resources.second_select_1);

            resetButtonUI(FileMenuBtn, Resources.first_normal_3);

            if (!Program.IsUtilityKitRequired)
            {
                resetButtonUI(toolsMenuBtn, Resources.last_normal_2);
            }
            else
            {
                resetButtonUI(toolsMenuBtn, Resources.last_normal_2_uk);

                resetUtilityKitButtonUI(UtilityKitBtn, Resources.uk_normal_1);
            }
        }
        else
        {
            if (dpiX == 2)
            {
                setHoverImgOnClick(viewMenuBtn, Resources.second_select_1_dpi2);
                selectedButtonUI(viewMenuBtn, Resources.second_select_1_dpi2);

                resetButtonUI(FileMenuBtn, Resources.first_normal_3_dpi2);

                if (!Program.IsUtilityKitRequired)
                {
                    resetButtonUI(toolsMenuBtn, Resources.last_normal_2_dpi2);
                }
                else
                {
                    resetButtonUI(toolsMenuBtn, Resources.last_normal_2_uk_dpi2);

                    resetUtilityKitButtonUI(UtilityKitBtn, Resources.uk_normal_1_dpi2);
                }
            }
        }
        
        FileMenuPanel.Visible = false;
        ViewMenuPanel.Visible = true;
        ToolsMenuPanel.Visible = false;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("viewMenuBtn_Click(): ", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void toolsMenuBtn_Click(object sender, EventArgs e)
    {
      try
      {
          // The Recycle Bin check starts first. Its background thread updates RecycleBinDetails
          // about five seconds later, after the Tools panel below is already shown.
          checkRecycleBin();
          selectToolBtn();
          if (!Program.scaleToHighDPI)
          {
              // The Tools tab is the selected one here, so the kit button is reset with the
              // uk_normal_2 image rather than the uk_normal_1 used by the other two tabs.
              if(!Program.IsUtilityKitRequired)
              {
                  setHoverImgOnClick(toolsMenuBtn, Resources.last_select_1);
                  selectedButtonUI(toolsMenuBtn, Resources.last_select_1);
              }
              else
              {
                  setHoverImgOnClick(toolsMenuBtn, Resources.last_select_1_uk);
                  selectedButtonUI(toolsMenuBtn, Resources.last_select_1_uk);

                  resetUtilityKitButtonUI(UtilityKitBtn, Resources.uk_normal_2);
              }

              resetButtonUI(FileMenuBtn, Resources.first_normal_1);

              resetButtonUI(viewMenuBtn, Resources.second_normal_1);
          }
          else
          {
              // As in the other tab handlers, high-DPI images exist only for a dpiX of 2. Other
              // factors skip the image changes but still switch the panels.
              if (dpiX == 2)
              {
                  if (!Program.IsUtilityKitRequired)
                  {
                      setHoverImgOnClick(toolsMenuBtn, Resources.last_select_1_dpi2);
                      selectedButtonUI(toolsMenuBtn, Resources.last_select_1_dpi2);
                  }
                  else
                  {
                      setHoverImgOnClick(toolsMenuBtn, Resources.last_select_1_uk_dpi2);
                      selectedButtonUI(toolsMenuBtn, Resources.last_select_1_uk_dpi2);

                      resetUtilityKitButtonUI(UtilityKitBtn, Resources.uk_normal_2_dpi2);
                  }

                  resetButtonUI(FileMenuBtn, Resources.first_normal_1_dpi2);

                  resetButtonUI(viewMenuBtn, Resources.second_normal_1_dpi2);
              }
          }
          FileMenuPanel.Visible = false;
          ViewMenuPanel.Visible = false;
          ToolsMenuPanel.Visible = true;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("toolsMenuBtn_Click(): ", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UtilityKitBtn_Click(object sender, EventArgs e)
    {
      try
      {
        // Clears the global bScanComplete flag before the utility kit window is shown.
        cGlobalSettings.bScanComplete = false;
        // The kit window is created once and then reused. A new ucUtilityKit control is built and
        // added to its ukChildPanel on each click.
        if (utilityKitForm == null)
        {
          utilityKitForm = new frmUtilitiesKit();
        }

        oUtilityKit = new ucUtilityKit();

        // The close button is wired to pcCloseBtn_Click, which closes the same shared
        // utilityKitForm instance.
        oUtilityKit.pcCloseBtn.Click += pcCloseBtn_Click;
        if (Program.scaleToHighDPI)
        {
          // The control is scaled before it is added to the panel and initialised.
          updateSizeAndLocForDPI(oUtilityKit);
        }
        utilityKitForm.ukChildPanel.Controls.Add(oUtilityKit);
        oUtilityKit.Visible = true;
        oUtilityKit.InitControl();
        oUtilityKit.BringToFront();
        Program.oMainReference.FireEventTrackingPixelInThread(cGlobalSettings.GaUaFormat, cEnums.eUTM_BTN_TYPE.Menu_UtilityKit.ToString(), "launchuk");
        Progress_Show(utilityKitForm, true);

      }
      catch (Exception ex)
      {

        cGlobalSettings.oLogger.WriteLogException("toolsMenuBtn_Click(): ", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void pcCloseBtn_Click(Object sender, EventArgs e)
    {
      Progress_Close(utilityKitForm);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FireEventTrackingPixelInThread(String format, params object[] args)
    {
      // wctb has just been set to null, so a new callback is built on every call. The callback
      // captures format and args.
      WaitCallback wctb = null;
      try
      {
        if (wctb == null)
          wctb = new WaitCallback(delegate (object o)
          {
            FireEventTrackingPixel(format, args);
          });

        // The work runs on a thread-pool thread, so the caller returns at once. Errors inside the
        // callback are logged by FireEventTrackingPixel itself.
        ThreadPool.QueueUserWorkItem(wctb);
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("FireEventTrackingPixelInThread()", ex);
      }
    }

    #region "Pixel"
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FireEventTrackingPixel(String format, params object[] args)
    {
      try
      {
        // The label is built from format and args. For example, the format "{0}_{1}" with
        // "Menu_Tools" and "maphardisk" gives "Menu_Tools_maphardisk".
        String sEventLabel = String.Format(format, args);
        // With three string arguments, this call binds to the four-parameter overload rather than
        // back to this params overload, because string-to-string matches beat string-to-object.
        // eventValue takes its default of 1.
        FireEventTrackingPixel(sEventLabel, "dapwinapp", "btnclick");
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("FireEventTrackingPixel(String format, params object[] args)", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FireEventTrackingPixel(String eventLabel, String eventCategory = "dapwinapp", String eventAction = "btnclick", Int32 eventValue = 1)
    {
      Action fetp = null;
      try
      {
        // fetp has just been set to null, so a new delegate is built on every call. It captures
        // all four event values.
        if (fetp == null)
          fetp = delegate ()
          {
            HttpWebRequest request = WebRequest.Create(ReturnFormattedPixelURL(eventLabel, eventCategory, eventAction, eventValue)) as HttpWebRequest;

            // The shared cookie container and user agent from cGlobalSettings are attached to each
            // request.
            request.CookieContainer = cGlobalSettings.oCookies;
            request.UserAgent = cGlobalSettings.UserAgent;
          };

        // BeginInvoke moves the request setup from the thread-pool thread onto the UI thread. It
        // needs this form's window handle to exist.
        this.BeginInvoke(fetp);
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("FireEventTrackingPixel(String eventLabel, String eventCategory = \"dapwinapp\", String eventAction = \"btnclick\", Int32 eventValue = 1)", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReturnFormattedPixelURL(String eventLabel, String eventCategory = "dapwinapp", String eventAction = "btnclick", Int32 eventValue = 1)
    {
      try
      {
        // A fixed template whose token words AppWin, btnclick, btnHome and 1 are replaced in turn
        // below.
        String url = "http://www.google.com/uds/utm/?utmn=658975651&utmcc=__utma=253709424.6865206703.1330589730.1330589730.1330589730.1;+__utmz=253709424.1330589730.1.1.utmcsr=(direct)|utmccn=(direct)|utmcmd=(none);+utmhn=www.diskanalyzerpro.com&utmipc=7338-121|7338-134|7338-137|7338-142&utmipn=/&utmipr=/sale/%23trialware=0,/winapp/backup.exe=0,/winapp/duplicate-files-finder.exe=0," +
                                "/winapp/%23home=0&utmdt=%23home&utmul=en-us&utmmt=1&utmcs=UTF-8&utmcn=1" +
                                "&utmhid=1255451019&utmni=1&utmt=event&utme=5(AppWin*btnclick*btnHome) ";
        // Each Replace runs over the whole string, including values already substituted. With the
        // default eventValue of 1, the last Replace leaves the string unchanged. With eventValue
        // 5, every "1" character in the result becomes "5".
        url = url.Replace("AppWin", cUtils.MacAddress)
           .Replace("btnclick", eventCategory)
           .Replace("btnclick", eventAction)
           .Replace("btnHome", eventLabel)
           .Replace("1", eventValue.ToString());
        return url;
      }
      catch (Exception)
      {
      }
      // Reached only when building the string throws. Callers then get an empty string instead of
      // an exception.
      return String.Empty;
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void oBrowser_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      try
      {
        (sender as WebBrowser).Dispose();
        // Clears only this method's parameter. Other references to the browser are not affected.
        sender = null;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("oBrowser_DocumentCompleted(): ", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void viewBigSizeFilesToolStripMenuItem_Click(Object sender, EventArgs e)
    {
      // A drive or path must have been chosen first. Otherwise the user is asked to select a drive
      // and no viewer is opened.
      if (selectedPath != null)
      {
        FileViewerForm frmFileViewer = new FileViewerForm();
        frmFileViewer.startSearchPath_FV = selectedPath;
        frmFileViewer.StartPosition = FormStartPosition.CenterParent;
        // Fetches the large-file table from diskDriveDetails by its category key. An empty table
        // leads to the "NoResults" message instead of an empty viewer.
        DataTable filesOfHDDData = this.diskDriveDetails.GetFilesOfCustomType("Specific Items_10 MB+ Files");

        if (filesOfHDDData.Rows.Count > 0)
        {
          try
          {
            frmFileViewer.fileViewerDt = filesOfHDDData;
            // Column headers are hidden while the table is bound to the grid and shown again
            // afterwards.
            frmFileViewer.FileViewerGrid.ColumnHeadersVisible = false;
            frmFileViewer.FileViewerGrid.DataSource = (DataTable)filesOfHDDData;
            frmFileViewer.FileViewerGrid.ColumnHeadersVisible = true;
            frmFileViewer.FVHeaderLabel.Text = cResourceManager.LoadString("ViewBigFiles");
            // The viewer is modal, so the references are cleared in finally only after it closes.
            // They are also cleared if setup throws.
            frmFileViewer.ShowDialog();
          }
          catch (Exception ex)
          {
            cGlobalSettings.oLogger.WriteLogException("viewBigSizeFilesToolStripMenuItem_Click(): ", ex);
          }
          finally
          {
            filesOfHDDData = null;
            frmFileViewer = null;
          }
        }
        else
        {
          MessageBox.Show(cResourceManager.LoadString("NoResults"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
      else
      {
        MessageBox.Show(cResourceManager.LoadString("PleaseSelectDrive"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void diskDriveGrid_DataBindingComplete_1(Object sender, DataGridViewBindingCompleteEventArgs e)
    {
      try
      {
        // After each rebind no row is selected, and the first context-menu item is disabled along
        // with it.
        diskDriveGrid.ClearSelection();
        driveContextMenuStrip.Items[0].Enabled = false;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("diskDriveGrid_DataBindingComplete_1(): ", ex);
      }
    }
  }
}
