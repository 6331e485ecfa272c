namespace DiskAnalyzerPro
{
    /// <summary>
    /// Constants of the program: the utility-kit tracking event, the command that opens the
    /// Windows credentials page, the duplicate-file groupings and the registry names of the font
    /// and CAD extension lists.
    /// </summary>
    public static class cConstants
    {
        public const string EVENT_BUTTON_CLICKED = "{0}_{1}";

        // "cmd.exe /c control.exe /name Microsoft.CredentialManager"
        public const string WINDOWS_SHELL_EXECUTABLE_PATH = "cmd.exe";
        public const string WINDOWS_SHELL_PARM_CONTROL = "/c control.exe";
        public const string WINDOWS_SHELL_UI_CONTROL_PAGE = "/name";
        public const string CONTROL_WINDOWS_CREDENTIALS_MICROSOFT = "Microsoft.CredentialManager";
        /// <summary>
        /// Process creation flag: no console window.
        /// </summary>
        public const int CREATE_NO_WINDOW = 0x08000000;


        // Duplicate-file report kinds; each is the name of the column the files are matched on.
        public const string c_COL_FILE_NAME = "Name";
        public const string c_COL_FILE_FullSIZE = "Real Size";
        public const string c_COL_FILE_DATETIME = "Last Modified";
        public const string REPORT_DUPLICATE_GRP_NAME = c_COL_FILE_NAME;
        public const string REPORT_DUPLICATE_GRP_NAME_SIZE = c_COL_FILE_FullSIZE;
        public const string REPORT_DUPLICATE_GRP_NAME_MODTIME = c_COL_FILE_DATETIME;

        public const string USER_CONTROLS_KEY = "\\UserControls";
        // INI keys of the registry value names.
        public const string REGISTRY_KEY_FONT_FILES_EXTENSIONS = "cFontFileExtensionsRegValueName";
        public const string REGISTRY_KEY_CAD_FILES_EXTENSIONS = "cCadFileExtensionsRegValueName";
    }
}
