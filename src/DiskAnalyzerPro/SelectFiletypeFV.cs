/*
 * Lets the user tick file types in a checked list and passes the ticked ones to FileViewerForm
 * through its static FilteredFileTypes string. The constructor builds the designer controls, loads
 * localized text and fonts, and, when high-DPI scaling is on, multiplies every designer position
 * and size by an integer factor. Load hides most of the custom border's buttons and wires its
 * close button. OK writes the list of ticked items, while the border's close button leaves the
 * filter as it was; both then close the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DiskAnalyzerPro.UserControls;
using DiskAnalyzerPro.Properties;

namespace DiskAnalyzerPro
{
    public partial class SelectFiletypeFV : Form
    {



        /// <summary>
        /// InitializeComponent must run first because LoadStrings and setFonts write to the
        /// controls it creates; DPI resizing runs last so it replaces the designer layout.
        /// </summary>
        public SelectFiletypeFV()
        {
            InitializeComponent();
            LoadStrings();
            setFonts();
            
            if (Program.scaleToHighDPI)
            {
                updateSizeAndLocForDPI(FTMainBorder);
            }
        } // End of SelectFileType Constructor

        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            try
            {
                
                // The factor is an integer multiplier applied to every designer value, so a factor
                // of 2 makes the client area 700x800 and puts okBtn at (532, 646) with size
                // 134x64.
                int dpiScaleFactor = cGlobalSettings.dpiX;

                //now resize the form
                this.ClientSize = new Size(350 * dpiScaleFactor, 400 * dpiScaleFactor);

                //resize the border and other panels
                mainborder.Size = new Size(350 * dpiScaleFactor, 400 * dpiScaleFactor);
                // Undocking keeps the explicit size from being overridden by Fill; the Load
                // handler docks the border to Fill again when high-DPI scaling is on.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();

                FTTopPanel.Location = new Point(5 * dpiScaleFactor, 35 * dpiScaleFactor);
                FTTopPanel.Size = new Size(340 * dpiScaleFactor, 360 * dpiScaleFactor);

                okBtn.Location = new Point(266 * dpiScaleFactor, 323 * dpiScaleFactor);
                okBtn.Size = new Size(67 * dpiScaleFactor, 32 * dpiScaleFactor);

                clearAllBtn.Location = new Point(171 * dpiScaleFactor, 9 * dpiScaleFactor);
                clearAllBtn.Size = new Size(75 * dpiScaleFactor, 26 * dpiScaleFactor);

                SelectAllBtn.Location = new Point(256 * dpiScaleFactor, 9 * dpiScaleFactor);
                SelectAllBtn.Size = new Size(75 * dpiScaleFactor, 26 * dpiScaleFactor);

                fileTypeCheckedListBox.Location = new Point(8 * dpiScaleFactor, 43 * dpiScaleFactor);
                fileTypeCheckedListBox.Size = new Size(325 * dpiScaleFactor, 274 * dpiScaleFactor);

                pictureBox1.Location = new Point(5 * dpiScaleFactor, 5 * dpiScaleFactor);
                pictureBox1.Size = new Size(24 * dpiScaleFactor, 24 * dpiScaleFactor);


                // Only a factor of exactly 2 swaps in larger button and icon bitmaps; any other
                // factor keeps the designer images.
                if (dpiScaleFactor == 2)
                {
                    okBtn.LeftImage = Resources.default_btn_left_2;
                    okBtn.RightImage = Resources.default_btn_right_2;
                    okBtn.MiddleImage = Resources.default_btn_middle_2;
                    pictureBox1.Image = (Image)Properties.Resources.fileType_icon_dpi2;
                }
                
            }
            catch (Exception ex)
            {
                // A failure is logged and not rethrown, so the layout may be left partly scaled.
                cGlobalSettings.oLogger.WriteLogException("ReportIssue.updateSizeAndLocForDPI", ex);

            }

        } // End of updateSizeAndLocForDPI

        public void setFonts() //only needed if we want to set the font differently than default setting in VS.
        {
            try
            {
                // Regular fonts are set on the controls first, then the three buttons are passed
                // to the main window's setMultiResBtnFont with the bold font.
                fileTypeCheckedListBox.Font = cGlobalSettings.AppFontNormalRegular;
                SelectAllBtn.Font = cGlobalSettings.AppFontNormalRegular;
                clearAllBtn.Font = cGlobalSettings.AppFontNormalRegular;
                okBtn.Font = cGlobalSettings.AppFontNormalRegular;

                SelectAllBtn.NormalForeColor = Color.Black;
                clearAllBtn.NormalForeColor = Color.Black;
                // The OK button uses white text over its three-part image, while the other two
                // buttons use black text on their pale background.
                okBtn.NormalForeColor = Color.White;



                
                Program.oMainReference.setMultiResBtnFont(SelectAllBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(clearAllBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(okBtn, cGlobalSettings.AppFontNormalBold);


                
                FTMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontMainBorderTitleBold;



            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("SelectFileypeFV.setFonts", ex);
            }

        }// End of setFonts

        public void LoadStrings()
        {
            try
            {

                
                // The title is left-aligned so it sits beside pictureBox1, which is placed at the
                // border's top-left corner.
                FTMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
                FTMainBorder.lblAppTitle.Text = cResourceManager.LoadString("lblEnglishSelectFiletypes");

                SelectAllBtn.Text = cResourceManager.LoadString("iSelectAll");
                clearAllBtn.Text = cResourceManager.LoadString("iClearAll");
                okBtn.Text = cResourceManager.LoadString("okBtn_Text");
                



            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("GettingStartedForm.LoadStrings", ex);
            }

        } // End of LoadStrings()


        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks each item by index; an empty list makes this a no-op.
                for (int i = 0; i < fileTypeCheckedListBox.Items.Count; i++)
                {
                    fileTypeCheckedListBox.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("SelectFileypeFV.SelectAllBtn_Click", ex);

            }




        } // End of SelectAllBtn_Click

        private void clearAllBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Unchecks each item by index, mirroring SelectAllBtn_Click.
                for (int i = 0; i < fileTypeCheckedListBox.Items.Count; i++)
                {
                    fileTypeCheckedListBox.SetItemChecked(i, false);
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("SelectFileypeFV.clearAllBtn_Click", ex);

            }

        } // End of clearAllBtn_Click

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Each checked item is wrapped in single quotes and followed by a comma, e.g.
                // "*.jpg" and "*.db" give "'*.jpg','*.db',", keeping the trailing comma. With
                // nothing checked the result is an empty string, not null.
                string FileTypesList = "";
                for (int i = 0; i < fileTypeCheckedListBox.Items.Count; i++)
                {
                    if (fileTypeCheckedListBox.GetItemChecked(i))
                    {
                        FileTypesList += "'" + fileTypeCheckedListBox.Items[i].ToString() + "',";
                    }
                }
                // The filter is stored before the form closes so FileViewerForm can read it after
                // this dialog returns.
                FileViewerForm.FilteredFileTypes = FileTypesList;
                // close the window
                FindForm().Close();


            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("SelectFileypeFV.okBtn_Click", ex);
            }
        } // End of okBtn_Click

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Sets null rather than an empty string, which tells a cancelled choice apart from a
            // confirmed empty selection.
            FileViewerForm.FilteredFileTypes = null;
            FindForm().Close();

        } // End of cancelBtn_Click

        private void SelectFiletypeFV_Load(object sender, EventArgs e)
        {
            try
            {
                if (Program.scaleToHighDPI)
                {
                    // Docks the border to Fill again after updateSizeAndLocForDPI undocked it,
                    // then lets the main form fit the border to this form at the current DPI.
                    FTMainBorder.Dock = DockStyle.Fill;
                    FTMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(FTMainBorder, this);
                }

                // This form uses the shared border only as a title bar with a close button, so the
                // maximize, minimize, settings, help and image controls are hidden.
                cMultiResButton MaximizeButton = FTMainBorder.GetBtn_Maximize;
                MaximizeButton.Visible = false;


                cMultiResButton MinimizeButton = FTMainBorder.GetBtn_Minimize;
                MinimizeButton.Visible = false;

                LinkLabel SettingsButton = FTMainBorder.GetBtn_Settings;
                SettingsButton.Visible = false;

                LinkLabel HelpButton = FTMainBorder.GetBtn_Help;
                HelpButton.Visible = false;

                FTMainBorder.lnkddImage.Visible = false;

                // Reading Handle forces the window handle to exist; the close handler is attached
                // here, and each Load adds one more subscription.
                FTMainBorder.BaseHandle = this.Handle;
                this.FTMainBorder.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("SelectFiletypeFV_Load", ex);

            }

        } // End of SelectFiletypeFV_Load
        private void btn_close_Click(object sender, EventArgs e)
        {

            try
            {
                //don't wanna hide it... just close it.
                FileViewerForm.FilteredFileTypes = FileViewerForm.FilteredFileTypes;//could be one or more such as: '*.jpg','*.db','*.bmp', etc.
                FindForm().Close();

                // Brings the main window back to the front after this borderless dialog closes.
                Program.oMainReference.Activate();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("SelectFiletypeFV_Load", ex);

            }

        } // End of btn_close_Click







    } // End of SelectFileype Class
} // End of DiskAnalyzerPro NameSpace
