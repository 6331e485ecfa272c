/*
 * Holds the user's language choice and the exit-on-close flag, and stores the language code and
 * numeric ID in the registry. SetLanguageInRegistry writes both values under the same subkey path
 * in the current-user and local-machine hives. It then writes the current-user copy again when a
 * marker value is present there. GetLanguageFromRegistry reads the local-machine copy first and
 * lets the current-user copy win only when that same marker value exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace DiskAnalyzerPro
{
	public class cScanSettings
	{
        #region Variables

        #region Private
        /// <summary>
        /// Starts as an empty list from the constructor; the setter can replace it, including with
        /// null.
        /// </summary>
        private List<cLanguageSettings> m_LanguageDetails;
        private cLanguageSettings m_CurrentLangSettings;
        private bool m_ExitOnClose;        
        #endregion

        #endregion

        #region Properties
        public cLanguageSettings CurrentLangSettings
        {
            get
            {
                return m_CurrentLangSettings;
            }
            set
            {
                m_CurrentLangSettings = value;
            }
        }

        public int LanguagePref
        {
            get;
            set;
        }

        public bool ExitOnClose
        {
            get
            {
                return m_ExitOnClose;
            }
            set
            {
                m_ExitOnClose = value;
            }
        }

        public List<cLanguageSettings> LanguageDetails
        {
            get
            {
                return m_LanguageDetails;
            }
            set
            {
                m_LanguageDetails = value;
            }
        }

        

        public string LanguageCode
        {
            get;
            set;
        }

        public int LanguageID
        {
            get;
            set;
        }
        #endregion
		
		/// <summary>
		/// ExitOnClose defaults to true. CurrentLangSettings stays null and LanguageCode stays
		/// unset until a caller assigns them or calls GetLanguageFromRegistry.
		/// </summary>
		public cScanSettings()
		{
            m_LanguageDetails = new List<cLanguageSettings>();
            m_ExitOnClose = true;		
		}

        public void SetLanguageInRegistry()
		{
			try
			{
				try
				{
					// An unset or empty code is replaced with "en-US" on the object itself, so the
					// change outlasts the call. LanguageID is written as it is, which is 0 when
					// never set.
					if (String.IsNullOrEmpty(LanguageCode))
					{
						LanguageCode = "en-US";
					}

					// Opened writable, or created when missing; values are written only if one of
					// the two yields a key.
					RegistryKey currentUser_LanguageKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER, true);
					if (currentUser_LanguageKey == null)
					{
						currentUser_LanguageKey = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER);
					}
					if (currentUser_LanguageKey != null)
					{
						currentUser_LanguageKey.SetValue(@"LanguageCode", LanguageCode, RegistryValueKind.String);
						currentUser_LanguageKey.SetValue(@"LanguageID", LanguageID, RegistryValueKind.DWord);
					}

					// Same path under the local-machine hive. If opening or creating it throws,
					// the catch below logs it after the current-user values were already written,
					// and the second block still runs.
					RegistryKey localmachine_NPPLanguageKey = Registry.LocalMachine.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER, true);
					if (localmachine_NPPLanguageKey == null)
					{
						localmachine_NPPLanguageKey = Registry.LocalMachine.CreateSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER);
					}
					if (localmachine_NPPLanguageKey != null)
					{
						localmachine_NPPLanguageKey.SetValue(@"LanguageCode", LanguageCode, RegistryValueKind.String);
						localmachine_NPPLanguageKey.SetValue(@"LanguageID", LanguageID, RegistryValueKind.DWord);
					}
				}
				catch (Exception ex)
				{
					cGlobalSettings.oLogger.WriteLog(string.Format("{0} [{1}]", this, ex.Message), false);
				}

				try
				{
					RegistryKey currentUser_LanguageKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER, true);
					if (currentUser_LanguageKey != null)
					{
						string[] sValueNames = currentUser_LanguageKey.GetValueNames();
						// Value names are lowercased before comparing, so the marker matches only
						// when the constant holds lower-case text. When it matches, the
						// current-user values are written again with the same data.
						if (!String.IsNullOrEmpty(sValueNames.FirstOrDefault(x => x.ToLower() == cGlobalSettings.LANGUAGE_UPDATED_AT_PRODUCT_LEVEL)))
						{
							currentUser_LanguageKey.SetValue(@"LanguageCode", LanguageCode, RegistryValueKind.String);
							currentUser_LanguageKey.SetValue(@"LanguageID", LanguageID, RegistryValueKind.DWord);
						}
					}
				}
				catch (Exception ex)
				{
					cGlobalSettings.oLogger.WriteLog(string.Format("{0} [Set Language in registry at product level - [{1}]", this, ex.Message), false);
				}
			}
			catch (Exception ex)
			{
				cGlobalSettings.oLogger.WriteLog(string.Format("{0} [{1}]", this, ex.Message), false);
			}
		}

        public void GetLanguageFromRegistry()
        {
            // These locals shadow the properties and keep "en-US" and 0 when neither registry copy
            // is read.
            string LanguageCode = "en-US";
            int LanguageID = 0;
            try
            {
                try
                {
                    RegistryKey localMachine_NPPLanguageKey = Registry.LocalMachine.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER, false);
                    if (localMachine_NPPLanguageKey != null)
                    {
                        // The fallback here is an empty string, not "en-US", so a key without a
                        // LanguageCode value yields an empty code. The properties are set at once
                        // so the machine-wide values survive if the current-user read below
                        // throws.
                        LanguageCode = Convert.ToString(localMachine_NPPLanguageKey.GetValue(@"LanguageCode", string.Empty));
                        LanguageID = Convert.ToInt32(localMachine_NPPLanguageKey.GetValue(@"LanguageID", 0));
                        this.LanguageID = LanguageID;
                        this.LanguageCode = LanguageCode;
                    }
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLog(string.Format("{0} [{1}]", this, ex.Message), false);
                }

                // Example: the machine key holds "de-DE"/7 and the user key holds "fr-FR"/12 plus
                // the marker, giving "fr-FR"/12. Without the marker the result stays "de-DE"/7.
                RegistryKey currentUser_LanguageKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\" + cGlobalSettings.LANGUAGE_SETTINGS_FOLDER, false);
                if (currentUser_LanguageKey != null)
                {
                    string[] sValueNames = currentUser_LanguageKey.GetValueNames();
                    if (!String.IsNullOrEmpty(sValueNames.FirstOrDefault(x => x.ToLower() == cGlobalSettings.LANGUAGE_UPDATED_AT_PRODUCT_LEVEL)))
                    {
                        LanguageCode = Convert.ToString(currentUser_LanguageKey.GetValue(@"LanguageCode", string.Empty));
                        LanguageID = Convert.ToInt32(currentUser_LanguageKey.GetValue(@"LanguageID", 0));
                    }
                }
                // Reached only when the current-user step doesn't throw. Otherwise the outer catch
                // logs the error, and the properties keep whatever the machine-wide step set.
                this.LanguageID = LanguageID;
                this.LanguageCode = LanguageCode;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("{0} [{1}]", this, ex.Message), false);
            }
        }
    }
}
