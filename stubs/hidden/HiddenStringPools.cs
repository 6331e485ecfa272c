// Stand-in for the hidden-string pools that FileViewerForm.ContextMenu.cs reads. It decodes nothing:
// each field holds a placeholder made from its own name.

namespace DiskAnalyzerPro
{
    public static class _Gigasoft
    {
        public static string string_0x168c = "hs_gigasoft_0x168c";
        public static string string_0x2128 = "hs_gigasoft_0x2128";
        public static string string_0x21d8 = "hs_gigasoft_0x21d8";
        public static string string_0x3bad = "hs_gigasoft_0x3bad";
        public static string string_0x3ee0 = "hs_gigasoft_0x3ee0";
        public static string string_0xadd = "hs_gigasoft_0xadd";
    }

    public static class _System
    {
        public static string string_0x18f = "hs_system_0x18f";
        public static string string_0x6b90 = "hs_system_0x6b90";
        public static string string_0x6d44 = "hs_system_0x6d44";
        public static string string_0x6d64 = "hs_system_0x6d64";
        public static string string_0x6d76 = "hs_system_0x6d76";
        public static string string_0x883 = "hs_system_0x883";
        public static string string_0x8c60 = "hs_system_0x8c60";
        public static string string_0x8d97 = "hs_system_0x8d97";
        public static string string_0x8e3d = "hs_system_0x8e3d";
        public static string string_0x8f26 = "hs_system_0x8f26";
        public static string string_0x8f3e = "hs_system_0x8f3e";
        public static string string_0x8f5e = "hs_system_0x8f5e";
        public static string string_0x8fa6 = "hs_system_0x8fa6";
        public static string string_0x8fca = "hs_system_0x8fca";
        public static string string_0x9044 = "hs_system_0x9044";
        public static string string_0x9072 = "hs_system_0x9072";
        public static string string_0x90a = "hs_system_0x90a";
        public static string string_0x90b2 = "hs_system_0x90b2";
        public static string string_0x91b6 = "hs_system_0x91b6";
        public static string string_0x91fc = "hs_system_0x91fc";
        public static string string_0x920e = "hs_system_0x920e";
        public static string string_0x9220 = "hs_system_0x9220";
        public static string string_0x9230 = "hs_system_0x9230";
        public static string string_0x923a = "hs_system_0x923a";
        public static string string_0x924c = "hs_system_0x924c";
        public static string string_0x9310 = "hs_system_0x9310";
        public static string string_0x93aa = "hs_system_0x93aa";
        public static string string_0x93bc = "hs_system_0x93bc";
        public static string string_0x93e2 = "hs_system_0x93e2";
        public static string string_0x93f8 = "hs_system_0x93f8";
        public static string string_0x942c = "hs_system_0x942c";
        public static string string_0x9440 = "hs_system_0x9440";
        public static string string_0x9480 = "hs_system_0x9480";
        public static string string_0x94a2 = "hs_system_0x94a2";
        public static string string_0x94bc = "hs_system_0x94bc";
        public static string string_0x94e2 = "hs_system_0x94e2";
        public static string string_0x94f0 = "hs_system_0x94f0";
    }

    public static class _Windows
    {
        public static string string_0x2d3 = "hs_windows_0x2d3";
        public static string string_0x2f6e = "hs_windows_0x2f6e";
        public static string string_0x4dc = "hs_windows_0x4dc";
        public static string string_0x72c2 = "hs_windows_0x72c2";
        public static string string_0x9026 = "hs_windows_0x9026";
    }
}
