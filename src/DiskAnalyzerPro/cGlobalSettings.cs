/*
 * Holds process-wide static state: two loggers, scan and busy flags, update retry settings,
 * affiliate tracking values, cached web addresses, UI fonts and the language list. On first use of
 * the class, the static field initializers run, and some of them create the per-user data folder.
 * The static constructor then builds both loggers and the cScanSettings instance, so the registry
 * helpers can log through oLogger. Registry paths come from a few key-name properties built from
 * the executing assembly's company and product attributes or from the per-user registry key name,
 * with its last segment cut off. The URL getters read a base address once, add tracking values
 * through CombineUrl and cache the result. Fonts stay null until InitFonts runs, and the language
 * list stays empty until LoadLanguageDetails or LoadStringsFromINI runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;
using System.Reflection;
using System.Runtime.CompilerServices;
using MyLogger;
using System.IO;
using System.Drawing.Text;
using DiskAnalyzerPro.Properties;
using PRyNfW6mjuaTGj2S0j;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Static holder with no instances; the nested cRegDetails carries the registration state that
    /// the product-name, URL and CombineUrl members read.
    /// </summary>
    public static class cGlobalSettings
    {
        #region global variables


        public const string REGSTR_KEY = "Key";

        /// <summary>
        /// Evaluated during static initialization, so the first touch of any member of this class
        /// calls getCommonAppDataApplicationPath and may create a folder on disk.
        /// </summary>
        public static string LogPath = PathEx.Combine(getCommonAppDataApplicationPath(), PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156158));
        /// <summary>
        /// The format receives the entry assembly's name as its one argument, so the log file
        /// follows the running executable rather than the assembly that declares this class.
        /// GetEntryAssembly returns null when there is no managed entry point, and that would make
        /// this initializer throw.
        /// </summary>
        public static string LogFileName = string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156170), Assembly.GetEntryAssembly().GetName().Name);
        /// <summary>
        /// Assigned by InitLogger from the static constructor. Every catch block below that logs
        /// writes through this instance.
        /// </summary>
        public static cLogger oLogger = null;
        #region code for abort timer hotfixes
        /// <summary>
        /// 3600000 ms = 60 × 60 × 1000, which is one hour.
        /// </summary>
        internal static int ACTIVATION_TIMER_INTERVAL   = 3600000; //in milliseconds
        #endregion

        //======parameters variables============
        internal static List<string> CURRENT_PARAM_LIST = new List<string>();
        //===========close application===========

        public static bool ALLOW_APPLICATION_TO_CLOSE = false;


        /// <summary>
        /// Resolves the same folder as LogPath. Only the file name pattern in LogFileName1 differs,
        /// so the second log file sits beside the first.
        /// </summary>
        public static string LogPath1 = PathEx.Combine(getCommonAppDataApplicationPath(), PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156158));
        public static string LogFileName1 = string.Format( PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156188), Assembly.GetEntryAssembly().GetName().Name);
        /// <summary>
        /// Second logger, built by InitLogger1 right after oLogger in the static constructor.
        /// </summary>
        public static cLogger oLogger1 = null;

        /// <summary>
        /// Volatile, so a write made on a scanning thread is seen by isAppBusy on another thread
        /// without a lock.
        /// </summary>
        internal static volatile bool b_SCAN_STARTED = false;

        //DO NOT MODIFY THE BELOW VARIABLE AT ANY COST-> IMPORTANT VARIABLE
        internal static bool m_bIsAppBusy = false;


        #region code for check for updates
        /// <summary>
        /// The retry counts and intervals below are ordinary mutable statics. These defaults stay
        /// in effect unless other code assigns new values at run time.
        /// </summary>
        internal static int CHECK_FOR_UPDATE_RETRY_INTERVAL             = 2000;
        internal static int CHECK_FOR_UPDATE_INI_RETRY_COUNT            = 3;
        internal static ulong MIN_DISK_REQUIREMENT                      = 100;
        internal static int CHECK_FOR_UPDATE_LAST_MODIFIED_INTERAVAL    = 1;
        internal static int CHECK_FOR_UPDATE_RETRY_COUNT                = 3;
        internal static int UPDATE_DOWNLOAD_RETRY_COUNT                 = 4;

        /// <summary>
        /// Looked up once during static initialization and then kept for the life of the process.
        /// </summary>
        internal static string UPDATE_FOLDERNAME                          = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156210);
        #endregion

        public static bool bScanComplete = false;

        #region View menu and tracking constants
        public const string CN_Btn_Disk_SizeUnit_KB = "KB";
        public const string CN_Btn_Size_Automatic = "UNITS_AUTOMATIC";
        public const string CN_Exception_AutomaticSizeUnits_Click = "Exception in AutomaticSizeUnits_Click";
        public const string CN_Exception_KB_Click = "Exception in KBBtn_Click";
        /// <summary>
        /// Joins two values with an underscore. For example, string.Format(GaUaFormat, "A", "B")
        /// gives "A_B".
        /// </summary>
        public const string GaUaFormat = "{0}_{1}";
        /// <summary>
        /// One cookie container for the whole process. Cookies stored by one request that uses it
        /// are sent again by later requests that use the same container.
        /// </summary>
        public static System.Net.CookieContainer oCookies = new System.Net.CookieContainer();
        public static string UserAgent
        {
            // Rebuilt on every read: the product attribute, a slash, then the file version
            // attribute. It does not depend on registration state.
            get { return GetProductNameFromDesc_AlwaysPro() + "/" + GetApplicationVersion(); }
        }
        #endregion

        #region Language settings registry names
        public const string LANGUAGE_SETTINGS_FOLDER = "LanguageSettings";
        // Compared with lower-cased value names, so it is lower case.
        public const string LANGUAGE_UPDATED_AT_PRODUCT_LEVEL = "languageupdatedatproductlevel";
        #endregion

        #region Utilities Kit Global variables

        internal static bool UTILITIES_KIT_ENABLED = false;
        /// <summary>
        /// Volatile for the same reason as b_SCAN_STARTED: a download thread can flip it while
        /// other threads poll it.
        /// </summary>
        internal static volatile bool b_UTILITY_KIT_DOWNLOADING = false;

        
        /// <summary>
        /// Keyed by a short id. It is a plain Dictionary, so writers on different threads need
        /// their own locking.
        /// </summary>
        internal static Dictionary<short, cUtilitiesDetails> oProductDetails = new Dictionary<short, cUtilitiesDetails>();
        #endregion

        #region Affiliate codes

        private static string m_UTM_MEDIUM = string.Empty;
        internal static string UTM_MEDIUM
        {
            // Lazy read through the shared root key. While the cached value is empty, every access
            // queries the registry again, so an absent registry value costs a lookup each time.
            // Once the value is non-empty it is kept until the setter replaces it, and assigning
            // an empty string turns the lookup back on.
            get 
            {
                if (String.IsNullOrEmpty(m_UTM_MEDIUM))
                {
                    // GetCommonAppDataRootRegistryValue returns string.Empty on a registry error,
                    // and Convert.ToString(object) turns a null into an empty string, so this
                    // field never ends up null.
                    m_UTM_MEDIUM = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155688), string.Empty));
                }
                return m_UTM_MEDIUM; 
            }
            set { m_UTM_MEDIUM = value; }
        }


        private static string m_UTM_CAMPAIGN = string.Empty;
        internal static string UTM_CAMPAIGN
        {
            // Follows the same cache-until-non-empty pattern as UTM_MEDIUM, with a different value
            // name under the same key.
            get 
            {
                if (String.IsNullOrEmpty(m_UTM_CAMPAIGN))
                {
                    m_UTM_CAMPAIGN = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155712), string.Empty));
                }
                return m_UTM_CAMPAIGN; 
            }
            set { m_UTM_CAMPAIGN = value; }
        }

        private static string m_UTM_SOURCE = string.Empty;
        internal static string UTM_SOURCE
        {
            // Same lazy pattern again. Because all four UTM getters share it, a value written to
            // the registry after a successful read is not seen until the setter clears the cache.
            get 
            {
                if (String.IsNullOrEmpty(m_UTM_SOURCE))
                {
                    m_UTM_SOURCE = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155740), string.Empty));
                }
                return m_UTM_SOURCE; 
            }
            set { m_UTM_SOURCE = value; }
        }

        private static string m_UTM_AFFILIATE = string.Empty;
        internal static string UTM_AFFILIATE
        {
            // Same lazy pattern. All four UTM values are passed to CombineUrl on every URL it
            // builds, so an empty value there becomes an empty query field rather than an error.
            get 
            {
                if (String.IsNullOrEmpty(m_UTM_AFFILIATE))
                {
                    m_UTM_AFFILIATE = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155764), string.Empty));
                }
                return m_UTM_AFFILIATE; 
            }
            set { m_UTM_AFFILIATE = value; }
        }
        #endregion

        /// <summary>
        /// This property will return application specific url. This url should be be used while navigating to any web URLs like registration, purchasing, visit website and help files.
        /// </summary>
        private static string sBuyNowURL=string.Empty;
        public static string BuyNowURL
        {
            get
            {
                // Computed only while the cache is empty. After a non-empty URL is stored, later
                // changes to cRegDetails.IsExpired do not change what this getter returns.
                if (string.IsNullOrEmpty(sBuyNowURL))
                {
                    // Base address from the root key. When it is present, CombineUrl decorates it.
                    // When it is absent, a complete address is read from one of two other value
                    // names, with the same default string in both cases.
                    string sTempURL = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155790), string.Empty));
                   
                    if (string.IsNullOrEmpty(sTempURL))
                    {
                        // An expired registration and an active or trial one read different value
                        // names. The default returned when the value is missing is the same for
                        // both.
                        if(cRegDetails.IsExpired)
                        {
                            // GetUserAppDataRegistryValue has no try/catch, so a registry
                            // exception here propagates out of this property getter.
                            sBuyNowURL = Convert.ToString(GetUserAppDataRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155812), PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155838)));
                        }
                        else
                        {
                            sBuyNowURL = Convert.ToString(GetUserAppDataRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155958), PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155838)));
                        }
                    }
                    else
                    {
                        if (cRegDetails.IsExpired)
                        {
                            // The event member is passed to CombineUrl, which puts its name into
                            // the formatted URL through ToString(). So renew and buynow produce
                            // different text in the same position.
                            sBuyNowURL = CombineUrl(sTempURL, cEnums.eURLEvents.renew);
                        }
                        else
                        {
                            sBuyNowURL = CombineUrl(sTempURL, cEnums.eURLEvents.buynow);
                        }
                    }
                    sTempURL = string.Empty;
                }

                // Second fallback. It covers an existing registry value that is empty, so an empty
                // stored string still yields the default rather than an empty URL.
                if(string.IsNullOrEmpty(sBuyNowURL))
                {
                    sBuyNowURL = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155838);
                }

                return sBuyNowURL;
            }
        }

        private static string sHelpURL = string.Empty;
        internal static string HelpURL
        {
            get
            {
                // Unlike BuyNowURL, no registration state is consulted. The fallback is cached
                // like any other result, so a base address written to the registry later is not
                // picked up in this process.
                if (string.IsNullOrEmpty(sHelpURL))
                {
                    string sTempURL = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155790), string.Empty));

                    if (string.IsNullOrEmpty(sTempURL))
                    {
                        sHelpURL= PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155980);
                    }
                    else
                    {
                        // The help event name takes the event slot of CombineUrl's format. The
                        // tracking values and version are appended exactly as for the other URLs.
                        sHelpURL = CombineUrl(sTempURL, cEnums.eURLEvents.help);
                    }

                    sTempURL = string.Empty;
                }
               
               
                return sHelpURL;
            }
        }


        private static string sWebsiteURL = string.Empty;
        internal static string WebsiteURL
        {
            get
            {
                // Same cache-and-fallback shape as HelpURL. It differs only in the fixed default
                // and in passing the website event to CombineUrl.
                if (string.IsNullOrEmpty(sWebsiteURL))
                {
                    string sTempURL = Convert.ToString(GetCommonAppDataRootRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(155790), string.Empty));

                    if (string.IsNullOrEmpty(sTempURL))
                    {
                        sWebsiteURL = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156070);
                    }
                    else
                    {
                        sWebsiteURL = CombineUrl(sTempURL, cEnums.eURLEvents.website);
                    }

                    sTempURL = string.Empty;
                }
                return sWebsiteURL;
            }
        }
        #endregion

        #region Data Structures
        public static Dictionary<string,string> dResStrings = new Dictionary<string,string>();

        /// <summary>
        /// The static constructor assigns a new cScanSettings after this initializer has run, so
        /// callers always see the instance created there.
        /// </summary>
        public static cScanSettings oScanSettings = new cScanSettings();
        #endregion

        /// <summary>
        /// Uses the same lookup as sPrimaryFontName.
        /// </summary>
        public static string AppFont = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(37092);
        /// <summary>
        /// Integer scale factor. It stays 1 unless InitFonts obtains a value from the main form,
        /// and only the value 2 selects the scaled font set.
        /// </summary>
        public static int dpiX = 1;

        /// <summary>
        /// All of these are null until InitFonts assigns them. InitFonts assigns none of them when
        /// scaleToHighDPI is true and dpiX is anything other than 2.
        /// </summary>
        public static Font AppFontNormalRegular = null;
        public static Font AppFontNormalBold = null;
        public static Font AppFontBigRegular = null;
        public static Font AppFontBigBold=null;
        public static Font AppFontMoreBigRegular = null;
        public static Font AppFontMoreBigBold = null;
        public static Font AppFontMoreBiggerBold = null;
        public static Font AppFontMoreBiggerRegular = null;
        public static Font AppFontSmallRegular = null;
        public static Font AppFontSmallBold = null;
        public static Font AppFontDAPTitleBold = null;
        public static Font AppFontUKTitleBold = null;
        public static Font AppFontMainBorderTitleBold = null;
        private static string sPrimaryFontName = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(37092);
        /// <summary>
        /// Used instead of the primary family when the primary is not installed, or when the OS
        /// major version is below 6.
        /// </summary>
        private static string sSecondaryFontName = PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490);
        /// <summary>
        /// Set in InitFonts together with the other fonts, at 11 pixels times the scale.
        /// </summary>
        public static Font gfntSegoeUI11 = null;
        


        /// <summary>
        /// NoInlining, used throughout this class, keeps each method as its own stack frame, so it
        /// shows up by name in stack traces and logged exceptions. Each call to InitLogger replaces
        /// the shared oLogger reference with a new cLogger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitLogger()
        {
            oLogger = new cLogger(LogPath, LogFileName, Assembly.GetEntryAssembly().GetName().Name);
        }

        /// <summary>
        /// Mirrors InitLogger for the second log path and file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitLogger1()
        {
            oLogger1 = new cLogger(LogPath1, LogFileName1, Assembly.GetEntryAssembly().GetName().Name);
        }

        /// <summary>
        /// Runs after every static field initializer, in textual order, so LogPath and LogFileName
        /// are already set when InitLogger reads them. Any exception here makes the type unusable
        /// for the rest of the process, and later accesses throw TypeInitializationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static cGlobalSettings()
        {
            InitLogger();
            InitLogger1();
            oScanSettings = new cScanSettings();
        }

        /// <summary>
        /// Runs from static field initializers before any logger exists, so it cannot log. A
        /// failure from UserAppDataPath or CreateDirectory therefore propagates and fails type
        /// initialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getCommonAppDataApplicationPath()
        {
            string s = Application.UserAppDataPath;
            // Cuts the path at the last occurrence of the given marker, so the final segment of
            // UserAppDataPath is dropped and the folder stays the same across versions. If the
            // marker is absent, the whole path is kept.
            int i = s.LastIndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694));
            s = (i < 0) ? s : s.Substring(0, i);

            // CreateDirectory also creates any missing parent folders. The Exists check only skips
            // the call when the folder is already there.
            if (!Directory.Exists(s))
            {
                Directory.CreateDirectory(s);
            }

            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getProgramdataDataApplicationPath()
        {
            // The machine-wide data folder (CommonApplicationData) plus the company and product
            // attribute names. It is shared by all users, unlike getCommonAppDataApplicationPath,
            // which is per user.
            string s = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Path.Combine(GetCompanyName(), GetProductNameFromDesc_AlwaysPro()));

            if (!Directory.Exists(s))
            {
                Directory.CreateDirectory(s);
            }

            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProductNameFromDesc()
        {
            // Only a registered install that is not expired gets the first resource name. A
            // registered but expired install gets the same name as an unregistered one.
            if (cRegDetails.IsRegistered && !cRegDetails.IsExpired)
            {
                return cResourceManager.LoadString(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156228));
            }
            else
            {
                return cResourceManager.LoadString(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156266));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProductNameFromDesc_AlwaysPro()
        {
            // Reads AssemblyProductAttribute from the executing assembly, which is not necessarily
            // the entry assembly. Indexing [0] throws IndexOutOfRangeException if the attribute is
            // absent.
            return  ((AssemblyProductAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), true)[0]).Product;
        }


        /// <summary>
        /// Function to get Version independent Full Registry Key(HKey_XX/CompanyName/ProductName)
        /// </summary>
        public static string VersionIndependentRegKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Company and product fill {0} and {1}. The result goes straight to
                // Registry.GetValue or SetValue, which throw ArgumentException unless the name
                // begins with a valid hive.
                return string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156314), GetCompanyName(), GetProductNameFromDesc_AlwaysPro());
            }
        }

        /// <summary>
        /// Function to get Version independent Registry Key(Software/CompanyName/ProductName)
        /// Note: It will not include Hive Key("HKEY_xxxx")
        /// </summary>
        public static string VersionIndependentRegKeyNoHive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The per-user registry key name that WinForms derives from the company, product
                // and version attributes.
                string sTemp = Application.UserAppDataRegistry.Name;
                int i = sTemp.LastIndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694));
                string sRegKey = (i < 0) ? sTemp : sTemp.Substring(0, i);
                // Keeps only the text after the first occurrence of the marker. If the marker is
                // absent, IndexOf returns -1, and -1 + 1 = 0, so the whole string is kept.
                sRegKey = sRegKey.Substring(sRegKey.IndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694)) + 1);

                return sRegKey;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetCommonAppDataRootRegistryValue(string name, object defaultValue)
        {
            try
            {
                // Registry.GetValue returns null when the key itself does not exist, and returns
                // defaultValue when only the value is missing, so ?? maps both cases to
                // defaultValue.
                return Registry.GetValue(VersionIndependentRegKey, name, defaultValue) ?? defaultValue;
            }
            catch (Exception ex)
            {
                oLogger.WriteLog(string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156386), ex.Message), false);
            }
            // Reached only after an exception. The result is then string.Empty, not defaultValue.
            return string.Empty;
        }


        /// <summary>
        /// Computed step for step like VersionIndependentRegKeyNoHive, from the same per-user key
        /// name, so the two always return equal strings.
        /// </summary>
        public static string VersionIndependentCommonRegKeyNoHive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string sTemp = Application.UserAppDataRegistry.Name;
                int i = sTemp.LastIndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694));
                string sRegKey = (i < 0) ? sTemp : sTemp.Substring(0, i);
                sRegKey = sRegKey.Substring(sRegKey.IndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694)) + 1);

                return sRegKey;
            }
        }

        /// <summary>
        /// Also computed identically to VersionIndependentRegKeyNoHive.
        /// </summary>
        public static string VersionIndependentCommonRootRegKeyNoHive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string sTemp = Application.UserAppDataRegistry.Name;
                int i = sTemp.LastIndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694));
                string sRegKey = (i < 0) ? sTemp : sTemp.Substring(0, i);
                sRegKey = sRegKey.Substring(sRegKey.IndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694)) + 1);

                return sRegKey;
            }
        }


        /// <summary>
        /// Function to get Version independent Full Registry Key(HKey_XX/CompanyName/ProductName)
        /// </summary>
        public static string VersionIndependentRootRegKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Drops only the last segment and keeps the hive prefix, so Registry.SetValue can
                // resolve the result in SetUserAppDataRootRegistryValue.
                string sTemp = Application.UserAppDataRegistry.Name;
                int i = sTemp.LastIndexOf(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694));
                string sRegKey = (i < 0) ? sTemp : sTemp.Substring(0, i);

                return sRegKey;
            }
        }


        internal static string VersionIndependentCommonRegKey
        {

            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                try
                {
                    // Built from the same two attributes as VersionIndependentRegKey but with a
                    // different format. On failure, for example a missing attribute, it returns an
                    // empty string, and the registry calls then throw ArgumentException, which
                    // their callers catch and log.
                    return string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156480), GetCompanyName(), GetProductNameFromDesc_AlwaysPro());
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Code Added to get the 32 bit keys for shell extensions with 64 bit OS
        /// </summary>
        internal static string VersionIndependentCommonRegKey_Wow6432Bit
        {

            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                try
                {
                    // Same construction and fallback as VersionIndependentCommonRegKey, using a
                    // third format string for the alternate key path.
                    return string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156554), GetCompanyName(), GetProductNameFromDesc_AlwaysPro());
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommonAppDataRegistryValue(string name, object defaultValue)
        {
            try
            {
                // No ?? here, so a missing key yields null to the caller, unlike
                // GetCommonAppDataRootRegistryValue.
                return Registry.GetValue(VersionIndependentCommonRegKey, name, defaultValue);
            }
            catch (Exception ex)
            {
                oLogger.WriteLog(string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156652), ex.Message), false);
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommonAppDataRegistryValue_Wow6432Bit(string name, object defaultValue)
        {
            try
            {
                // Identical to GetCommonAppDataRegistryValue except for the key path. It logs with
                // the same message format.
                return Registry.GetValue(VersionIndependentCommonRegKey_Wow6432Bit, name, defaultValue);
            }
            catch (Exception ex)
            {
                oLogger.WriteLog(string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156652), ex.Message), false);
            }
            return string.Empty;
        }

        /// <summary>
        /// Function to get  CompanyName from the executing assembly
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCompanyName()
        {
            // Indexing [0] throws IndexOutOfRangeException if AssemblyCompanyAttribute is missing.
            // The registry paths and the ProgramData folder are all built from this value.
            return ((AssemblyCompanyAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0]).Company;
        }

        /// <summary>
        /// Function to get ApplicationVersion from the executing assembly
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetApplicationVersion()
        {
            // Reads the file version attribute, not AssemblyVersion. UserAgent and CombineUrl
            // include it, so changing the file version changes the outgoing user agent and URLs.
            return ((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetApplicationCopyrightInfo()
        {
            return ((AssemblyCopyrightAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), true)[0]).Copyright;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUpdateUrl()
        {
            // AppSettings returns null for a missing key, and Convert.ToString(string) passes that
            // null through, so callers can receive null.
            return Convert.ToString(System.Configuration.ConfigurationManager.AppSettings[PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156738)]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image cropImage(System.Drawing.Image img, Rectangle cropArea)
        {
            // Copies the source into a new Bitmap so Clone works on any Image type. cropArea must
            // lie inside the image, otherwise GDI+ throws OutOfMemoryException from Clone.
            Bitmap bmpImage = new Bitmap(img);
            Bitmap bmpCrop = (Bitmap)bmpImage.Clone(cropArea, bmpImage.PixelFormat);
            return (System.Drawing.Image)(bmpCrop);
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadLanguageDetails()
        {
            // Each call appends to LanguageDetails, so calling this twice leaves every entry
            // listed twice. Flags come from one strip of 14×11 tiles: entry n (counting from 0)
            // crops x = 14·n and passes -14·n as its last argument, for example the fourth entry
            // uses x = 42 and -42.
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(37448),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(147480),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(7022),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156764),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_English,
                                                cropImage(Resources.flags_strip, new Rectangle(0, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156782),
                                                0));

            // Uses the same Lang_Chinese__Taiwan_ identifier as the final entry. Identifier
            // lookups in LoadStringsFromINI take the first match, which is this entry.
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156818),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156830),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156886),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156934),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Chinese__Taiwan_,
                                                cropImage(Resources.flags_strip, new Rectangle(14, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                                                -14));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157022),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157030),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157064),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157104),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Danish,
                                                cropImage(Resources.flags_strip, new Rectangle(28, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157120),
                                                -28));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157154),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157162),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157202),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157240),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Dutch__Standard_,
                                                cropImage(Resources.flags_strip, new Rectangle(42, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157254),
                                                -42));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157286),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(147652),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157294),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157334),
                               PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                10,
                                                cClientEnum.LanguageIdentifier.Lang_French__Standard_,
                                                cropImage(Resources.flags_strip, new Rectangle(56, 0, 14, 11)),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157350),
                                                -56));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157384),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(147826),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157392),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157432),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                10,
                                                cClientEnum.LanguageIdentifier.Lang_German__Standard_,
                                                cropImage(Resources.flags_strip, new Rectangle(70, 0, 14, 11)),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157448),
                               -70));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157482),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157490),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157530),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157572),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                10,
                                                cClientEnum.LanguageIdentifier.Lang_Italian__Standard_,
                                                cropImage(Resources.flags_strip, new Rectangle(84, 0, 14, 11)),
                                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157590),
                                                -84));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157626),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(147744),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157634),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157678),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Japanese,
                                                cropImage(Resources.flags_strip, new Rectangle(98, 0, 14, 11)),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157698),
                              -98));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157736),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157744),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157782),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157828),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                10,
                                                cClientEnum.LanguageIdentifier.Lang_Norwegian__Nynorsk_,
                                                cropImage(Resources.flags_strip, new Rectangle(112, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157850),
                                                -112));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157890),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157902),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(157972),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158026),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Portuguese__Brazil_,
                                                cropImage(Resources.flags_strip, new Rectangle(126, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158050),
                                                -126));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158092),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158100),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158138),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158180),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Spanish__Spain_,
                                                cropImage(Resources.flags_strip, new Rectangle(140, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158198),
                                                -140));

            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158234),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158242),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158280),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158322),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Swedish,
                                                cropImage(Resources.flags_strip, new Rectangle(154, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158340),
                                                -154));
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158376),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158384),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158418),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158460),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Finnish,
                                                cropImage(Resources.flags_strip, new Rectangle(168, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158478),
                                                -168));
            // Shares its fourth argument with the Brazilian Portuguese entry above. Its tile
            // starts at x = 182 = 14 × 13.
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158514),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158522),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158566),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158026),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Portuguese__Portugal_,
                                                cropImage(Resources.flags_strip, new Rectangle(182, 0, 14, 11)),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                               -182));
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158620),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158628),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158666),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158708),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                11,
                                                cClientEnum.LanguageIdentifier.Lang_Russian,
                                                cropImage(Resources.flags_strip, new Rectangle(196, 0, 14, 11)),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158726),
                                                -196));
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158762),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158770),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158806),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158844),
                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Greek,
                                                cropImage(Resources.flags_strip, new Rectangle(210, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                                                -210));
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158858),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158866),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158902),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158944),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Turkish,
                                                cropImage(Resources.flags_strip, new Rectangle(224, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                                                -224));
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158962),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(158970),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159004),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159044),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Polish,
                                                cropImage(Resources.flags_strip, new Rectangle(238, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                                                -238));
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159060),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159068),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159094),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159134),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Korean,
                                                cropImage(Resources.flags_strip, new Rectangle(252, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                                                -252));
            // Its identifier duplicates the second entry's, so a lookup by LanguagePref never
            // reaches it. Only a NameAbbv lookup that matches this entry before any earlier one
            // can select it.
            oScanSettings.LanguageDetails.Add(new cLanguageSettings(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159150),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159162),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159216),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159264),
                                 PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2490),
                                                12,
                                                cClientEnum.LanguageIdentifier.Lang_Chinese__Taiwan_,
                                                cropImage(Resources.flags_strip, new Rectangle(266, 0, 14, 11)),
                                                PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(156976),
                                                -266));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

        public static void LoadStringsFromINI()
        {
            // Fills LanguageDetails first, because every lookup below searches that list.
            LoadLanguageDetails();

            // After this call, the branch choice depends on LanguageCode. An empty code falls back
            // to the numeric LanguagePref.
            oScanSettings.GetLanguageFromRegistry();
            if (string.IsNullOrEmpty(oScanSettings.LanguageCode))
            {
                // Enum.Parse converts LanguagePref's text to a LanguageIdentifier by member name
                // or numeric text, and it throws if nothing matches. The lambda reparses it once
                // for each element it tests.
                oScanSettings.CurrentLangSettings = oScanSettings.LanguageDetails.Where((x) => x.LangIdentifier == (cClientEnum.LanguageIdentifier)Enum.Parse(typeof(cClientEnum.LanguageIdentifier), oScanSettings.LanguagePref.ToString())).FirstOrDefault();

            }
            else
            {
                // Lower-cases both sides, so "EN" and "en" match. A code with no matching NameAbbv
                // leaves null, which the next step handles.
                oScanSettings.CurrentLangSettings = oScanSettings.LanguageDetails.Where((x) => x.NameAbbv.ToLower() == oScanSettings.LanguageCode.ToLower()).FirstOrDefault();
            }

            if (oScanSettings.CurrentLangSettings == null)
            {
                // Falls back to the entry found by the same lookup string that was passed first to
                // the first entry in LoadLanguageDetails. This fallback path does not check
                // whether that entry's INI file exists.
                oScanSettings.CurrentLangSettings = oScanSettings.LanguageDetails.Where((x) => x.NameAbbv.ToLower() == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(37448)).FirstOrDefault();
            }
            else
            {
                // IniName is resolved against the executable's folder. If that file is missing,
                // the selection is replaced by the same fallback entry.
                string sFilePath = PathEx.Combine(Application.StartupPath, oScanSettings.CurrentLangSettings.IniName);
                if (!File.Exists(sFilePath))
                {
                    oScanSettings.CurrentLangSettings = oScanSettings.LanguageDetails.Where((x) => x.NameAbbv.ToLower() == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(37448)).FirstOrDefault();
                }
            }


            // Loads strings for whatever entry was finally selected. That may be null if even the
            // fallback lookup found nothing.
            cResourceManager.LoadStringsFromIni(oScanSettings.CurrentLangSettings);
            cResourceManager.findDuplicates();
        }




        /// <summary>
        /// Registry.SetValue creates missing keys along the path. Errors such as access denied are
        /// logged with the exception and not rethrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommonAppDataRegistryValue(string name, object value, RegistryValueKind kind)
        {
            try
            {
                Registry.SetValue(VersionIndependentCommonRegKey, name, value, kind);
            }
            catch (Exception ex)
            {
                oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159304), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveRegistrySettings()
        {
            try
            {
                // Writes cRegDetails.Key as a string value. A null Key makes Registry.SetValue
                // throw, which the inner helper logs, so this outer catch only sees failures
                // raised outside that helper.
                SetCommonAppDataRegistryValue(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(36264), cRegDetails.Key, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159396), ex, false);
            }
        }

        #region CODE FOR GETTING/SETTING REGISTRY VALUES

        /// <summary>
        /// Busy when a scan is running, when m_bIsAppBusy is set, or when more than two forms are
        /// visible. For example, a main window plus two visible dialogs gives a count of 3, and the
        /// loop returns true at that point without checking the remaining forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool isAppBusy()
        {
            if (b_SCAN_STARTED || m_bIsAppBusy)
            {
                return true;
            }
            else
            {
                //=========hide visibility wala approach=============
                int iCount = 0;
                foreach (Form oForm in Application.OpenForms)
                {
                    if (oForm.Visible)
                    {
                        iCount += 1;
                    }

                    if (iCount > 2)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetUserAppDataRegistryValue(string name, object value, Microsoft.Win32.RegistryValueKind kind)
        {
            // No try/catch, unlike the common-key helpers, so registry errors reach the caller.
            Registry.SetValue(VersionIndependentRegKey, name, value, kind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetUserAppDataRegistryValue(string name, object defaultValue)
        {
            // Without ??, a missing key returns null, while a missing value under an existing key
            // returns defaultValue.
            return Registry.GetValue(VersionIndependentRegKey, name, defaultValue);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsFontInstalled(string name)
        {
            // The font collection is disposed once the check returns. The family name comparison
            // ignores case under the current culture.
            using (var fonts = new InstalledFontCollection())
            {
                return fonts.Families.Any(x => x.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitFonts()
        {
            // Only on OS major version 6 or later, and only once Program.oMainReference exists, is
            // dpiX refreshed. Otherwise it keeps its previous value, which is 1 at start.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                //For Graphics
                if (Program.oMainReference != null)
                {
                    dpiX = Program.oMainReference.getDPIFactor();
                }

            }

            string sFName = sPrimaryFontName;

            if (!IsFontInstalled(sPrimaryFontName))
            {
                sFName = sSecondaryFontName;
            }

            // This check runs after the install check, so on a major version below 6 the secondary
            // family is chosen even when the primary is installed.
            if (Environment.OSVersion.Version.Major < 6)//if OS version is XP, no scaling is done so should use same old fonts
            {
                sFName = sSecondaryFontName;
            }
            // When scaleToHighDPI is false, fixed pixel sizes are used. When it is true and dpiX
            // is 2, every size doubles, so 12 px becomes 24 px. When it is true and dpiX has any
            // other value, nothing is assigned and the fonts keep their earlier values or null.
            if (Program.scaleToHighDPI == false)
            {
                AppFontNormalRegular = new Font(sFName, 12, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontNormalBold = new Font(sFName, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontBigRegular = new Font(sFName, 13, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontBigBold = new Font(sFName, 13, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontMoreBigRegular = new Font(sFName, 16, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontMoreBigBold = new Font(sFName, 16, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontMoreBiggerBold = new Font(sFName, 18, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontMoreBiggerRegular = new Font(sFName, 18, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontSmallRegular = new Font(sFName, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontSmallBold = new Font(sFName, 11, FontStyle.Bold, GraphicsUnit.Pixel);
                // Despite its name, this font is created with regular weight at 26 px.
                AppFontDAPTitleBold = new Font(sFName, 26, FontStyle.Regular, GraphicsUnit.Pixel);
                gfntSegoeUI11 = new System.Drawing.Font(sFName, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontMainBorderTitleBold = new Font(sFName, 15, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontUKTitleBold = new Font(sFName, 22, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            else if (dpiX == 2)
            {
                AppFontNormalRegular = new Font(sFName, 12 * (float)dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontNormalBold = new Font(sFName, 12 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontBigRegular = new Font(sFName, 13 * (float)dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontBigBold = new Font(sFName, 13 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontMoreBigRegular = new Font(sFName, 16 * (float)dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontMoreBigBold = new Font(sFName, 16 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontMoreBiggerBold = new Font(sFName, 18 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontMoreBiggerRegular = new Font(sFName, 18 * (float)dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontSmallRegular = new Font(sFName, 11 * (float)dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontSmallBold = new Font(sFName, 11 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontDAPTitleBold = new Font(sFName, 26 * (float)dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                // 11 * dpiX is integer multiplication that is then converted to float. With dpiX 2
                // it gives 22, the same as the float form used on the neighbouring lines.
                gfntSegoeUI11 = new System.Drawing.Font(sFName, 11 * dpiX, FontStyle.Regular, GraphicsUnit.Pixel);
                AppFontMainBorderTitleBold = new Font(sFName, 15 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);
                AppFontUKTitleBold = new Font(sFName, 22 * (float)dpiX, FontStyle.Bold, GraphicsUnit.Pixel);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetUserAppDataRootRegistryValue(string name, object value, RegistryValueKind kind)
        {
            // Makes sure the hive-less path exists under HKEY_CURRENT_USER, then writes through
            // the full root key name with its hive prefix, which Registry.SetValue resolves on its
            // own.
            if (Registry.CurrentUser.OpenSubKey(VersionIndependentRegKeyNoHive) == null)
            {
                Registry.CurrentUser.CreateSubKey(VersionIndependentRegKeyNoHive);
            }

            Registry.SetValue(VersionIndependentRootRegKey, name, value, kind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCommonAppDataRootRegistryValue(string name, object value, RegistryValueKind kind)
        {
            try
            {
                // Writes to the same key that GetCommonAppDataRootRegistryValue reads. The lazy
                // UTM and URL getters pick up a value saved here only while their caches are still
                // empty.
                Registry.SetValue(VersionIndependentRegKey, name, value, kind);
            }
            catch (Exception ex)
            {
                oLogger.WriteLog(string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159470), ex.Message), false);
            }
        }

        /// <summary>
        /// With the default argument, the event text is the enum member name nullval, because enum
        /// ToString returns the member name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CombineUrl(string sInput, cEnums.eURLEvents objEvents = cEnums.eURLEvents.nullval)
        {
            try
            {
                // If the base ends with neither suffix, one is appended, chosen by whether the
                // base already contains a third marker. A base that already ends with either
                // suffix is left unchanged.
                if (!sInput.EndsWith(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(108778)) && !sInput.EndsWith(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159556)))
                {
                    if (!sInput.Contains(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(30804)))
                    {
                        sInput += PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(108778);
                    }
                    else
                    {
                        sInput += PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159556);
                    }
                }
                string sReturnString = string.Empty;
                // Ten format arguments in order: base, event name, medium, source, campaign,
                // affiliate, a token chosen by IsRegistered, DaysLeft, file version and an empty
                // string.
                sReturnString = string.Format(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(159562), new object[] { sInput, objEvents.ToString(), UTM_MEDIUM, UTM_SOURCE, UTM_CAMPAIGN, UTM_AFFILIATE, cRegDetails.IsRegistered ? PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(64580) : PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(107618), cRegDetails.DaysLeft, GetApplicationVersion(), string.Empty });
                return sReturnString;
            }
            catch (Exception) { return sInput; }
        }
        
        /// <summary>
        /// Plain static storage with no validation or locking. Defaults: IsRegistered false,
        /// DaysLeft 0, IsExpired false, Key null, TrialCleanItemCount 0, status
        /// ONLINE_ACTIVATION_NEEDED.
        /// </summary>
        public static class cRegDetails
        {
            private static bool m_IsRegistered;
            public static bool IsRegistered
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_IsRegistered; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_IsRegistered = value; }
            }

            private static long m_DaysLeft;
            /// <summary>
            /// Inserted unformatted into every URL that CombineUrl builds.
            /// </summary>
            public static long DaysLeft
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_DaysLeft; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_DaysLeft = value; }
            }

            private static bool m_IsExpired;
            /// <summary>
            /// Read by BuyNowURL only while its cache is empty, and by GetProductNameFromDesc on
            /// every call.
            /// </summary>
            public static bool IsExpired
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_IsExpired; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_IsExpired = value; }
            }

            private static string m_Key;
            /// <summary>
            /// Null until assigned. SaveRegistrySettings writes whatever it holds as a string
            /// registry value.
            /// </summary>
            public static string Key
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_Key; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_Key = value; }
            }

            private static int m_TrialCleanItemCount = 0;
            public static int TrialCleanItemCount
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_TrialCleanItemCount; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_TrialCleanItemCount = value; }
            }

            /// <summary>
            /// Remains ONLINE_ACTIVATION_NEEDED until code assigns another status. Nothing in this
            /// class changes it.
            /// </summary>
            private static cEnums.ACTIVATION_STATUS m_App_Activation_Status = cEnums.ACTIVATION_STATUS.ONLINE_ACTIVATION_NEEDED;
            public static cEnums.ACTIVATION_STATUS App_Activation_Status
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_App_Activation_Status; }

                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_App_Activation_Status = value; }
            }

        }
    }
}
