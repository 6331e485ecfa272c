using System.Text.RegularExpressions;

namespace DAPLibrary
{
    /// <summary>
    /// Turns a file-name wildcard pattern ("*.tmp", "log?.txt") into a regular expression that
    /// matches a whole file name, case-insensitively as Windows does. '*' stands for any run of
    /// characters and '?' for one; as in a Windows search, a trailing ".*" also matches names
    /// without an extension.
    /// </summary>
    public static class FindFilesPatternToRegex
    {
        public static Regex Convert(string pattern)
        {
            string sRegex = Regex.Escape(pattern.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".");
            if (sRegex.EndsWith(@"\..*"))
            {
                sRegex = sRegex.Substring(0, sRegex.Length - 4) + @"(\..*)?";
            }
            return new Regex("^" + sRegex + "$", RegexOptions.IgnoreCase);
        }
    }
}
