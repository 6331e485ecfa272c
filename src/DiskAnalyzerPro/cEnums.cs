/*
 * Holds the enumerations and one label format that the program shares for tracking, updates,
 * downloads, licence checks, the help menu and languages. Most members take default numbers
 * counted from zero in the order written, so inserting or reordering members changes their values.
 * ACTIVATION_MESSAGES copies its numbers from eKeyActionToTake, and LanguageIdentifier fixes each
 * number by hand.
 */
namespace DiskAnalyzerPro
{
    /// <summary>
    /// Enumerations shared by the main program (tracking, updates, utility kit, licence).
    /// </summary>
    public static class cEnums
    {
        /// <summary>
        /// Format of a tracking event label: {0} the button group, {1} the action.
        /// </summary>
        public const string cUTIL_TRACK_DATA = "{0}_{1}";

        /// <summary>
        /// Enum.ToString gives the member name, so renaming a member changes any text built from
        /// it.
        /// </summary>
        public enum eUTM_BTN_TYPE
        {
            StartScan,
            Menu_Home,
            Menu_View,
            Menu_Tools,
            Menu_UtilityKit,
            Tree_ContextMenu,
            Explorer_ContextMenu,
            Explorer_DeleteCopyMoveZip,
            FileViewer_ContextMenu,
            FileViewer_ApplyFilter,
            DAP_Manual
        }

        public enum eUTM_TYPE
        {
            ManinFormAction
        }

        /// <summary>
        /// None is 0, the value a field of this type holds before it is assigned.
        /// </summary>
        public enum eUpdateStatus
        {
            None,
            UptoDate,
            ConnectionError,
            NewUpdateAvailable,
            NewAppUpdateAvailable,
            NewAppUpdateAvailableMandatory,
            NewAppUpDateOpenBrowser,
            NewAppUpDateOpenBrowserMandatory
        }

        public enum eUpdateType
        {
            MAIN_APPLICATION,
            CLOUD_INCREMENTAL
        }

        public enum eCheckForUpdateType
        {
            Check_All_Servers,
            Check_Primary_Server,
            Check_Alternate_Server_1,
            Check_Alternate_Server_2
        }

        /// <summary>
        /// DownloadSucessFull is the first member and so 0, which is also what an unassigned field
        /// of this type reads as.
        /// </summary>
        public enum eDownloadStatus
        {
            DownloadSucessFull,
            PartialDownload,
            DownloadAborted,
            DownloadError,
            DownloadFailed_LowDiskSpace,
            InstallError
        }

        /// <summary>
        /// Web page events; the name goes into the page URL as it is.
        /// </summary>
        public enum eURLEvents
        {
            /// <summary>
            /// As the first member, nullval is 0 and is the default value of this type.
            /// </summary>
            nullval,
            buynow,
            renew,
            help,
            website
        }

        public enum DisplayUnit
        {
            Bytes,
            MegaBytes
        }

        public enum PBInstalledState
        {
            NotInstalled,
            Installed
        }

        public enum Platform
        {
            X86,
            X64
        }

        /// <summary>
        /// Shell special-folder ids (SHGetFolderPath).
        /// </summary>
        public enum CSIDL
        {
            /// <summary>
            /// These numbers are set by hand because the shell expects these exact ids, so
            /// reordering the two lines changes nothing.
            /// </summary>
            CSIDL_PROGRAM_FILES = 0x0026,
            CSIDL_PROGRAM_FILESX86 = 0x002a
        }

        public enum ACTIVATION_STATUS
        {
            ONLINE_ACTIVATION_NEEDED
        }

        public enum eVerificationTime
        {
            AppLaunch,
            Register
        }

        public enum eKeyActionToTake
        {
            KEY_RESERVED,
            KEY_BAD_EXPIRE_IT
        }

        /// <summary>
        /// One message per eKeyActionToTake, with the same number.
        /// </summary>
        public enum ACTIVATION_MESSAGES
        {
            /// <summary>
            /// Each member is defined by a cast, so ACTIVATION_MESSAGES.KEY_BAD_EXPIRE_IT is 1, the
            /// same as eKeyActionToTake.KEY_BAD_EXPIRE_IT, and (ACTIVATION_MESSAGES)action gives
            /// the matching message.
            /// </summary>
            KEY_RESERVED = (int)eKeyActionToTake.KEY_RESERVED,
            KEY_BAD_EXPIRE_IT = (int)eKeyActionToTake.KEY_BAD_EXPIRE_IT
        }
    }

    /// <summary>
    /// Enumerations of the client UI: help menu entries and the languages offered.
    /// </summary>
    public static class cClientEnum
    {
        /// <summary>
        /// These are numbered 0 to 5 in the order written.
        /// </summary>
        public enum eOpenHelpMenuItem
        {
            UserManual,
            HelpFile,
            Register,
            UpdateDialog,
            AboutDialog,
            CompanyWebsite
        }

        /// <summary>
        /// Same numbers as cLanguageSettings.LanguageIdentifier.
        /// </summary>
        public enum LanguageIdentifier
        {
            /// <summary>
            /// The 19 numbers have gaps (26, 29, 30, 33 and so on), so a value cannot serve as an
            /// index into a list of the languages. Casting an unlisted number such as 27 still
            /// gives a value of this type, but one with no name.
            /// </summary>
            Lang_Chinese__Taiwan_ = 26,
            Lang_Danish = 29,
            Lang_Dutch__Standard_ = 30,
            Lang_English = 33,
            Lang_Finnish = 47,
            Lang_French__Standard_ = 48,
            Lang_German__Standard_ = 54,
            Lang_Greek = 59,
            Lang_Italian__Standard_ = 66,
            Lang_Japanese = 68,
            Lang_Korean = 69,
            Lang_Norwegian__Nynorsk_ = 76,
            Lang_Polish = 78,
            Lang_Portuguese__Portugal_ = 79,
            Lang_Portuguese__Brazil_ = 80,
            Lang_Russian = 84,
            Lang_Spanish__Spain_ = 92,
            Lang_Swedish = 112,
            Lang_Turkish = 117
        }
    }
}
