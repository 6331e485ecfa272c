/*
 * Builds a drive row from the designer layout, then rescales every size and position by the global
 * DPI multiplier and applies the shared regular font to the three text labels. A failure in either
 * step is logged and leaves the control partly adjusted.
 */
using System;
using System.Windows.Forms;

namespace DiskAnalyzerPro.UserControls
{
    public partial class ucDriveDetails : UserControl
    {
        public ucDriveDetails()
        {
            InitializeComponent();

            updateSizeAndLocForDPI();
            setFonts();
        }

        private void updateSizeAndLocForDPI()
        {
            try
            {
                // dpiX is used as a whole-number multiplier on the designer pixel values. Example:
                // at 2, the row becomes 1524 by 130 and the progress bar moves to (458, 40). At 1,
                // the positions match the designer, though several sizes differ from it.
                int dpiScale = cGlobalSettings.dpiX;
                Size = new System.Drawing.Size(762 * dpiScale, 65 * dpiScale);
                driveRadioButton.Size = new System.Drawing.Size(21 * dpiScale, 20 * dpiScale);
                tSmartProgressBar1.Size = new System.Drawing.Size(367 * dpiScale, 23 * dpiScale);
                driveNameLbl.Size = new System.Drawing.Size(100 * dpiScale, 17 * dpiScale);
                driveCapacityLbl.Size = new System.Drawing.Size(70 * dpiScale, 25 * dpiScale);
                freeSpaceLbl.Size = new System.Drawing.Size(70 * dpiScale, 25 * dpiScale);
                drivePictureBox.Size = new System.Drawing.Size(40 * dpiScale, 40 * dpiScale);
                // The border line is one pixel tall per scale unit and sits along the bottom of
                // the row, at y equal to 64 times the scale.
                BorderPictureBox.Size = new System.Drawing.Size(782 * dpiScale, dpiScale);

                driveRadioButton.Location = new System.Drawing.Point(24 * dpiScale, 25 * dpiScale);
                driveNameLbl.Location = new System.Drawing.Point(110 * dpiScale, 13 * dpiScale);
                driveCapacityLbl.Location = new System.Drawing.Point(110 * dpiScale, 38 * dpiScale);
                freeSpaceLbl.Location = new System.Drawing.Point(656 * dpiScale, 25 * dpiScale);
                BorderPictureBox.Location = new System.Drawing.Point(0, 64 * dpiScale);
                tSmartProgressBar1.Location = new System.Drawing.Point(229 * dpiScale, 20 * dpiScale);
                drivePictureBox.Location = new System.Drawing.Point(54 * dpiScale, 12 * dpiScale);
                BorderPictureBox.Location = new System.Drawing.Point(0, 64 * dpiScale);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in updateSizeAndLocForDPI", ex);
            }
        }
        public void setFonts()
        {
            try
            {
                // The fonts come from cGlobalSettings rather than the designer; the progress bar
                // keeps its own designer font.
                driveNameLbl.Font = cGlobalSettings.AppFontNormalRegular;
                driveCapacityLbl.Font = cGlobalSettings.AppFontNormalRegular;
                freeSpaceLbl.Font = cGlobalSettings.AppFontNormalRegular;

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(" Error in setFonts", ex);
            }
        }

    }
}
