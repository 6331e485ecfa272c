/*
 * Holds constant web addresses for the vendor's main site and its tutorials page.
 */
namespace DiskAnalyzerPro
{
    public class AppConstants
    {
        public const string CompanyURL = "http://www.vendor.example/index.html?";
        public const string TutorialURL = "http://www.vendor.example/tutorials.html";
    }
}
