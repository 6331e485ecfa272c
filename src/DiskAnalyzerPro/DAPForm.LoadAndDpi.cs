/*
 * Sizes the main form on load and works out a whole-number DPI scale factor. OnLoad keeps
 * maximizing inside the working area and shrinks the form when it is larger than the primary
 * screen. getDPIFactor first asks getSystemDefaultDPI for a factor read from the registry. Only
 * when that factor is not 1 does it set Program.scaleToHighDPI, measure the form's own DPI and
 * store the result in dpiX.
 */
namespace DiskAnalyzerPro
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PRyNfW6mjuaTGj2S0j;
    using Microsoft.Win32;

    #endregion

    #region DAPForm


    public partial class DAPForm : Form
    {
        #region Fields


        #endregion

        #region Properties
        public string folderBrowserSelectedPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string newFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string newFolderFullName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        #endregion

        #region Form Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //setting maximized bounds, because by default form maximizes over taskbar and that makes it gray/trasparent
            MaximizedBounds = Screen.GetWorkingArea(this);
            // If either dimension is larger than the primary screen's working area, both sizes are
            // capped to it. For example, a 1400x900 form on a 1366x728 area becomes 1366x728.
            if (Screen.PrimaryScreen.WorkingArea.Size.Width < Size.Width || Screen.PrimaryScreen.WorkingArea.Size.Height < Size.Height)
            {
                MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
                Size = Screen.PrimaryScreen.WorkingArea.Size;
            }
        }

        #endregion

        #region DAPForm Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int getDPIFactor()
        {
            int systemDefaultDPIFactor = getSystemDefaultDPI();

            if (systemDefaultDPIFactor != 1)
            {
                Program.scaleToHighDPI = true;

                // DpiX is cast to int before the division by 96, so 192 DPI gives 2 and 144 DPI
                // gives 1.
                using (Graphics graphics = CreateGraphics()) dpiX = (int)graphics.DpiX / 96;

                // Caps the factor at 2, so 288 DPI, which gives 3, yields 2.
                if (dpiX > 2) dpiX = 2;
            }
            else
                dpiX = 1;
            return dpiX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int getSystemDefaultDPI()
        {
            // Stays 1 when the key or value is missing or the read fails, and then getDPIFactor
            // skips scaling.
            int systemDefaultDPI = 1;

            try
            {
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(90892)))
                {
                    if (regKey != null)
                    {
                        object regValue = regKey.GetValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(91028));
                        // A value that is not an int throws on the cast and lands in the catch. A
                        // value of 120 gives 1.
                        if (regValue != null) systemDefaultDPI = (int)regValue / 96;
                    }
                }
            }
            catch (Exception ex)
            {
                // After logging, control falls through to return the default of 1.
                cGlobalSettings.oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(91050), ex, false);
            }

            return systemDefaultDPI;
        }

        #endregion
    }

    #endregion
}
