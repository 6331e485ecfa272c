// Stand-ins for the other hidden-string mechanisms of the program (cFromTo, Resources2.StringTable,
// DAPLibrary.ResourceManager, EncryptStrings, StringBundler, ImmunityManager and the string pools
// _System, _Windows, _Gigasoft). They decode nothing: each returns a placeholder made from its
// argument or from the field's name.
using System.Linq;
using PRyNfW6mjuaTGj2S0j;

namespace DiskAnalyzerPro
{
    public static class cFromTo
    {
        public static string getASCIIString(int id)
        {
            return x2e4SAFyXo7xT4t2H1.x18ZyIKtY(id);
        }
    }

    public static class Resources2
    {
        public static class StringTable
        {
            public static string GetString(int id)
            {
                return x2e4SAFyXo7xT4t2H1.x18ZyIKtY(id);
            }
        }
    }

    public static class EncryptStrings
    {
        // The placeholder keeps only the letters and digits of the argument, lower-cased.
        public static string DecryptString(string text)
        {
            return "hs_" + new string((text ?? "").Where(char.IsLetterOrDigit).Select(char.ToLowerInvariant).ToArray());
        }
    }

    public static class StringBundler
    {
        public static string GetString(string bundle, int id)
        {
            return EncryptStrings.DecryptString(bundle) + "_" + id;
        }
    }

    public static class ImmunityManager
    {
        public static string ClassMethodReturnString()
        {
            return "hs_immunity";
        }
    }
}

namespace DAPLibrary
{
    public static class ResourceManager
    {
        public static string LoadString(short id)
        {
            return x2e4SAFyXo7xT4t2H1.x18ZyIKtY(id);
        }
    }
}
