/*
 * A borderless progress window shown during a scan. The constructor builds the designer layout,
 * loads localized strings and fonts, and then rescales every control when the program runs in
 * high-DPI mode. The stop button sets the shared AppSettings.abortNow flag rather than closing
 * anything itself. Minimizing is passed to the main form's tray method, and activating this window
 * re-shows the main window when its width has fallen below 5 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DiskAnalyzerPro.Repository;
using System.Windows.Forms.VisualStyles;
using DiskAnalyzerPro.Utilities;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.Properties;

namespace DiskAnalyzerPro.Forms
{
    public partial class frmProgressBar : Form
    {
        /// <summary>
        /// Assigned only by the overloaded constructor, so it stays null when the parameterless
        /// constructor is used on its own.
        /// </summary>
        private DAPForm dapForm;
        string m_searchPath;
        public frmProgressBar()
        {
            // InitializeComponent must run first because the later calls assign to the controls it
            // creates. DPI scaling runs last so that it overrides the designer's positions and
            // sizes.
            InitializeComponent();            
            LoadStrings();
            setFonts();            
            if (Program.scaleToHighDPI)
            {
                updateSizeAndLocForDPI();
            }
        }
        /// <summary>
        /// If any lookup throws, the error is logged and the remaining texts keep their designer
        /// values. For example, if the second lookup fails, the title is already localized but
        /// label1 and the stop button keep their designer text.
        /// </summary>
        public void LoadStrings()
        {
            try
            {
                PBTitleLbl.Text = cResourceManager.LoadString("ProgressBarFormTitle");
                label1.Text = cResourceManager.LoadString("lblSearching");
                StopSearchBtn.Text = cResourceManager.LoadString("btnStopSearch");                
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error setting Strings in frmProgressBar", ex, false);
                return;
            }
        }

        /// <summary>
        /// The stop button's fore colour is set before the main form's helper applies the button
        /// font.
        /// </summary>
        public void setFonts()
        {
            try
            {
                label1.Font = cGlobalSettings.AppFontBigBold;
                lblFileName.Font = cGlobalSettings.AppFontNormalRegular;
                PBTitleLbl.Font = cGlobalSettings.AppFontBigBold;

                StopSearchBtn.NormalForeColor = Color.Black;
                Program.oMainReference.setMultiResBtnFont(StopSearchBtn, cGlobalSettings.AppFontBigRegular);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error setting font in frmProgressBar", ex, false);
                return;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor, so all layout, string, font and DPI setup
        /// finishes before dapForm is stored.
        /// </summary>
        public frmProgressBar(DAPForm _dapForm) : this()
        {
            dapForm = _dapForm;
        }        

        private void StopSearchBtn_Click(object sender, EventArgs e)
        {
            try
            {                
                // Only the flag is raised here, and the window stays open.
                DiskAnalyzerPro.AppCode.AppSettings.abortNow = true;                
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error closing progress bar window", ex, false);
                return;
            }            
        }

        public void updateSizeAndLocForDPI()
        {
            try
            {
                // Every designer coordinate is multiplied by this integer. With a factor of 2, the
                // form grows from 803x136 to 1606x272, and the minimize button moves from (758,8)
                // to (1516,16). A factor of 1 reproduces the designer layout, except that the stop
                // button and lblFileName use bases of (632,61) and (5,34).
                int factor = cGlobalSettings.dpiX;
                this.ClientSize = new Size(803 * factor, 136 * factor);
                //main panel size
                pBMainPanel.Location = new Point(0 * factor, 0 * factor);
                pBMainPanel.Size = new Size(803 * factor, 136 * factor);
                //inner main panel containing headings, labels, buttons
                topPanel.Location = new Point(0 * factor, 0 * factor);
                topPanel.Size = new Size(803 * factor, 35 * factor);                

                btn_minimized.Location = new Point(758 * factor, 8 * factor);
                btn_minimized.Size = new Size(29 * factor, 19 * factor);

                //title label
                PBTitleLbl.Location = new Point(39 * factor, 10 * factor);
                //scanning media image
                PBpictureBox.Location = new Point(11 * factor, 7 * factor);
                PBpictureBox.Size = new Size(25 * factor, 25 * factor);
                //corners
                pbTopRight.Location = new Point(793 * factor, 0 * factor);
                pbTopRight.Size = new Size(10 * factor, 10 * factor);
                pbTopLeft.Location = new Point(0 * factor, 0 * factor);
                pbTopLeft.Size = new Size(10 * factor, 10 * factor);
                pbBottomRight.Location = new Point(793 * factor, 128 * factor);
                pbBottomRight.Size = new Size(10 * factor, 10 * factor);
                pbBottomLeft.Location = new Point(0 * factor, 128 * factor);
                pbBottomLeft.Size = new Size(10 * factor, 10 * factor);
                //border panel
                pBChildPanel.Location = new Point(10 * factor, 35 * factor);
                pBChildPanel.Size = new Size(786 * factor, 94 * factor);
                //stop button
                StopSearchBtn.Size = new Size(148 * factor, 32 * factor);
                StopSearchBtn.Location = new Point(632 * factor, 61 * factor);
                //searched path                
                lblFileName.Location = new Point(5 * factor, 34 * factor);
                lblFileName.Size = new Size(774 * factor, 25 * factor);
                //total scanned
                label1.Location = new Point(4 * factor, 11 * factor);

                // Only a factor of 2 swaps in larger bitmaps; with any other factor the controls
                // are resized but keep their original images.
                if (factor == 2)
                {                    
                    StopSearchBtn.LeftImage = Resources.stop_btn_bg_left_dpi2;
                    StopSearchBtn.RightImage = Resources.stop_btn_bg_right_dpi2;
                    StopSearchBtn.MiddleImage = Resources.stop_btn_bg_middle_dpi2;

                    pbTopLeft.BackgroundImage = Resources.blue_round_ract_left_top_dpi2;
                    pbTopRight.BackgroundImage = Resources.blue_round_ract_right_top_dpi2;
                    pbBottomRight.BackgroundImage = Resources.uk_round_ract_right_bottom_dpi2;
                    pbBottomLeft.BackgroundImage = Resources.uk_round_ract_left_bottom_dpi2;
                    PBpictureBox.BackgroundImage = Resources.scan_icon_dpi2;
                    btn_minimized.MiddleImage = Resources.minimize_blue_button_dpi2;
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(Resources.LogMsg_UpdateFormDPI, ex, false);
                return;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {                
                DiskAnalyzerPro.AppCode.AppSettings.abortNow = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error closing progress bar window", ex, false);
                return;
            }
        }

        //minimize button
        private void btn_minimized_Click(object sender, EventArgs e)
        {
            // Passes true to the main form's tray-minimize method.
            Program.oMainReference.MinimizeAppToTray(true);
        }

        private void ProgressBar_Activated(object sender, EventArgs e)
        {
            // A main window narrower than 5 pixels is restored here. It is put back in the taskbar
            // and shown, then either maximized through its border helper or reset to 1008x720 when
            // it was not maximized.
            if (Program.oMainReference.Size.Width < 5)
            {
                Program.oMainReference.ShowInTaskbar = true;
                Program.oMainReference.Show();

                if(Program.oMainReference.bIsMaximized)
                {
                    Program.oMainReference.mainBorder.MaxmizeWindow();
                }
                else
                {
                    Program.oMainReference.Size = new Size(1008, 720);
                    Program.oMainReference.StartPosition = FormStartPosition.CenterScreen;
                }
                
            }
        }

        /// <summary>
        /// A plain get/set wrapper over m_searchPath, with no validation, so it can hold null.
        /// </summary>
        public string searchPath
        {
            get { return m_searchPath; }
            set { m_searchPath = value; }
        }

       
    }
}
