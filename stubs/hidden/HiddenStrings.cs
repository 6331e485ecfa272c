// Stand-in for the obfuscator's string table (x2e4SAFyXo7xT4t2H1.x18ZyIKtY) and its runtime hook.
// It decodes nothing: every id gives the placeholder "hs" + id, a pure function of the id,
// non-empty and made of lower-case letters and digits only. All integer-keyed hidden-string
// helpers of the program hand their id to x18ZyIKtY, so equal ids give equal strings.

namespace PRyNfW6mjuaTGj2S0j
{
    public static class x2e4SAFyXo7xT4t2H1
    {
        public static string x18ZyIKtY(int id)
        {
            return "hs" + id;
        }
    }
}

namespace LOES243EbYKmKmg9PG
{
    // Stand-in for the obfuscator's start-up hook: does nothing, never throws.
    public static class GnrIWmdSCJyrvlrpKd
    {
        public static void Kuit4MmzWnH8H()
        {
        }
    }
}

// Namespaces that PCScanner.cs only imports.
namespace kuKI3FjPOLReN1WdKD { }
namespace uXx2fcStBV7rFDYwFD { }
