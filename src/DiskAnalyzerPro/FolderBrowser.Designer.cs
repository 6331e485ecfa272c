namespace DiskAnalyzerPro
{
    using DiskAnalyzerPro.UserControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FolderBrowser : Form
    {
        private IContainer components;
        private ucMainBorder FolderBrowserMainBorder;
        private Panel panel1;
        public TreeView folderBrowserTreeView;
        private Label label1;
        private cMultiResButton Selectbutton;
        private cMultiResButton cancelButton;
        private PictureBox pictureBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FolderBrowser));
            this.FolderBrowserMainBorder = new ucMainBorder();
            this.panel1 = new Panel();
            this.Selectbutton = new cMultiResButton();
            this.cancelButton = new cMultiResButton();
            this.folderBrowserTreeView = new TreeView();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.Selectbutton).BeginInit();
            ((ISupportInitialize)this.cancelButton).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.FolderBrowserMainBorder.Dock = DockStyle.Fill;
            this.FolderBrowserMainBorder.Location = new Point(0, 0);
            this.FolderBrowserMainBorder.Name = "FolderBrowserMainBorder";
            this.FolderBrowserMainBorder.Size = new Size(0x18d, 0x17e);
            this.FolderBrowserMainBorder.TabIndex = 0;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.Selectbutton);
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Controls.Add(this.folderBrowserTreeView);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(5, 0x23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x183, 0x156);
            this.panel1.TabIndex = 1;
            this.Selectbutton.BackColor = Color.Transparent;
            this.Selectbutton.DecreaseFontSizeAccordingToContent = true;
            this.Selectbutton.DialogResult = DialogResult.None;
            this.Selectbutton.DisabledFont = null;
            this.Selectbutton.DisabledForeColor = Color.Empty;
            this.Selectbutton.DisabledIcon = null;
            this.Selectbutton.DownFont = null;
            this.Selectbutton.DownForeColor = Color.Empty;
            this.Selectbutton.DownIcon = null;
            this.Selectbutton.HoverFont = null;
            this.Selectbutton.HoverForeColor = Color.Empty;
            this.Selectbutton.HoverIcon = null;
            this.Selectbutton.IconLeft = 0f;
            this.Selectbutton.IconTop = 0f;
            this.Selectbutton.ImageContainsDisableImage = false;
            this.Selectbutton.LeftImage = (Image)manager.GetObject("Selectbutton.LeftImage");
            this.Selectbutton.Location = new Point(280, 0x130);
            this.Selectbutton.MiddleImage = (Image)manager.GetObject("Selectbutton.MiddleImage");
            this.Selectbutton.MinimumFontSize = 7f;
            this.Selectbutton.Name = "Selectbutton";
            this.Selectbutton.NormalFont = null;
            this.Selectbutton.NormalForeColor = Color.Empty;
            this.Selectbutton.NormalIcon = null;
            this.Selectbutton.RightImage = (Image)manager.GetObject("Selectbutton.RightImage");
            this.Selectbutton.Size = new Size(100, 0x20);
            this.Selectbutton.TabIndex = 15;
            this.Selectbutton.TabStop = false;
            this.Selectbutton.Text = "Selectbutton";
            this.Selectbutton.TextLeft = 0f;
            this.Selectbutton.TextTop = 0f;
            this.Selectbutton.ThreePartImage = true;
            this.Selectbutton.UseIconLeft = false;
            this.Selectbutton.UseIconTop = false;
            this.Selectbutton.UseTextLeft = false;
            this.Selectbutton.UseTextTop = false;
            this.Selectbutton.Click += new EventHandler(this.Selectbutton_Click);
            this.cancelButton.BackColor = Color.Transparent;
            this.cancelButton.DecreaseFontSizeAccordingToContent = true;
            this.cancelButton.DialogResult = DialogResult.None;
            this.cancelButton.DisabledFont = null;
            this.cancelButton.DisabledForeColor = Color.Empty;
            this.cancelButton.DisabledIcon = null;
            this.cancelButton.DownFont = null;
            this.cancelButton.DownForeColor = Color.Empty;
            this.cancelButton.DownIcon = null;
            this.cancelButton.HoverFont = null;
            this.cancelButton.HoverForeColor = Color.Empty;
            this.cancelButton.HoverIcon = null;
            this.cancelButton.IconLeft = 0f;
            this.cancelButton.IconTop = 0f;
            this.cancelButton.ImageContainsDisableImage = false;
            this.cancelButton.LeftImage = (Image)manager.GetObject("cancelButton.LeftImage");
            this.cancelButton.Location = new Point(0xa5, 0x130);
            this.cancelButton.MiddleImage = (Image)manager.GetObject("cancelButton.MiddleImage");
            this.cancelButton.MinimumFontSize = 7f;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.NormalFont = null;
            this.cancelButton.NormalForeColor = Color.Empty;
            this.cancelButton.NormalIcon = null;
            this.cancelButton.RightImage = (Image)manager.GetObject("cancelButton.RightImage");
            this.cancelButton.Size = new Size(100, 0x20);
            this.cancelButton.TabIndex = 14;
            this.cancelButton.TabStop = false;
            this.cancelButton.Text = "cancelButton";
            this.cancelButton.TextLeft = 0f;
            this.cancelButton.TextTop = 0f;
            this.cancelButton.ThreePartImage = true;
            this.cancelButton.UseIconLeft = false;
            this.cancelButton.UseIconTop = false;
            this.cancelButton.UseTextLeft = false;
            this.cancelButton.UseTextTop = false;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.folderBrowserTreeView.Location = new Point(8, 0x1b);
            this.folderBrowserTreeView.Name = "folderBrowserTreeView";
            this.folderBrowserTreeView.Size = new Size(0x175, 0x10f);
            this.folderBrowserTreeView.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x54, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Chose Folder:";
            this.pictureBox1.BackColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pictureBox1.Image = (Image)manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x18, 0x18);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0x13;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x18d, 0x17e);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.FolderBrowserMainBorder);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FolderBrowser";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Browse Folder";
            base.Load += new EventHandler(this.FolderBrowser_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.Selectbutton).EndInit();
            ((ISupportInitialize)this.cancelButton).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
