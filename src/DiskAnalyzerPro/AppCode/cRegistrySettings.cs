/*
 * Persists the application's registration state to the registry and holds the value names used for
 * its settings. SetRegistartionSettings reads fields from cGlobalSettings.cRegDetails, plus the
 * startup folder, and writes each one through cGlobalSettings.SetUserAppDataRegistryValue with an
 * explicit value kind. It writes six values in a fixed order. An exception stops the remaining
 * writes and is logged instead of reaching the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LOES243EbYKmKmg9PG;
using Microsoft.Win32;
using PRyNfW6mjuaTGj2S0j;

namespace DiskAnalyzerPro.AppCode
{
    public class cRegistrySettings
    {
        public const string REGSTR_KEY = "Key";
        public const string REGSTR_EXPIRED = "Expired";
        public const string REGSTR_REGVER = "REGVER";
        public const string REGSTR_REGVER_UINS = "REGVER-UNINSTALL";
        public const string REGSTR_MAXFIXLIMIT = "MaxFixLimit";
        public const string REGSTR_INSTALLEDPATH = "InstalledPath";
        public const string REGSTR_PHONENO = "TELNO";
        public const string REGSTR_DISK_REPORT_UNIT = "DiskReportUnit";
        public const string REGSTR_DISK_REPORT_SUMMARY_UNIT = "DiskReportSummaryUnit";
        public const string REGSTR_DECIMAL_PLACES = "DecimalPlaces";
        public const string REGSTR_EXCLUDED_PATHS = "ExcludedPaths";
        public const string REGSTR_EXCLUDED_FILES = "ExcludedFiles";
        public const string REGSTR_BIG_SIZE_FILES_FILTER = "BigSizeFilesFilter";
        public const string REGSTR_OLD_FILES_FILTER = "OldFilesFilter";
        public const string REGSTR_FE_VISIBLE_COLUMNS = "FEVisibleColumns";
        public const string REGSTR_FV_VISIBLE_COLUMNS = "FVVisibleColumns";
        public const string REGSTR_FSF_VISIBLE_COLUMNS = "FSFVisibleColumns";
        public const string REGSTR_OPEN_FORMS = "OpenForms";
        public const string REGSTR_UTILITIESKIT_ENABLED = "showutk";
        public const string REGSTR_COMMON_URL = "CommonURL";

        /// <summary>
        /// Value names for campaign-tracking data, matching the common utm_ query parameter names
        /// plus an affiliate identifier.
        /// </summary>
        public const string REGSTR_APP_UTM_SRC = "utm_source";
        public const string REGSTR_APP_UTM_CAMPAIGN = "utm_campaign";
        public const string REGSTR_APP_UTM_MEDIUM = "utm_medium";
        public const string REGSTR_APP_UTM_AFFILIATEID = "affiliateid";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public cRegistrySettings()
        {
            GnrIWmdSCJyrvlrpKd.Kuit4MmzWnH8H();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRegistartionSettings()
        {
            // One try block covers all six writes, so a failure partway through keeps the values
            // already written and skips the rest.
            try
            {
                cGlobalSettings.SetUserAppDataRegistryValue(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36264), cGlobalSettings.cRegDetails.Key, RegistryValueKind.String);
                // Convert.ToInt32 turns the flag into 1 for true and 0 for false so it can be
                // stored as a DWord.
                cGlobalSettings.SetUserAppDataRegistryValue(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36274), Convert.ToInt32(cGlobalSettings.cRegDetails.IsExpired), RegistryValueKind.DWord);
                cGlobalSettings.SetUserAppDataRegistryValue(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36292), Convert.ToInt32(cGlobalSettings.cRegDetails.IsRegistered), RegistryValueKind.DWord);
                // The same 0/1 registration flag is written again under a second value name.
                cGlobalSettings.SetUserAppDataRegistryValue(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36308), Convert.ToInt32(cGlobalSettings.cRegDetails.IsRegistered), RegistryValueKind.DWord);
                cGlobalSettings.SetUserAppDataRegistryValue(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36344), cGlobalSettings.cRegDetails.TrialCleanItemCount, RegistryValueKind.DWord);
                // Application.StartupPath gives the folder of the running executable at the time
                // of this call.
                cGlobalSettings.SetUserAppDataRegistryValue(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36370), Application.StartupPath, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                // The failure is only logged, so callers get no signal that the settings were not
                // saved.
                cGlobalSettings.oLogger.WriteLog(string.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36400), this, ex.Message), false);
            }
        }
    }
}
