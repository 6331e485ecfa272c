/*
 * A start panel with fixed pixel positions that shows a picture, a title, a message and a button.
 * updateSizeAndLocForDPI_EmptyScreenImage multiplies the designer layout by an integer factor.
 * Button clicks are passed to the main form's handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;

namespace DiskAnalyzerPro.UserControls
{

    public class MainScreenImage : UserControl
    {
        #region Constructor/Destructor

        public MainScreenImage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated variables

        private System.ComponentModel.IContainer components;

        #endregion

        #region Component Designer methods

        public Label DAPTitleLbl;
        public cMultiResButton startSearchBtn;
        public Label DAP_EmptyScreenLbl;
        private PictureBox DAPPictureBox;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MainScreenImage));
            DAPPictureBox = new PictureBox();
            DAPTitleLbl = new Label();
            DAP_EmptyScreenLbl = new Label();
            startSearchBtn = new cMultiResButton();
            ((System.ComponentModel.ISupportInitialize) (DAPPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (startSearchBtn)).BeginInit();
            SuspendLayout();
            // 
            // DAPPictureBox
            // 
            DAPPictureBox.Anchor = (((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            DAPPictureBox.Image = ((Image) (resources.GetObject("DAPPictureBox.Image")));
            DAPPictureBox.Location = new Point(197, 0);
            DAPPictureBox.Margin = new Padding(0);
            DAPPictureBox.Name = "DAPPictureBox";
            DAPPictureBox.Size = new Size(100, 100);
            DAPPictureBox.TabIndex = 0;
            DAPPictureBox.TabStop = false;
            // 
            // DAPTitleLbl
            // 
            DAPTitleLbl.Font = new Font("Arial", 26F, FontStyle.Regular, GraphicsUnit.Pixel, (Byte) (0));
            DAPTitleLbl.ForeColor = Color.FromArgb(68, 80, 100);
            DAPTitleLbl.Location = new Point(137, 103);
            DAPTitleLbl.Name = "DAPTitleLbl";
            DAPTitleLbl.Size = new Size(218, 30);
            DAPTitleLbl.TabIndex = 1;
            DAPTitleLbl.Text = "Disk Analyzer Pro";
            DAPTitleLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DAP_EmptyScreenLbl
            // 
            DAP_EmptyScreenLbl.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, (Byte) (0));
            DAP_EmptyScreenLbl.ForeColor = Color.FromArgb(68, 80, 100);
            DAP_EmptyScreenLbl.Location = new Point(48, 136);
            DAP_EmptyScreenLbl.Name = "DAP_EmptyScreenLbl";
            DAP_EmptyScreenLbl.Size = new Size(400, 43);
            DAP_EmptyScreenLbl.TabIndex = 2;
            DAP_EmptyScreenLbl.Text = "Check News DAP's new disk space analysis tool today!";
            DAP_EmptyScreenLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // startSearchBtn
            // 
            startSearchBtn.BackColor = Color.Transparent;
            startSearchBtn.DecreaseFontSizeAccordingToContent = true;
            startSearchBtn.DialogResult = DialogResult.None;
            startSearchBtn.DisabledFont = null;
            startSearchBtn.DisabledForeColor = Color.Empty;
            startSearchBtn.DisabledIcon = null;
            startSearchBtn.DownFont = null;
            startSearchBtn.DownForeColor = Color.Empty;
            startSearchBtn.DownIcon = null;
            startSearchBtn.DownShiftToBottom = 0;
            startSearchBtn.DownShiftToRight = 0;
            startSearchBtn.HoverFont = null;
            startSearchBtn.HoverForeColor = Color.Empty;
            startSearchBtn.HoverIcon = null;
            startSearchBtn.IconLeft = 0F;
            startSearchBtn.IconTop = 0F;
            startSearchBtn.ImageContainsDisableImage = false;
            startSearchBtn.LeftImage = ((Image) (resources.GetObject("startSearchBtn.LeftImage")));
            startSearchBtn.Location = new Point(145, 182);
            startSearchBtn.MiddleImage = ((Image) (resources.GetObject("startSearchBtn.MiddleImage")));
            startSearchBtn.MinimumFontSize = 7F;
            startSearchBtn.Name = "startSearchBtn";
            startSearchBtn.NormalFont = null;
            startSearchBtn.NormalForeColor = Color.Empty;
            startSearchBtn.NormalIcon = null;
            startSearchBtn.RightImage = ((Image) (resources.GetObject("startSearchBtn.RightImage")));
            startSearchBtn.Size = new Size(200, 32);
            startSearchBtn.TabIndex = 14;
            startSearchBtn.TabStop = false;
            startSearchBtn.Text = "startSearchBtn";
            startSearchBtn.TextLeft = 0F;
            startSearchBtn.TextTop = 0F;
            startSearchBtn.ThreePartImage = true;
            startSearchBtn.UseIconLeft = false;
            startSearchBtn.UseIconTop = false;
            startSearchBtn.UseTextLeft = false;
            startSearchBtn.UseTextTop = false;
            startSearchBtn.Click += startSearchBtn_Click;
            // 
            // MainScreenImage
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(startSearchBtn);
            Controls.Add(DAP_EmptyScreenLbl);
            Controls.Add(DAPTitleLbl);
            Controls.Add(DAPPictureBox);
            Name = "MainScreenImage";
            Size = new Size(490, 217);
            ((System.ComponentModel.ISupportInitialize) (DAPPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (startSearchBtn)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Multiplies each designer size and position by dpiX. For example, 2 gives a 980x434
        /// control with the picture at (394,0), and 1 gives back the designer values. Any exception
        /// is logged and not rethrown.
        /// </summary>
        public void updateSizeAndLocForDPI_EmptyScreenImage(int dpiX)
        {
            try
            {
                Size = new Size(490*dpiX, 217*dpiX);
                DAPPictureBox.Location = new Point(197*dpiX, 0);
                DAPPictureBox.Size = new Size(100*dpiX, 100*dpiX);
                DAPTitleLbl.Location = new Point(137*dpiX, 103*dpiX);
                DAPTitleLbl.Size = new Size(218*dpiX, 30*dpiX);
                DAP_EmptyScreenLbl.Location = new Point(48*dpiX, 136*dpiX);
                DAP_EmptyScreenLbl.Size = new Size(400*dpiX, 43*dpiX);
                startSearchBtn.Location = new Point(145*dpiX, 182*dpiX);
                startSearchBtn.Size = new Size(200*dpiX, 32*dpiX);

                // Only a factor of 2 swaps in the larger bitmaps, and any other factor keeps the
                // designer images.
                if (dpiX == 2)
                {
                    DAPPictureBox.Image = Resources.dap_icon_dpi2;
                    startSearchBtn.LeftImage = Resources.default_btn_left_2;
                    startSearchBtn.RightImage = Resources.default_btn_right_2;
                    startSearchBtn.MiddleImage = Resources.default_btn_middle_2;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception occured in UC:MainScreenImage.updateSizeAndLocForDPI_EmptyScreenImage : ",
                  ex, false);
            }
        }

        /// <summary>
        /// The control holds no search logic of its own, so the click is handed to
        /// Program.oMainReference.
        /// </summary>
        private void startSearchBtn_Click(object sender, EventArgs e)
        {
            Program.oMainReference.uc_startSearchBtn_Click(sender, e);
        }
        #endregion
    }
}
