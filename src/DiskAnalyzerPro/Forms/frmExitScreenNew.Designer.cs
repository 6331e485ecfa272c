using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.AppCode;

namespace DiskAnalyzerPro.Forms
{
    partial class frmExitScreenNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox picBoxBottomLine;
        private Panel BottomPanel2;
        private Label Feature7Lbl;
        private Label Feature6Lbl;
        private Label Feature5Lbl;
        private Label Feature4Lbl;
        private Label Feature3Lbl;
        private Label Feature2Lbl;
        private Label Feature1Label;
        private Label PleaseUpgradeLabel;
        private Label PersonalUseLabel;
        private cMultiResButton QuitBtn;
        private cMultiResButton purchaseNowBtn;
        private cMultiResButton EnterKeyBtn;
        private PictureBox pbBottomLeft;
        private PictureBox pbBottomRight;
        private Panel topPanel;
        private Panel topPanel2;
        private PictureBox pbTopRight;
        private PictureBox pbTopLeft;
        private Panel bottomPanel;
        private PictureBox pcDAPTitle;
        private PictureBox pcCloseBtn;
        #region Windows Form Designer generated code
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
          ComponentResourceManager resources = new ComponentResourceManager(typeof(frmExitScreenNew));
          this.picBoxBottomLine = new PictureBox();
          this.BottomPanel2 = new Panel();
          this.Feature7Lbl = new Label();
          this.Feature6Lbl = new Label();
          this.Feature5Lbl = new Label();
          this.Feature4Lbl = new Label();
          this.Feature3Lbl = new Label();
          this.Feature2Lbl = new Label();
          this.Feature1Label = new Label();
          this.PleaseUpgradeLabel = new Label();
          this.PersonalUseLabel = new Label();
          this.pbBottomLeft = new PictureBox();
          this.pbBottomRight = new PictureBox();
          this.topPanel = new Panel();
          this.topPanel2 = new Panel();
          this.pcCloseBtn = new PictureBox();
          this.pcDAPTitle = new PictureBox();
          this.pbTopRight = new PictureBox();
          this.pbTopLeft = new PictureBox();
          this.bottomPanel = new Panel();
          this.QuitBtn = new cMultiResButton();
          this.purchaseNowBtn = new cMultiResButton();
          this.EnterKeyBtn = new cMultiResButton();
          ((ISupportInitialize) (this.picBoxBottomLine)).BeginInit();
          this.BottomPanel2.SuspendLayout();
          ((ISupportInitialize) (this.pbBottomLeft)).BeginInit();
          ((ISupportInitialize) (this.pbBottomRight)).BeginInit();
          this.topPanel.SuspendLayout();
          this.topPanel2.SuspendLayout();
          ((ISupportInitialize) (this.pcCloseBtn)).BeginInit();
          ((ISupportInitialize) (this.pcDAPTitle)).BeginInit();
          ((ISupportInitialize) (this.pbTopRight)).BeginInit();
          ((ISupportInitialize) (this.pbTopLeft)).BeginInit();
          this.bottomPanel.SuspendLayout();
          ((ISupportInitialize) (this.QuitBtn)).BeginInit();
          ((ISupportInitialize) (this.purchaseNowBtn)).BeginInit();
          ((ISupportInitialize) (this.EnterKeyBtn)).BeginInit();
          this.SuspendLayout();
          // 
          // picBoxBottomLine
          // 
          this.picBoxBottomLine.BackgroundImage = (Image) resources.GetObject("picBoxBottomLine.BackgroundImage");
          this.picBoxBottomLine.Location = new Point(0, 59);
          this.picBoxBottomLine.Name = "picBoxBottomLine";
          this.picBoxBottomLine.Size = new Size(581, 1);
          this.picBoxBottomLine.TabIndex = 33;
          this.picBoxBottomLine.TabStop = false;
          // 
          // BottomPanel2
          // 
          this.BottomPanel2.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom)));
          this.BottomPanel2.BackColor = Color.White;
          this.BottomPanel2.Controls.Add((Control) this.QuitBtn);
          this.BottomPanel2.Controls.Add((Control) this.purchaseNowBtn);
          this.BottomPanel2.Controls.Add((Control) this.EnterKeyBtn);
          this.BottomPanel2.Location = new Point(7, 0);
          this.BottomPanel2.Name = "BottomPanel2";
          this.BottomPanel2.Size = new Size(567, 61);
          this.BottomPanel2.TabIndex = 34;
          // 
          // Feature7Lbl
          // 
          this.Feature7Lbl.AutoSize = true;
          this.Feature7Lbl.Location = new Point(33, 277);
          this.Feature7Lbl.Name = "Feature7Lbl";
          this.Feature7Lbl.Size = new Size(35, 13);
          this.Feature7Lbl.TabIndex = 43;
          this.Feature7Lbl.Text = "label7";
          // 
          // Feature6Lbl
          // 
          this.Feature6Lbl.AutoSize = true;
          this.Feature6Lbl.Location = new Point(33, 251);
          this.Feature6Lbl.Name = "Feature6Lbl";
          this.Feature6Lbl.Size = new Size(35, 13);
          this.Feature6Lbl.TabIndex = 42;
          this.Feature6Lbl.Text = "label6";
          // 
          // Feature5Lbl
          // 
          this.Feature5Lbl.AutoSize = true;
          this.Feature5Lbl.Location = new Point(33, 226);
          this.Feature5Lbl.Name = "Feature5Lbl";
          this.Feature5Lbl.Size = new Size(35, 13);
          this.Feature5Lbl.TabIndex = 41;
          this.Feature5Lbl.Text = "label5";
          // 
          // Feature4Lbl
          // 
          this.Feature4Lbl.AutoSize = true;
          this.Feature4Lbl.Location = new Point(33, 201);
          this.Feature4Lbl.Name = "Feature4Lbl";
          this.Feature4Lbl.Size = new Size(35, 13);
          this.Feature4Lbl.TabIndex = 40;
          this.Feature4Lbl.Text = "label4";
          // 
          // Feature3Lbl
          // 
          this.Feature3Lbl.AutoSize = true;
          this.Feature3Lbl.Location = new Point(33, 177);
          this.Feature3Lbl.Name = "Feature3Lbl";
          this.Feature3Lbl.Size = new Size(35, 13);
          this.Feature3Lbl.TabIndex = 39;
          this.Feature3Lbl.Text = "label3";
          // 
          // Feature2Lbl
          // 
          this.Feature2Lbl.AutoSize = true;
          this.Feature2Lbl.Location = new Point(33, 152);
          this.Feature2Lbl.Name = "Feature2Lbl";
          this.Feature2Lbl.Size = new Size(35, 13);
          this.Feature2Lbl.TabIndex = 38;
          this.Feature2Lbl.Text = "label2";
          // 
          // Feature1Label
          // 
          this.Feature1Label.AutoSize = true;
          this.Feature1Label.Location = new Point(33, 128);
          this.Feature1Label.Name = "Feature1Label";
          this.Feature1Label.Size = new Size(35, 13);
          this.Feature1Label.TabIndex = 37;
          this.Feature1Label.Text = "label1";
          // 
          // PleaseUpgradeLabel
          // 
          this.PleaseUpgradeLabel.AutoSize = true;
          this.PleaseUpgradeLabel.Location = new Point(33, 101);
          this.PleaseUpgradeLabel.Name = "PleaseUpgradeLabel";
          this.PleaseUpgradeLabel.Size = new Size(35, 13);
          this.PleaseUpgradeLabel.TabIndex = 36;
          this.PleaseUpgradeLabel.Text = "label9";
          // 
          // PersonalUseLabel
          // 
          this.PersonalUseLabel.AutoSize = true;
          this.PersonalUseLabel.ForeColor = Color.FromArgb(168, 0, 26);
          this.PersonalUseLabel.ImageAlign = ContentAlignment.MiddleLeft;
          this.PersonalUseLabel.Location = new Point(30, 69);
          this.PersonalUseLabel.Name = "PersonalUseLabel";
          this.PersonalUseLabel.Size = new Size(35, 13);
          this.PersonalUseLabel.TabIndex = 35;
          this.PersonalUseLabel.Text = "label9";
          // 
          // pbBottomLeft
          // 
          this.pbBottomLeft.BackColor = Color.Transparent;
          this.pbBottomLeft.BackgroundImage = (Image) resources.GetObject("pbBottomLeft.BackgroundImage");
          this.pbBottomLeft.Location = new Point(0, 0);
          this.pbBottomLeft.Name = "pbBottomLeft";
          this.pbBottomLeft.Size = new Size(8, 61);
          this.pbBottomLeft.TabIndex = 46;
          this.pbBottomLeft.TabStop = false;
          // 
          // pbBottomRight
          // 
          this.pbBottomRight.BackColor = Color.Transparent;
          this.pbBottomRight.BackgroundImage = (Image) resources.GetObject("pbBottomRight.BackgroundImage");
          this.pbBottomRight.Location = new Point(573, 0);
          this.pbBottomRight.Name = "pbBottomRight";
          this.pbBottomRight.Size = new Size(8, 61);
          this.pbBottomRight.TabIndex = 47;
          this.pbBottomRight.TabStop = false;
          // 
          // topPanel
          // 
          this.topPanel.BackColor = Color.FromArgb(102, 102, 102);
          this.topPanel.Controls.Add((Control) this.topPanel2);
          this.topPanel.Controls.Add((Control) this.pbTopRight);
          this.topPanel.Controls.Add((Control) this.pbTopLeft);
          this.topPanel.Dock = DockStyle.Top;
          this.topPanel.Location = new Point(0, 0);
          this.topPanel.Name = "topPanel";
          this.topPanel.Size = new Size(581, 59);
          this.topPanel.TabIndex = 48;
          // 
          // topPanel2
          // 
          this.topPanel2.BackColor = Color.White;
          this.topPanel2.Controls.Add((Control) this.pcCloseBtn);
          this.topPanel2.Controls.Add((Control) this.pcDAPTitle);
          this.topPanel2.Location = new Point(7, 1);
          this.topPanel2.Name = "topPanel2";
          this.topPanel2.Size = new Size(567, 58);
          this.topPanel2.TabIndex = 47;
          // 
          // pcCloseBtn
          // 
          this.pcCloseBtn.Cursor = Cursors.Hand;
          this.pcCloseBtn.Image = (Image) resources.GetObject("pcCloseBtn.Image");
          this.pcCloseBtn.Location = new Point(531, 23);
          this.pcCloseBtn.Name = "pcCloseBtn";
          this.pcCloseBtn.Size = new Size(16, 12);
          this.pcCloseBtn.TabIndex = 1;
          this.pcCloseBtn.TabStop = false;
          this.pcCloseBtn.Click += new System.EventHandler(this.btn_close_Click);
          // 
          // pcDAPTitle
          // 
          this.pcDAPTitle.Image = (Image) resources.GetObject("pcDAPTitle.Image");
          this.pcDAPTitle.Location = new Point(16, 13);
          this.pcDAPTitle.Name = "pcDAPTitle";
          this.pcDAPTitle.Size = new Size(255, 37);
          this.pcDAPTitle.TabIndex = 0;
          this.pcDAPTitle.TabStop = false;
          // 
          // pbTopRight
          // 
          this.pbTopRight.BackColor = Color.Transparent;
          this.pbTopRight.BackgroundImage = (Image) resources.GetObject("pbTopRight.BackgroundImage");
          this.pbTopRight.BackgroundImageLayout = ImageLayout.None;
          this.pbTopRight.Location = new Point(573, 1);
          this.pbTopRight.Name = "pbTopRight";
          this.pbTopRight.Size = new Size(8, 58);
          this.pbTopRight.TabIndex = 46;
          this.pbTopRight.TabStop = false;
          // 
          // pbTopLeft
          // 
          this.pbTopLeft.BackColor = Color.Transparent;
          this.pbTopLeft.BackgroundImage = (Image) resources.GetObject("pbTopLeft.BackgroundImage");
          this.pbTopLeft.BackgroundImageLayout = ImageLayout.None;
          this.pbTopLeft.Location = new Point(0, 1);
          this.pbTopLeft.Name = "pbTopLeft";
          this.pbTopLeft.Size = new Size(8, 58);
          this.pbTopLeft.TabIndex = 45;
          this.pbTopLeft.TabStop = false;
          // 
          // bottomPanel
          // 
          this.bottomPanel.BackColor = Color.FromArgb(102, 102, 102);
          this.bottomPanel.Controls.Add((Control) this.pbBottomLeft);
          this.bottomPanel.Controls.Add((Control) this.pbBottomRight);
          this.bottomPanel.Controls.Add((Control) this.BottomPanel2);
          this.bottomPanel.Dock = DockStyle.Bottom;
          this.bottomPanel.Location = new Point(0, 306);
          this.bottomPanel.Name = "bottomPanel";
          this.bottomPanel.Size = new Size(581, 61);
          this.bottomPanel.TabIndex = 49;
          // 
          // QuitBtn
          // 
          this.QuitBtn.BackColor = Color.Transparent;
          this.QuitBtn.DecreaseFontSizeAccordingToContent = true;
          this.QuitBtn.DialogResult = DialogResult.None;
          this.QuitBtn.DisabledFont = null;
          this.QuitBtn.DisabledForeColor = Color.Empty;
          this.QuitBtn.DisabledIcon = null;
          this.QuitBtn.DownFont = null;
          this.QuitBtn.DownForeColor = Color.FromArgb(170, 174, 175);
          this.QuitBtn.DownIcon = null;
          this.QuitBtn.DownShiftToBottom = 0;
          this.QuitBtn.DownShiftToRight = 0;
          this.QuitBtn.ForeColor = Color.Black;
          this.QuitBtn.HoverFont = null;
          this.QuitBtn.HoverForeColor = Color.FromArgb(170, 174, 175);
          this.QuitBtn.HoverIcon = null;
          this.QuitBtn.IconLeft = 0.0F;
          this.QuitBtn.IconTop = 0.0F;
          this.QuitBtn.ImageContainsDisableImage = false;
          this.QuitBtn.LeftImage = (Image) resources.GetObject("QuitBtn.LeftImage");
          this.QuitBtn.Location = new Point(19, 14);
          this.QuitBtn.MiddleImage = (Image) resources.GetObject("QuitBtn.MiddleImage");
          this.QuitBtn.MinimumFontSize = 7.0F;
          this.QuitBtn.Name = "QuitBtn";
          this.QuitBtn.NormalFont = null;
          this.QuitBtn.NormalForeColor = Color.Black;
          this.QuitBtn.NormalIcon = null;
          this.QuitBtn.RightImage = (Image) resources.GetObject("QuitBtn.RightImage");
          this.QuitBtn.Size = new Size(96, 33);
          this.QuitBtn.TabIndex = 38;
          this.QuitBtn.TabStop = false;
          this.QuitBtn.Text = "Quit";
          this.QuitBtn.TextLeft = 0.0F;
          this.QuitBtn.TextTop = 0.0F;
          this.QuitBtn.ThreePartImage = true;
          this.QuitBtn.UseIconLeft = false;
          this.QuitBtn.UseIconTop = false;
          this.QuitBtn.UseTextLeft = false;
          this.QuitBtn.UseTextTop = false;
          this.QuitBtn.Click += new System.EventHandler(this.QuitBtn_Click);
          // 
          // purchaseNowBtn
          // 
          this.purchaseNowBtn.BackColor = Color.Transparent;
          this.purchaseNowBtn.DecreaseFontSizeAccordingToContent = true;
          this.purchaseNowBtn.DialogResult = DialogResult.None;
          this.purchaseNowBtn.DisabledFont = null;
          this.purchaseNowBtn.DisabledForeColor = Color.Empty;
          this.purchaseNowBtn.DisabledIcon = null;
          this.purchaseNowBtn.DownFont = null;
          this.purchaseNowBtn.DownForeColor = Color.Empty;
          this.purchaseNowBtn.DownIcon = null;
          this.purchaseNowBtn.DownShiftToBottom = 0;
          this.purchaseNowBtn.DownShiftToRight = 0;
          this.purchaseNowBtn.HoverFont = null;
          this.purchaseNowBtn.HoverForeColor = Color.Empty;
          this.purchaseNowBtn.HoverIcon = null;
          this.purchaseNowBtn.IconLeft = 0.0F;
          this.purchaseNowBtn.IconTop = 0.0F;
          this.purchaseNowBtn.ImageContainsDisableImage = false;
          this.purchaseNowBtn.LeftImage = (Image) resources.GetObject("purchaseNowBtn.LeftImage");
          this.purchaseNowBtn.Location = new Point(424, 14);
          this.purchaseNowBtn.MiddleImage = (Image) resources.GetObject("purchaseNowBtn.MiddleImage");
          this.purchaseNowBtn.MinimumFontSize = 7.0F;
          this.purchaseNowBtn.Name = "purchaseNowBtn";
          this.purchaseNowBtn.NormalFont = null;
          this.purchaseNowBtn.NormalForeColor = Color.Empty;
          this.purchaseNowBtn.NormalIcon = null;
          this.purchaseNowBtn.RightImage = (Image) resources.GetObject("purchaseNowBtn.RightImage");
          this.purchaseNowBtn.Size = new Size(124, 33);
          this.purchaseNowBtn.TabIndex = 37;
          this.purchaseNowBtn.TabStop = false;
          this.purchaseNowBtn.Text = "Buy Now";
          this.purchaseNowBtn.TextLeft = 0.0F;
          this.purchaseNowBtn.TextTop = 0.0F;
          this.purchaseNowBtn.ThreePartImage = true;
          this.purchaseNowBtn.UseIconLeft = false;
          this.purchaseNowBtn.UseIconTop = false;
          this.purchaseNowBtn.UseTextLeft = false;
          this.purchaseNowBtn.UseTextTop = false;
          this.purchaseNowBtn.Click += new System.EventHandler(this.purchaseNowBtn_Click);
          // 
          // EnterKeyBtn
          // 
          this.EnterKeyBtn.BackColor = Color.Transparent;
          this.EnterKeyBtn.DecreaseFontSizeAccordingToContent = true;
          this.EnterKeyBtn.DialogResult = DialogResult.None;
          this.EnterKeyBtn.DisabledFont = null;
          this.EnterKeyBtn.DisabledForeColor = Color.Empty;
          this.EnterKeyBtn.DisabledIcon = null;
          this.EnterKeyBtn.DownFont = null;
          this.EnterKeyBtn.DownForeColor = Color.Empty;
          this.EnterKeyBtn.DownIcon = null;
          this.EnterKeyBtn.DownShiftToBottom = 0;
          this.EnterKeyBtn.DownShiftToRight = 0;
          this.EnterKeyBtn.HoverFont = null;
          this.EnterKeyBtn.HoverForeColor = Color.Empty;
          this.EnterKeyBtn.HoverIcon = null;
          this.EnterKeyBtn.IconLeft = 0.0F;
          this.EnterKeyBtn.IconTop = 0.0F;
          this.EnterKeyBtn.ImageContainsDisableImage = false;
          this.EnterKeyBtn.LeftImage = (Image) resources.GetObject("EnterKeyBtn.LeftImage");
          this.EnterKeyBtn.Location = new Point(127, 14);
          this.EnterKeyBtn.MiddleImage = (Image) resources.GetObject("EnterKeyBtn.MiddleImage");
          this.EnterKeyBtn.MinimumFontSize = 7.0F;
          this.EnterKeyBtn.Name = "EnterKeyBtn";
          this.EnterKeyBtn.NormalFont = null;
          this.EnterKeyBtn.NormalForeColor = Color.Empty;
          this.EnterKeyBtn.NormalIcon = null;
          this.EnterKeyBtn.RightImage = (Image) resources.GetObject("EnterKeyBtn.RightImage");
          this.EnterKeyBtn.Size = new Size(94, 33);
          this.EnterKeyBtn.TabIndex = 36;
          this.EnterKeyBtn.TabStop = false;
          this.EnterKeyBtn.Text = "Enter Key";
          this.EnterKeyBtn.TextLeft = 0.0F;
          this.EnterKeyBtn.TextTop = 0.0F;
          this.EnterKeyBtn.ThreePartImage = true;
          this.EnterKeyBtn.UseIconLeft = false;
          this.EnterKeyBtn.UseIconTop = false;
          this.EnterKeyBtn.UseTextLeft = false;
          this.EnterKeyBtn.UseTextTop = false;
          this.EnterKeyBtn.Click += new System.EventHandler(this.EnterKeyBtn_Click);
          // 
          // frmExitScreenNew
          // 
          this.AutoScaleMode = AutoScaleMode.None;
          this.BackColor = Color.FromArgb(239, 243, 244);
          this.ClientSize = new Size(581, 367);
          this.ControlBox = false;
          this.Controls.Add((Control) this.bottomPanel);
          this.Controls.Add((Control) this.topPanel);
          this.Controls.Add((Control) this.Feature7Lbl);
          this.Controls.Add((Control) this.Feature6Lbl);
          this.Controls.Add((Control) this.Feature5Lbl);
          this.Controls.Add((Control) this.Feature4Lbl);
          this.Controls.Add((Control) this.Feature3Lbl);
          this.Controls.Add((Control) this.Feature2Lbl);
          this.Controls.Add((Control) this.Feature1Label);
          this.Controls.Add((Control) this.PleaseUpgradeLabel);
          this.Controls.Add((Control) this.PersonalUseLabel);
          this.Controls.Add((Control) this.picBoxBottomLine);
          this.DoubleBuffered = true;
          this.FormBorderStyle = FormBorderStyle.None;
          this.Name = "frmExitScreenNew";
          this.StartPosition = FormStartPosition.CenterParent;
          this.Text = "frmExitScreenNew";
          this.FormClosed += new FormClosedEventHandler(this.frmExitScreenNew_FormClosed);
          ((ISupportInitialize) (this.picBoxBottomLine)).EndInit();
          this.BottomPanel2.ResumeLayout(false);
          ((ISupportInitialize) (this.pbBottomLeft)).EndInit();
          ((ISupportInitialize) (this.pbBottomRight)).EndInit();
          this.topPanel.ResumeLayout(false);
          this.topPanel2.ResumeLayout(false);
          ((ISupportInitialize) (this.pcCloseBtn)).EndInit();
          ((ISupportInitialize) (this.pcDAPTitle)).EndInit();
          ((ISupportInitialize) (this.pbTopRight)).EndInit();
          ((ISupportInitialize) (this.pbTopLeft)).EndInit();
          this.bottomPanel.ResumeLayout(false);
          ((ISupportInitialize) (this.QuitBtn)).EndInit();
          ((ISupportInitialize) (this.purchaseNowBtn)).EndInit();
          ((ISupportInitialize) (this.EnterKeyBtn)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();
        }
        #endregion
    }
}
