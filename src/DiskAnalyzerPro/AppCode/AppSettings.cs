/*
 * Holds app-wide static settings (a shared abort flag and font family and sizes) and builds fonts
 * from them.
 */
using System.Drawing;

using DiskAnalyzerPro;
namespace DiskAnalyzerPro.AppCode
{
    static class AppSettings
    {
        public static bool abortNow = false;

        public static string AppFont = "Segoe UI";
        public static float HeadingFontSize = 21;
        public static float SubHeadingFontSize = 11;
        public static float TextFontSize = 9;

        /// <summary>
        /// Returns a new Font on every call, built from AppFont with the caller's size and style;
        /// the caller owns it.
        /// </summary>
        public static Font SetFontOnControl(float FontSize, FontStyle style)
        {
            Font _AppFont = new Font(AppFont, FontSize, style);

            return _AppFont;
        }

    }
}
