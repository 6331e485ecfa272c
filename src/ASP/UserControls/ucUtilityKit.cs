/*
 * Shows a header and up to three product boxes, each offering to install or run a related utility.
 * The constructor builds the designer layout and applies fonts, and InitControl must then be
 * called once. InitControl sets the header text, refreshes each product's installed state in the
 * shared cGlobalSettings.oProductDetails dictionary, and then builds the boxes from that state.
 * Boxes are sized from the integer cGlobalSettings.dpiX multiplier because automatic scaling is
 * turned off. DisableEnableControls later passes an enable or disable request to each box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DiskAnalyzerPro;

namespace ASP.UserControls
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class ucUtilityKit : UserControl
    {
        #region Variables

        /// <summary>
        /// Holds one box per display slot, filled in SetProducts: slot 0 is the wide top box and
        /// slots 1 and 2 share the row below. It stays null until InitControl runs.
        /// </summary>
        ucProducts[] oProductList;
        cUtils oUtils;
        /// <summary>
        /// The current culture's three-letter language name in lower case, for example "eng".
        /// </summary>
        string sSystemDefaultLAN;

        private IContainer components;
        public PictureBox pcCloseBtn;
        public CustomPanel customPanel2;
        public Label lbltryThem;
        public cLabel lblMainTitle;
        public PictureBox pictureBox1;

        #endregion

        #region Constructors

        public ucUtilityKit()
        {
            InitializeComponent();
            oUtils = new cUtils();
            sSystemDefaultLAN = CultureInfo.CurrentCulture.ThreeLetterISOLanguageName.ToLower();
            // Runs after InitializeComponent because both labels must already exist.
            setFonts();
        }

        #endregion

        #region Public Methods

        public void InitControl()
        {
            var control = Controls;
            // Header text comes first, then the array is allocated, then the local install check
            // runs. SetProducts sorts on IsInstalled, so RefreshDetails must run before it.
            LoadStrings();

            oProductList = new ucProducts[3];
            RefreshDetails(true);
            SetProducts();
        }

        /// <summary>
        /// This function will set the different form fonts based on the 
        /// selected language
        /// </summary>
        /// <returns>void</returns>
        public void setFonts()
        {
            lblMainTitle.Font = cGlobalSettings.AppFontUKTitleBold;
            lbltryThem.Font = cGlobalSettings.AppFontUKTitleBold;
        }

        /// <summary>
        /// This Function will refresh the product values and based on this will
        /// redraw the user control 
        /// </summary>
        /// <param name="isRefreshNormal"> This flag will decide if we need to check for deails only locally, 
        /// or if we nned to query the web services.</param>
        /// <returns>void</returns>
        public void RefreshDetails(Boolean isRefreshNormal)
        {
            // True checks each product on this machine and updates its dictionary entry. False
            // hands the work to cUpdator.Check_Utility_kit and changes nothing here.
            if (isRefreshNormal == true)
            {
                String StrBtnInstall = cResourceManager.LoadString("LANG_INSTALL");
                String StrBtnRun = cResourceManager.LoadString("LANG_RUN");
                foreach (var entry in cGlobalSettings.oProductDetails)
                {
                    int ProductInstallStatus = 0;
                    cEnums.PBInstalledState enumProductInstalled = cEnums.PBInstalledState.NotInstalled;
                    String CompletePathExe = String.Empty;
                    String sProductKey = entry.Value.Productkey;
                    String sProductFolder = entry.Value.ProductFolder;
                    String spProductExe = entry.Value.Productexe;

                    String spProductKey = entry.Value.ProductkeyVal;

                    String scanparams = entry.Value.Scanparams;

                    // Looks up the product from its key, folder and exe values. It returns the
                    // install state and the full exe path through out parameters.
                    oUtils.GetProductDetails(out enumProductInstalled, out ProductInstallStatus, sProductKey, sProductFolder, spProductExe, spProductKey, out CompletePathExe);
                    // Any state other than NotInstalled counts as installed, so the button reads
                    // Run and IsInstalled is true.
                    entry.Value.ButtonText = (enumProductInstalled == cEnums.PBInstalledState.NotInstalled) ? StrBtnInstall : StrBtnRun;
                    entry.Value.IsInstalled = (enumProductInstalled == cEnums.PBInstalledState.NotInstalled) ? false : true;
                    entry.Value.CompletePath = CompletePathExe;
                }
            }
            else
            {
                cUpdator oOnlineUpdate = new cUpdator();
                oOnlineUpdate.Check_Utility_kit();
                oOnlineUpdate = null;
            }
        }

        /// <summary>
        /// This function will load all the text values for the lables and buttons
        /// in this user control form.
        /// </summary>
        /// <returns>void</returns>
        public void LoadStrings()
        {
            lblMainTitle.Text = String.Format("{0}", cResourceManager.LoadString("LANG_UK_MAIN_TITLE"));
            lbltryThem.Text = cResourceManager.LoadString("LANG_UK_MAIN_TRY_THEM");

            /// Move label and Auto Resize label
            int MainTitlesWidth = lblMainTitle.Width + lblMainTitle.Location.X;
            lblMainTitle.Width = TextRenderer.MeasureText(lblMainTitle.Text, lblMainTitle.Font).Width;
            int MainTitlesLocY = lblMainTitle.Location.Y;
            lbltryThem.Location = new Point(MainTitlesWidth, MainTitlesLocY);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This function will draw all the boxes with product details in the site based
        /// on the number of products active in the user setting.
        /// </summary>
        /// <returns>void</returns>
        void SetProducts()
        {
            try
            {
                int dpiX = cGlobalSettings.dpiX;
                // The vertical position for the next box. It starts at 65 and grows by 184 per
                // box, both times dpiX.
                int iCount = 65 * dpiX;
                int top = 0, itrCount = 0;
                Dictionary<short, cUtilitiesDetails> oProds = cGlobalSettings.oProductDetails;

                // Converting IsInstalled to Int16 puts products that are not installed (0) ahead
                // of installed ones (1). OrderBy is stable, so ties keep the dictionary order.
                foreach (var entry in oProds.OrderBy(x => Convert.ToInt16(x.Value.IsInstalled)))
                {
                    itrCount++;
                    // Priority is 1-based and follows the sorted order. The loop stops at the
                    // fourth entry after giving it priority 4, so any later entries keep their
                    // earlier Priority.
                    entry.Value.Priority = Convert.ToInt16(itrCount);

                    if (top > 2)
                    {
                        return;
                    }
                    else
                    {
                        oProductList[top] = new ucProducts(entry.Value);
                        // Slots 1 and 2 get a compact 354x168 layout with the key-benefit and
                        // privacy parts hidden. The progress bar is placed over the install button
                        // at the same size.
                        if (top > 0)
                        {
                            oProductList[top].Size = new Size(354 * dpiX, 168 * dpiX);
                            oProductList[top].pnlKeybenifit.Visible = false;
                            oProductList[top].customPanel1.Size = new Size(354 * dpiX, 168 * dpiX);
                            oProductList[top].lblTitle.MaximumSize = new Size(225 * dpiX, 0);
                            oProductList[top].lblname.Font = cGlobalSettings.AppFontMainBorderTitleBold;
                            oProductList[top].lblname.Location = new Point(126 * dpiX, 12 * dpiX);
                            oProductList[top].lblKeybenefits.Visible = false;
                            oProductList[top].lblTitle.Location = new Point(127 * dpiX, 40 * dpiX);
                            oProductList[top].imgProduct.Size = new Size(90 * dpiX, 90 * dpiX);
                            oProductList[top].cBtnInstall.Location = new Point(130 * dpiX, 92 * dpiX);
                            oProductList[top].cBtnInstall.Size = new Size(125 * dpiX, 38 * dpiX);
                            oProductList[top].pProgressbar.Location = new Point(oProductList[top].cBtnInstall.Location.X, oProductList[top].cBtnInstall.Location.Y);
                            oProductList[top].pProgressbar.Size = new Size(oProductList[top].cBtnInstall.Width, oProductList[top].cBtnInstall.Height);
                            oProductList[top].lnkPrivacy.Visible = false;
                            oProductList[top].lbland.Visible = false;
                            oProductList[top].pnlPrivacyPolicy.Location = new Point(125 * dpiX, oProductList[top].pnlPrivacyPolicy.Location.Y - 4);
                            oProductList[top].pnlPrivacyPolicy.Visible = false;

                            // With dpiX = 1, slot 1 sits at (10, 65 + 184 = 249). Slot 2 sits at
                            // (374, 249), to its right on the same row.
                            if (top == 2)
                            {
                                oProductList[top].Location = new Point(374 * dpiX, 249 * dpiX);
                            }
                            else if (top != 0)
                            {
                                oProductList[top].Location = new Point(10 * dpiX, iCount);
                            }
                        }
                        else
                        {
                            oProductList[top].lblname.Font = cGlobalSettings.AppFontMainBorderTitleBold;
                            // Slot 0 is the wide 716x168 box at (10, 65·dpiX) with its title label
                            // hidden. Only this slot gets the extra high-DPI adjustment.
                            oProductList[top].Size = new Size(716 * dpiX, 168 * dpiX);
                            oProductList[top].Location = new Point(10 * dpiX, iCount);
                            oProductList[top].lblTitle.Visible = false;

                            if (Program.scaleToHighDPI)
                                Program.oMainReference.updateSizeAndLocForDPI(oProductList[top]);
                        }


                        //code to set rounded edges for winodws form.
                        Rectangle b = new Rectangle(0, 0, oProductList[top].Width, oProductList[top].Height);
                        GraphicsPath g = new GraphicsPath();
                        int iRounding = 8 * dpiX;
                        // Each arc has diameter iRounding, and the four arcs sweep 90 degrees
                        // clockwise from the top-left corner. With a 716-wide box and dpiX = 1,
                        // the top-right arc starts at x = 708. The Region then clips the box to
                        // this rounded outline.
                        g.AddArc(b.X, b.Y, iRounding, iRounding, 180, 90);
                        g.AddArc(b.X + b.Width - iRounding, b.Y, iRounding, iRounding, 270, 90);
                        g.AddArc(b.X + b.Width - iRounding, b.Y + b.Height - iRounding, iRounding, iRounding, 0, 90);
                        g.AddArc(b.X, b.Y + b.Height - iRounding, iRounding, iRounding, 90, 90);
                        oProductList[top].Region = new Region(g);

                        // add the new product box to the main control box.
                        Controls.Add(oProductList[top]);
                        oProductList[top].Visible = true;
                        oProductList[top].BringToFront();
                        // The position is advanced after every box, but only slot 1 reads the new
                        // value.
                        iCount = iCount + (184 * dpiX);
                        top++;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any error stops the loop. Boxes already added stay on screen, and the error is
                // logged under a fixed tag.
                cGlobalSettings.oLogger.WriteLogException("Home_form-SetProducts", ex, false);
            }
        }


        /// <summary>
        /// This function will dis/enable the controls based on where we are in the 
        /// application. For example when we click an install button all the ocntrols are
        /// disabled, but enabled when the product installed completely
        /// </summary>
        /// <returns>void</returns>
        public void DisableEnableControls(Boolean isDisable, int nScreenID)
        {
            try
            {
                // Walks all three slots. If fewer than three products exist, or InitControl has
                // not run, the first null reference throws. That exception is caught below, and
                // the remaining slots are left unchanged.
                for (int i = 0; i < oProductList.Length; i++)
                {
                    oProductList[i].disablecontrols(isDisable);
                }
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException("DisableEnableControls", exp, false);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 758x436 layout with a 719x61 header panel holding the icon, title,
        /// second label and close picture. AutoScaleMode is None, so any DPI scaling comes from the
        /// dpiX multiplications elsewhere. Layout is suspended while the children are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            customPanel2 = new CustomPanel();
            pcCloseBtn = new PictureBox();
            lbltryThem = new Label();
            lblMainTitle = new cLabel();
            pictureBox1 = new PictureBox();
            customPanel2.SuspendLayout();
            ((ISupportInitialize)pcCloseBtn).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // customPanel2
            // 
            customPanel2.BackColor = Color.FromArgb(246, 246, 246);
            customPanel2.Controls.Add(pcCloseBtn);
            customPanel2.Controls.Add(lbltryThem);
            customPanel2.Controls.Add(lblMainTitle);
            customPanel2.Controls.Add(pictureBox1);
            customPanel2.Location = new Point(19, 7);
            customPanel2.Size = new Size(719, 61);
            customPanel2.TabIndex = 0;
            // 
            // pcCloseBtn
            // 
            pcCloseBtn.Cursor = Cursors.Hand;
            pcCloseBtn.Location = new Point(691, 15);
            pcCloseBtn.Size = new Size(16, 12);
            pcCloseBtn.TabIndex = 8;
            pcCloseBtn.TabStop = false;
            // 
            // lbltryThem
            // 
            lbltryThem.AutoSize = true;
            lbltryThem.Font = new Font(Font.FontFamily, 22F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            lbltryThem.ForeColor = Color.Black;
            lbltryThem.Location = new Point(422, 9);
            lbltryThem.Size = new Size(159, 26);
            lbltryThem.TabIndex = 5;
            // 
            // lblMainTitle
            // 
            lblMainTitle.AlternateFont = null;
            lblMainTitle.AutoSize = true;
            lblMainTitle.Font = new Font(Font.FontFamily, 22F, FontStyle.Bold, GraphicsUnit.Pixel);
            lblMainTitle.ForeColor = Color.FromArgb(77, 77, 77);
            lblMainTitle.Location = new Point(53, 8);
            lblMainTitle.MainFont = null;
            lblMainTitle.Size = new Size(419, 26);
            lblMainTitle.TabIndex = 1;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = DiskAnalyzerPro.Properties.Resources.heading_icon;
            pictureBox1.Location = new Point(12, 2);
            pictureBox1.Size = new Size(45, 50);
            pictureBox1.TabIndex = 7;
            pictureBox1.TabStop = false;
            // 
            // ucUtilityKit
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(246, 246, 246);
            Controls.Add(customPanel2);
            Size = new Size(758, 436);
            customPanel2.ResumeLayout(false);
            customPanel2.PerformLayout();
            ((ISupportInitialize)pcCloseBtn).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
