/*
 * Runs an update check on a thread-pool thread and shows its progress in a small dialog. The
 * constructor subscribes to the cUpdator events, and the Load handler starts a marquee bar and
 * queues StartUpdater, which starts the download only when CheckForUpdate reports one of the two
 * NewAppUpdateAvailable statuses. Handlers feed the DisplayStatus overloads, passing control
 * changes through UIThread since they may run off the UI thread; the finished event shows its
 * message and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
  public class frmUpdator : Form
  {
    private cUpdator oUpdater;
    private IContainer components;
    private ImageList imageListForListView;
    private ImageList imgImageList;
    private Label lblDetails;
    private Label lblupdatetitle1;
    private Button btnCancel;
    private ProgressBar progUpdate;

    public frmUpdator()
    {
      this.oUpdater = new cUpdator();
      this.InitializeComponent();
      this.LoadStrings();
      this.setFonts();
      this.oUpdater.oShowUpdateInitializedEvent += new cUpdator.delUpdateInitalized(this.oUpdater_oShowUpdateInitializedEvent);
      this.oUpdater.oShowUpdateFinishedEvent += new cUpdator.delUpdateFinished(this.oUpdater_oShowUpdateFinishedEvent);
      // Both progress events go to the same handler, so per-step and total progress alike end up
      // in DisplayStatus(cProgressArgs).
      this.oUpdater.oShowUpdateProgress += new cUpdator.delUpdateProgress(this.oUpdater_oShowUpdateTotalProgress);
      this.oUpdater.oShowUpdateTotalProgress += new cUpdator.delUpdateTotalProgress(this.oUpdater_oShowUpdateTotalProgress);
      this.oUpdater.oShowUpdateTotalInitializedEvent += new cUpdator.delUpdateTotalInitialized(this.oUpdater_oShowUpdateTotalInitializedEvent);
    }

    public void setFonts()
    {
      // Font failures are logged and swallowed so the dialog still opens.
      try
      {
        this.lblDetails.Font = cGlobalSettings.AppFontNormalRegular;
        this.lblupdatetitle1.Font = cGlobalSettings.AppFontNormalRegular;
        this.btnCancel.Font = cGlobalSettings.AppFontNormalRegular;
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("Error in setfonts:", ex, false);
      }
    }

    public void LoadStrings()
    {
      this.Text = cResourceManager.LoadString("frmUpdator_Title");
    }

    private void oUpdater_oShowUpdateTotalInitializedEvent(cProgressArgs oProgress, bool PrintInNewLine)
    {
      this.DisplayStatus(oProgress);
    }

    private void oUpdater_oShowUpdateTotalProgress(cProgressArgs oProgress)
    {
      this.DisplayStatus(oProgress);
    }

    private void oUpdater_oShowUpdateFinishedEvent(string sMessage, bool PrintInNewLine, bool bSuccess)
    {
      this.DisplayStatus(sMessage);
      // Uses the Exclamation icon whether bSuccess is true or false, and PrintInNewLine is not
      // used.
      this.UIThread((Action) (() => MessageBox.Show((IWin32Window) this, sMessage, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation)));
      this.UIThread((Action) (() => this.Close()));
    }

    private void oUpdater_oShowUpdateInitializedEvent(string sMessage, bool PrintInNewLine)
    {
      // Replaces the Marquee style set in Load so later Value updates show; Maximum stays 100
      // until a progress event supplies MaxCount.
      this.progUpdate.UIThread((Action) (() =>
      {
        this.progUpdate.Style = ProgressBarStyle.Continuous;
        this.progUpdate.Maximum = 100;
      }));
      this.DisplayStatus(cResourceManager.LoadString("frmUpdator_Status1"));
    }

    public void DisplayStatus(string sMessage)
    {
      this.lblupdatetitle1.UIThread((Action) (() => this.lblupdatetitle1.Text = sMessage));
      Application.DoEvents();
    }

    public void DisplayStatus(cProgressArgs oProgress)
    {
      this.progUpdate.UIThread((Action) (() =>
      {
        // Maximum is set before Value because ProgressBar throws when Value lies outside
        // 0..Maximum; MaxCount 40 with Progress 25 fills the bar 62.5%, while Progress 45 would
        // throw.
        this.progUpdate.Maximum = oProgress.MaxCount;
        this.progUpdate.Value = oProgress.Progress;
        // Each progress update adds a 300 ms pause, so ten updates cost three seconds.
        Thread.Sleep(300);
      }));
      this.lblupdatetitle1.UIThread((Action) (() => this.lblupdatetitle1.Text = oProgress.CustomMessage));
      Application.DoEvents();
    }

    public void StartUpdater()
    {
      try
      {
        // Up to date, connection error and both browser statuses all show the same
        // frmUpdator_Status2 text; any other status changes nothing.
        switch (this.oUpdater.CheckForUpdate())
        {
          case cEnums.eUpdateStatus.NewAppUpdateAvailable:
          case cEnums.eUpdateStatus.NewAppUpdateAvailableMandatory:
            this.oUpdater.StartDownloadUpdates();
            break;
          case cEnums.eUpdateStatus.UptoDate:
            this.lblDetails.UIThread((Action) (() => this.lblDetails.Text = cResourceManager.LoadString("frmUpdator_Status2")));
            break;
          case cEnums.eUpdateStatus.ConnectionError:
            this.lblDetails.UIThread((Action) (() => this.lblDetails.Text = cResourceManager.LoadString("frmUpdator_Status2")));
            break;
          case cEnums.eUpdateStatus.NewAppUpDateOpenBrowser:
          case cEnums.eUpdateStatus.NewAppUpDateOpenBrowserMandatory:
            this.lblDetails.UIThread((Action) (() => this.lblDetails.Text = cResourceManager.LoadString("frmUpdator_Status2")));
            break;
        }
      }
      catch (Exception ex)
      {
        // This runs on a pool thread, where an unhandled exception would end the process, so
        // failures are only logged.
        cGlobalSettings.oLogger.WriteLogException("Error while updating:", ex, false);
      }
    }

    private void btnCloseFullScreen_Click(object sender, EventArgs e)
    {
      this.oUpdater.Stop = true;
      this.UIThread((Action) (() => this.Close()));
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Disabling the button blocks repeat clicks; the form stays open until something else, such
      // as the finished handler, closes it.
      this.btnCancel.UIThread((Action) (() => this.btnCancel.Enabled = false));
      this.oUpdater.Stop = true;
    }

    private void frmUpdator_Load(object sender, EventArgs e)
    {
      try
      {
        this.lblupdatetitle1.Text = cResourceManager.LoadString("frmUpdator_Status1");
        this.btnCancel.Text = cResourceManager.LoadString("frmAbout_Cancel");
        this.progUpdate.Style = ProgressBarStyle.Marquee;
        this.progUpdate.Maximum = 100;
        this.progUpdate.Value = 0;
        Application.DoEvents();
        // Queued so Load returns and the dialog can paint while the check runs.
        ThreadPool.QueueUserWorkItem((WaitCallback) (c => this.StartUpdater()));
      }
      catch (Exception ex)
      {
        cGlobalSettings.oLogger.WriteLogException("Error while updating:", ex, false);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// btnCancel's Click is wired to btnOK_Click and Load to frmUpdator_Load; AutoScaleMode None
    /// keeps the pixel layout unscaled.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (frmUpdator));
      this.imageListForListView = new ImageList(this.components);
      this.imgImageList = new ImageList(this.components);
      this.lblDetails = new Label();
      this.lblupdatetitle1 = new Label();
      this.progUpdate = new ProgressBar();
      this.btnCancel = new Button();
      this.SuspendLayout();
      this.imageListForListView.ColorDepth = ColorDepth.Depth32Bit;
      this.imageListForListView.ImageSize = new Size(16, 16);
      this.imageListForListView.TransparentColor = Color.Transparent;
      this.imgImageList.ImageStream = (ImageListStreamer) componentResourceManager.GetObject("imgImageList.ImageStream");
      this.imgImageList.TransparentColor = Color.Transparent;
      this.imgImageList.Images.SetKeyName(0, "wrong_tick.png");
      this.lblDetails.AutoSize = true;
      this.lblDetails.ForeColor = Color.FromArgb(192, 0, 0);
      this.lblDetails.Location = new Point(12, 21);
      this.lblDetails.Name = "lblDetails";
      this.lblDetails.Size = new Size(0, 19);
      this.lblDetails.TabIndex = 24;
      this.lblupdatetitle1.Location = new Point(9, 9);
      this.lblupdatetitle1.Name = "lblupdatetitle1";
      this.lblupdatetitle1.Size = new Size(483, 23);
      this.lblupdatetitle1.TabIndex = 33;
      this.progUpdate.Location = new Point(12, 35);
      this.progUpdate.Name = "progUpdate";
      this.progUpdate.Size = new Size(486, 23);
      this.progUpdate.TabIndex = 37;
      this.btnCancel.Location = new Point(403, 64);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(95, 23);
      this.btnCancel.TabIndex = 34;
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnOK_Click);
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.White;
      this.ClientSize = new Size(507, 91);
      this.Controls.Add((Control) this.btnCancel);
      this.Controls.Add((Control) this.progUpdate);
      this.Controls.Add((Control) this.lblupdatetitle1);
      this.Controls.Add((Control) this.lblDetails);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmUpdator";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Load += new EventHandler(this.frmUpdator_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
