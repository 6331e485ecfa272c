/*
 * Shows a borderless black form at 60% opacity over an owner window as a dimming backdrop, with a
 * frmShowProgress dialog or a caller-supplied form on top, owned by the backdrop. The progress
 * dialog is created once in the constructor and reused by every Show. Its abort event sets the
 * Stop flag. UpdateProgressStatus forwards text and an optional image to the dialog, and CloseAll
 * or CloseShowedForm hides the backdrop afterwards.
 */
using LOES243EbYKmKmg9PG;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public class frmShowTransDialog : Form
    {
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Black;
            ClientSize = new Size(770, 593);
            FormBorderStyle = FormBorderStyle.None;
            Name = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(166908);
            Opacity = 0.6;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(64434);
            ResumeLayout(false);
        }
        #endregion
        private bool m_Stop;
        public bool Stop
        {
            get { return m_Stop; }
            set { m_Stop = value; }
        }

        IContainer components;
        /// <summary>
        /// The progress dialog is built once here, so its abort handler is attached only once
        /// however often the form is shown.
        /// </summary>
        public frmShowTransDialog()
        {
            oDialog = new frmShowProgress();
            InitializeComponent();
            oDialog.AbortProgressEvent += new frmShowProgress.delAbortProgress(oDialog_AbortProgressEvent);
        }

        private frmShowProgress oDialog;

        /// <summary>
        /// A true value makes Stop report true until the next message Show resets it.
        /// </summary>
        private void oDialog_AbortProgressEvent(bool bAborted)
        {
            m_Stop = bAborted;
        }
        
        public void Show(System.Windows.Forms.IWin32Window owner, string sMessage, bool ShowAnimation, string sAviName, bool ShowCloseButton)
        {
            // Clears a stop left over from an earlier run, so an old abort does not end new work.
            m_Stop = false;
            CenterToParent();
            oDialog.StartPosition = FormStartPosition.CenterParent;
            // The backdrop is shown before it becomes the dialog's owner, so the dialog sits above
            // the dimmed layer.
            base.Show(owner);
            oDialog.Owner = this;
            oDialog.Show(this, sMessage, ShowAnimation, sAviName, ShowCloseButton);
            // Pumps pending messages so both windows paint before the caller continues its work on
            // this thread.
            Application.DoEvents(); 
        }

        public void Show(System.Windows.Forms.IWin32Window owner, string sMessage)
        {
            Show(owner, sMessage, false, null, false);
        }

        public void Show(System.Windows.Forms.IWin32Window owner, string sMessage, bool ShowCloseButton)
        {
            Show(owner, sMessage, false, null, ShowCloseButton);
        }
        
        public void Show(System.Windows.Forms.IWin32Window owner, ref Form oDisplayForm, bool ShowAsDialog)
        {
            try
            {
                CenterToParent();
                oDisplayForm.Owner = this;
                this.Visible = false;
                base.Show(owner);
                if (ShowAsDialog) 
                {
                    // ShowDialog blocks until the display form closes, and the backdrop stays
                    // shown until CloseShowedForm hides it.
                    oDisplayForm.ShowDialog(this);
                }
                else 
                {
                    oDisplayForm.Show(this);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown, so the caller continues without the form.
                cGlobalSettings.oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(166948), ex, false);
            }
        }
        
        /// <summary>
        /// Hides the dialog and the backdrop but disposes neither, so this instance can be shown
        /// again.
        /// </summary>
        public void CloseAll()
        {
            oDialog.CloseAll();
            oDialog.Hide();
            this.Hide();
        }

        public void CloseShowedForm(ref Form oDisplayForm)
        {
            // The display form may already be disposed if the user closed it, and Close on a
            // disposed form throws. A form shown as a dialog is only hidden by Close, which also
            // ends its modal loop and gives the windows that it disabled their input back (Mono
            // leaves them disabled after a plain Hide).
            if (!oDisplayForm.IsDisposed)
            {
                oDisplayForm.Close();
            }
            this.Hide();
        }

        public void UpdateProgressStatus(string sMessage)
        {
            UpdateProgressStatus(sMessage, null);
        }

        /// <summary>
        /// The image may be null, which is what the one-argument overload passes.
        /// </summary>
        public void UpdateProgressStatus(string sMessage, Bitmap picboxImage)
        {
            oDialog.UpdateStatus(sMessage, picboxImage);
        }
    }
}
