using System.IO;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Path.Combine for the program's relative paths, which are written with backslashes
    /// ("Assist\\ENGLISH.ini"): every backslash is turned into the separator of the running
    /// system first, so the same literals also work where the separator is '/'.
    /// </summary>
    public static class PathEx
    {
        public static string Combine(string sPath1, string sPath2)
        {
            return Path.Combine(ToLocal(sPath1), ToLocal(sPath2));
        }

        private static string ToLocal(string sPath)
        {
            if (sPath == null || Path.DirectorySeparatorChar == '\\')
            {
                return sPath;
            }
            return sPath.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
