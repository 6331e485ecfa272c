/*
 * Shows a small modeless wait window: a status label above a marquee progress bar, centred on its
 * owner, with no control box, icon or taskbar entry. Callers open it through one of the Show
 * overloads, which set the message and a localized title. They then push new text with
 * UpdateStatus, which sets the label through UIThread. cBtnClose_Click raises AbortProgressEvent
 * with true for any subscriber.
 */
using System;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmShowProgress : Form
    {
        private IContainer components;
        private CustomPanel cpMain;
        
        private Label lblStatus;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        /// <summary>
        /// Subscribers receive true when the close handler runs.
        /// </summary>
        public event delAbortProgress AbortProgressEvent;
        private ProgressBar progressBar1;

        #region "Dispose"

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form free
        /// its handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Layout is suspended while the controls are added and resumed afterwards, so the panel
        /// and form lay out once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.cpMain = new CustomPanel();
            this.pictureBox8 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.lblStatus = new Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();    
            this.cpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();           
            // 
            // cpMain
            // 
            this.cpMain.BackColor = System.Drawing.Color.Transparent;
			this.cpMain.BackColor2 = System.Drawing.Color.Transparent;
            this.cpMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cpMain.BorderColor = System.Drawing.Color.Black;
			this.cpMain.BorderWidth = 0;
            this.cpMain.Controls.Add(this.progressBar1);
            this.cpMain.Controls.Add(this.pictureBox8);
            this.cpMain.Controls.Add(this.pictureBox7);
            this.cpMain.Controls.Add(this.lblStatus);            
            this.cpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpMain.Location = new System.Drawing.Point(0, 0);
            this.cpMain.Name = "cpMain";
			this.cpMain.Size = new System.Drawing.Size(398, 109);
            this.cpMain.TabIndex = 0;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(644, 394);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(6, 6);
            this.pictureBox8.TabIndex = 103;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(0, 394);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(6, 6);
            this.pictureBox7.TabIndex = 102;
            this.pictureBox7.TabStop = false;            
            // 
            // lblStatus
            // 
            this.lblStatus.CausesValidation = false;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(398, 69);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Please wait...";
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.UseCompatibleTextRendering = true;

            this.progressBar1.Location = new System.Drawing.Point(21, 78);
            this.progressBar1.MarqueeAnimationSpeed = 25;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(345, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 104;
            // 
            // frmShowProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(398, 109);
            this.ControlBox = false;
            this.Controls.Add(this.cpMain);
	        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmShowProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "File Search";
            this.Load += new EventHandler(this.frmShowProgress_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmShowProgress_FormClosing);
            this.cpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmShowProgress()
        {
            this.InitializeComponent();
        }

        #region "Public Methods"

        /// <summary>
        /// ShowAnimation only decides whether pending messages are pumped before showing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show(IWin32Window owner, string sMessage, bool ShowAnimation, string sAviName, bool ShowCloseButton)
        {
			// Positions the window over its owner before it is shown.
			this.CenterToParent();

			this.StartPosition = FormStartPosition.CenterParent;
            this.lblStatus.Text = sMessage;
            // Replaces the designer title "File Search" with the localized "Search" string.
            this.Text = cResourceManager.LoadString("Search");
            if (ShowAnimation)
            {
                base.Show(owner);
                return;
            }
            // Pumps pending window messages before showing when ShowAnimation is false.
            Application.DoEvents();
            base.Show(owner);
        }

        /// <summary>
        /// Shows the message with no pumping and the close-button flag false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show(IWin32Window owner, string sMessage)
        {
            //no Aviname set its as null
            this.Show(owner, sMessage, false, null, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show(IWin32Window owner, string sMessage, bool ShowCloseButton)
        {
            //no Aviname set its as null
            this.Show(owner, sMessage, false, null, ShowCloseButton);
        }

        /// <summary>
        /// Updates to display to the user
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateStatus(string sMessage)
        {
            //Update the status
            this.lblStatus.UIThread(delegate
            {
                // Only the text assignment goes through UIThread.
                this.lblStatus.Text = sMessage;
            });
            // Forces an immediate repaint so the new text appears even while the caller keeps
            // working.
            this.lblStatus.Refresh();

        }


        /// <summary>
        /// Used to update the forms state with a message and an Image
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateStatus(string sMessage, Bitmap oImagetoDisplay)
        {
            //Update the status
            this.lblStatus.UIThread(delegate
            {
                this.lblStatus.Text = sMessage;
            });
            // Pumps messages so the label repaints when the caller is blocking the UI thread.
            Application.DoEvents();
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmShowProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseAll()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmShowProgress_Load(object sender, EventArgs e)
        {
            

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cBtnClose_Click(object sender, EventArgs e)
        {
            // The null check avoids a NullReferenceException when nothing has subscribed.
            if (this.AbortProgressEvent != null)
            {
                this.AbortProgressEvent(true);
            }
        }

        public delegate void delAbortProgress(bool bAborted);

        
    }
}
