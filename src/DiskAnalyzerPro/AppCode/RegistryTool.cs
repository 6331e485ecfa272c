using System;
using Microsoft.Win32;

namespace DiskAnalyzerPro.AppCode
{
    /// <summary>
    /// The user's settings, read from and written to the program's key under HKEY_CURRENT_USER on
    /// every access. A string setting that was never saved reads as null, a number as 0
    /// (showGettingStartedGuide as 1, so the guide shows on first start; the units as the
    /// settings' reset gives them, so their lists show a unit, and the column flags likewise).
    /// </summary>
    public static class RegistryTool
    {
        private const string REGSTR_FOLDER_TREE_UNIT = "FolderTreeUnit";
        private const string REGSTR_CSV_SEPERATOR = "CSVSeperator";
        private const string REGSTR_EXPORT_DEFAULT_PATH = "ExportDefaultPath";
        private const string REGSTR_SHOW_GETTING_STARTED_GUIDE = "ShowGettingStartedGuide";

        public static string diskReportUnit
        {
            get { return GetString(cRegistrySettings.REGSTR_DISK_REPORT_UNIT, "MB"); }
            set { SetString(cRegistrySettings.REGSTR_DISK_REPORT_UNIT, value); }
        }

        public static string diskReportSummaryUnit
        {
            get { return GetString(cRegistrySettings.REGSTR_DISK_REPORT_SUMMARY_UNIT, "MB"); }
            set { SetString(cRegistrySettings.REGSTR_DISK_REPORT_SUMMARY_UNIT, value); }
        }

        public static string folderTreeUnit
        {
            get { return GetString(REGSTR_FOLDER_TREE_UNIT, "GB"); }
            set { SetString(REGSTR_FOLDER_TREE_UNIT, value); }
        }

        public static int decimalPlaces
        {
            get { return GetInt(cRegistrySettings.REGSTR_DECIMAL_PLACES, 0); }
            set { SetInt(cRegistrySettings.REGSTR_DECIMAL_PLACES, value); }
        }

        public static string excludedPaths
        {
            get { return GetString(cRegistrySettings.REGSTR_EXCLUDED_PATHS); }
            set { SetString(cRegistrySettings.REGSTR_EXCLUDED_PATHS, value); }
        }

        public static string excludedFiles
        {
            get { return GetString(cRegistrySettings.REGSTR_EXCLUDED_FILES); }
            set { SetString(cRegistrySettings.REGSTR_EXCLUDED_FILES, value); }
        }

        public static string bigSizeFilesFilter
        {
            get { return GetString(cRegistrySettings.REGSTR_BIG_SIZE_FILES_FILTER); }
            set { SetString(cRegistrySettings.REGSTR_BIG_SIZE_FILES_FILTER, value); }
        }

        public static string oldFilesFilter
        {
            get { return GetString(cRegistrySettings.REGSTR_OLD_FILES_FILTER); }
            set { SetString(cRegistrySettings.REGSTR_OLD_FILES_FILTER, value); }
        }

        public static string fEVisibleColumns
        {
            get { return GetString(cRegistrySettings.REGSTR_FE_VISIBLE_COLUMNS, "1 1 0 0 0 1 0 1 0 0 0 "); }
            set { SetString(cRegistrySettings.REGSTR_FE_VISIBLE_COLUMNS, value); }
        }

        public static string fVVisibleColumns
        {
            get { return GetString(cRegistrySettings.REGSTR_FV_VISIBLE_COLUMNS, "1 0 1 0 1 1 1 1 1 "); }
            set { SetString(cRegistrySettings.REGSTR_FV_VISIBLE_COLUMNS, value); }
        }

        public static string fSFVisibleColumns
        {
            get { return GetString(cRegistrySettings.REGSTR_FSF_VISIBLE_COLUMNS, "1 1 0 1 0 0 1 1 "); }
            set { SetString(cRegistrySettings.REGSTR_FSF_VISIBLE_COLUMNS, value); }
        }

        public static int openForms
        {
            get { return GetInt(cRegistrySettings.REGSTR_OPEN_FORMS, 0); }
            set { SetInt(cRegistrySettings.REGSTR_OPEN_FORMS, value); }
        }

        public static string csvSeperator
        {
            get { return GetString(REGSTR_CSV_SEPERATOR); }
            set { SetString(REGSTR_CSV_SEPERATOR, value); }
        }

        public static string exportDefaultPath
        {
            get { return GetString(REGSTR_EXPORT_DEFAULT_PATH); }
            set { SetString(REGSTR_EXPORT_DEFAULT_PATH, value); }
        }

        public static int showGettingStartedGuide
        {
            get { return GetInt(REGSTR_SHOW_GETTING_STARTED_GUIDE, 1); }
            set { SetInt(REGSTR_SHOW_GETTING_STARTED_GUIDE, value); }
        }

        public static int showUtilityKit
        {
            get { return GetInt(cRegistrySettings.REGSTR_UTILITIESKIT_ENABLED, 0); }
        }

        private static string GetString(string sName, string sDefault = null)
        {
            object oValue = GetValue(sName);
            return oValue == null ? sDefault : Convert.ToString(oValue);
        }

        private static int GetInt(string sName, int nDefault)
        {
            object oValue = GetValue(sName);
            return oValue == null ? nDefault : Convert.ToInt32(oValue);
        }

        private static void SetString(string sName, string sValue)
        {
            SetValue(sName, sValue, RegistryValueKind.String);
        }

        private static void SetInt(string sName, int nValue)
        {
            SetValue(sName, nValue, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Returns null when the key or the value is missing, or when the registry cannot be read;
        /// read errors are logged.
        /// </summary>
        private static object GetValue(string sName)
        {
            try
            {
                using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentRegKeyNoHive))
                {
                    if (oKey != null)
                    {
                        return oKey.GetValue(sName);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("RegistryTool.GetValue " + sName, ex, false);
            }
            return null;
        }

        /// <summary>
        /// Creates the program's key when it does not exist yet. A failed write is logged and the
        /// setting keeps its old value.
        /// </summary>
        private static void SetValue(string sName, object oValue, RegistryValueKind eKind)
        {
            try
            {
                using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentRegKeyNoHive))
                {
                    oKey.SetValue(sName, oValue, eKind);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("RegistryTool.SetValue " + sName, ex, false);
            }
        }
    }
}
