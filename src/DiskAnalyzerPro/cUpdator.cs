using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.IO;
using System.Threading;
using System.Diagnostics;


namespace DiskAnalyzerPro
{
    /// <summary>
    /// State is shared across calls on one instance: LsUpdates is rebuilt by each CheckForUpdate
    /// and read by the download and install methods, LsLastUpdateCheckedStatus caches the last
    /// fetched descriptor text, and m_Stop and m_Pause are read between buffer reads, so changing
    /// them takes effect at the next chunk rather than immediately.
    /// </summary>
    public class cUpdator
    {
        /// <summary>
        /// One cached descriptor fetch. The list that holds these has at most one entry, because
        /// the only place that adds to it clears it first.
        /// </summary>
        public class cUpdateAvaiableDetails
        {
            public bool isIniChecked { get; set; }
            public string IniFoundFromURL { get; set; }
            public string IniDetails { get; set; }
            /// <summary>
            /// Compared with DateTime.Now against CHECK_FOR_UPDATE_LAST_MODIFIED_INTERAVAL minutes
            /// to decide whether the cached text may be reused instead of fetching again.
            /// </summary>
            public DateTime LastCheckTime { get; set; }
        }         

        public delegate void delUpdateInitalized(string sMessage, bool PrintInNewLine);
        /// <summary>
        /// Raised at the start of CheckForUpdate, and only when the caller passes true for raising
        /// events.
        /// </summary>
        public event delUpdateInitalized oShowUpdateInitializedEvent;

        public delegate void delUpdateProgress(cProgressArgs oProgress);
        public event delUpdateProgress oShowUpdateProgress;        

        public delegate void delUpdateTotalInitialized(cProgressArgs oProgress, bool PrintInNewLine);
        public event delUpdateTotalInitialized oShowUpdateTotalInitializedEvent;

        public delegate void delUpdateTotalProgress(cProgressArgs oProgress);
        public event delUpdateTotalProgress oShowUpdateTotalProgress;

        public delegate void delUpdateFinished(string sMessage, bool PrintInNewLine, bool bSuccess);
        /// <summary>
        /// Raised when no descriptor could be fetched, at the end of StartDownloadUpdates, and when
        /// Stop is seen between files in DownloadUpdates; that last call does not consult
        /// _RaiseEvents.
        /// </summary>
        public event delUpdateFinished oShowUpdateFinishedEvent;

        public delegate void delUpdateInstallStatus(string sMessage, bool PrintInNewLine);
        public event delUpdateInstallStatus oShowUpdateInstallEvent; 

        public delegate void delUpdateUI(int nNumber, cEnums.eDownloadStatus enumStatus);

        private string m_CurrentVersionDate; 
        public string CurrentVersionDate
        {
            get { return m_CurrentVersionDate; }
            set { m_CurrentVersionDate = value; }
        }

        private string m_LocalSavePath;
        public string LocalSavePath
        {
            get { return m_LocalSavePath; }
            set { m_LocalSavePath = value; }
        }

        
        private string m_UpdateUrl;
        public string UpdateUrl
        {
            get { return m_UpdateUrl; }
            set { m_UpdateUrl = value; }
        }


        /// <summary>
        /// Appended verbatim to every candidate URL when the descriptor is fetched. The constructor
        /// does not set it, so it stays null until assigned, and concatenating null leaves the URL
        /// unchanged.
        /// </summary>
        private string m_UpdateParams;
        public string UpdateParams
        {
            get { return m_UpdateParams; }
            set { m_UpdateParams = value; }
        }

        private uint m_CurrentUpdateVersion;
        public uint CurrentUpdateVersion
        {
            get { return m_CurrentUpdateVersion; }
            set { m_CurrentUpdateVersion = value; }
        }

        private string m_ProductName;
        public string ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }

        private string m_ApplicationId;
        public string ApplicationId
        {
            get { return m_ApplicationId; }
            set { m_ApplicationId = value; }
        }

        private string m_MachineID;
        public string MachineID
        {
            get { return m_MachineID; }
            set { m_MachineID = value; }
        }

        private int m_DaysLeft;
        public int DaysLeft
        {
            get { return m_DaysLeft; }
            set { m_DaysLeft = value; }
        }        

        private string m_UpdateParamsAdvanced;
        public string UpdateParamsAdvanced
        {
            get { return m_UpdateParamsAdvanced; }
            set { m_UpdateParamsAdvanced = value; }
        }  

        /// <summary>
        /// Both counters are reset to zero before each file in DownloadUpdates.
        /// </summary>
        private long m_totalBytes;
        private long m_totalReceived;


        /// <summary>
        /// When true, DownloadUpdates returns DownloadAborted before the first file or between
        /// files, and the file download methods return it after the current buffer. Nothing in this
        /// class resets it after the constructor, so later downloads keep aborting until a caller
        /// sets it back to false.
        /// </summary>
        private bool m_Stop;
        public bool Stop
        {
            get { return m_Stop; }
            set { m_Stop = value; }
        }

        /// <summary>
        /// While true, the download methods sleep in 200 ms steps before connecting and after each
        /// buffer read, so a transfer stalls with its connection open until the flag is cleared.
        /// </summary>
        private bool m_Pause;
        public bool Pause
        {
            get { return m_Pause; }
            set { m_Pause = value; }
        }        
        
        private string sPwd = string.Empty;


        Thread downloadThread;

        private int totalFiles;
        /// <summary>
        /// Counts files handled in the current DownloadUpdates pass; it feeds the "file n of m"
        /// progress text and is reset to zero at the start of each pass.
        /// </summary>
        private int filesRead;

        /// <summary>
        /// Cleared at the start of every CheckForUpdate and filled with at most one
        /// MAIN_APPLICATION entry there; StartDownloadUpdates, DownloadUpdates and
        /// InstallDatabaseUpdates all read it, so they see whatever the last check left, including
        /// an empty list.
        /// </summary>
        List<cUpdateDetails> LsUpdates = new List<cUpdateDetails>();
        private static int percentProgress;

        //number of updates left to retrieve
        private int nTotalUpdateCount;

        public cUpdateInstall oUpdateInstall;
        public cUtils oUtils;
        /// <summary>
        /// A single progress object reused by every Expose* method and by StartDownloadUpdates;
        /// each raise overwrites its fields in place, so a handler that keeps the reference will
        /// see the values of later raises.
        /// </summary>
        public cProgressArgs oUpdateProgressClass;
        /// <summary>
        /// Gates the progress, total-progress, install and finish events. The CheckForUpdate
        /// overloads take a parameter with the same name that shadows this field, so passing false
        /// there does not change it.
        /// </summary>
        public bool _RaiseEvents;

        /// <summary>
        /// Holds the single cached descriptor fetch; an entry older than the reuse interval is
        /// cleared on the next read, and StartDownloadUpdates also clears it before re-checking so
        /// the next check contacts a server.
        /// </summary>
        public List<cUpdateAvaiableDetails> LsLastUpdateCheckedStatus;
        /// <summary>
        /// Download address of the update found by the last check; it is opened in the browser.
        /// </summary>
        public List<string> UpdateMessageList = new List<string>();
        /// <summary>
        /// Set from the phone sections of each descriptor that is fetched, whether or not an update
        /// is found; UpdateTelephoneNo accepts an object of this type.
        /// </summary>
        public cPhoneNoDetails PhoneDetails;

		/// <summary>
		/// Resolves the application version, default update URL and local save folder once, up
		/// front; none of these are re-read later unless a caller assigns the properties.
		/// </summary>
		public cUpdator()
		{
            sPwd = string.Empty;
            oUpdateInstall = new cUpdateInstall();     
            oUtils = new cUtils();
            _RaiseEvents = true;
            LsLastUpdateCheckedStatus = new List<cUpdateAvaiableDetails>();
            m_ApplicationId = cGlobalSettings.GetApplicationVersion();
            m_UpdateUrl = cGlobalSettings.GetUpdateUrl();
            m_LocalSavePath = oUtils.GetUpdatePath();
            m_Pause = false;
            m_Stop = false;
            LsLastUpdateCheckedStatus.Clear();
        }

        /// <summary>
        /// Forces the event flag back to true and checks every server with events raised.
        /// </summary>
        public cEnums.eUpdateStatus CheckForUpdate()
        {
            _RaiseEvents = true;
            return CheckForUpdate(_RaiseEvents);
        }

        /// <summary>
        /// Checks every server; the flag is passed on without being stored in the field of the same
        /// name.
        /// </summary>
        public cEnums.eUpdateStatus CheckForUpdate(bool _RaiseEvents)
        {
            return CheckForUpdate(_RaiseEvents, cEnums.eCheckForUpdateType.Check_All_Servers);
        }

        /// <summary>
        /// Returns true with the cached descriptor text only while the single cached entry is
        /// younger than the reuse interval. A stale entry is removed, so the next check downloads
        /// again. For example, with an interval of 30 minutes a call 20 minutes after the fetch
        /// reuses the text, while a call 40 minutes after clears the cache and returns false with
        /// an empty string.
        /// </summary>
        public bool GetLastModifiedIniDetails(out string sIniDetails)
        {
            sIniDetails = string.Empty;
            bool boRetVal = false;
            try
            {

                if (LsLastUpdateCheckedStatus.Count > 0)
                {
                    // TotalMinutes is fractional, so 29.9 minutes still counts as inside a
                    // 30-minute interval.
                    if (DateTime.Now.Subtract(LsLastUpdateCheckedStatus[0].LastCheckTime).TotalMinutes <
                        cGlobalSettings.CHECK_FOR_UPDATE_LAST_MODIFIED_INTERAVAL)
                    {
                        sIniDetails = LsLastUpdateCheckedStatus[0].IniDetails;
                        boRetVal = true;
                    }
                    else
                        LsLastUpdateCheckedStatus.Clear();                    
                }
            }
            catch (Exception exp)
            {
                // Any failure only logs; the method then reports no cached text and the caller
                // fetches afresh.
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(162630), exp);
            }
            return boRetVal;
        }

        

        /// <summary>
        /// Sends a request that neither reads from nor writes to the local HTTP cache, through the
        /// proxy supplied by oUtils. The caller owns the returned response and must close it.
        /// </summary>
        public WebResponse GetResponseNoCache(Uri uri, int nTimeOutInMilliSecond)
        {
            WebRequest request = WebRequest.Create(uri);
            request.Proxy = this.oUtils.LoadProxySettings();
            // Zero or a negative value leaves the request's default timeout in place;
            // DownloadWebPage passes 0 and DownloadFile passes 20 seconds.
            if (nTimeOutInMilliSecond > 0)
                request.Timeout = nTimeOutInMilliSecond;

            HttpRequestCachePolicy noCachePolicy = new HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
            request.CachePolicy = noCachePolicy;
            WebResponse response = request.GetResponse();
            // Diagnostic output only; with a NoCacheNoStore policy the response is not served from
            // the cache.
            Console.WriteLine("IsFromCache: {0}", response.IsFromCache);
            return response;
        }


        /// <summary>
        /// Fetches the descriptor, compares its announced version with the running one and
        /// describes the result as an eUpdateStatus. Every failure, including a fetch that never
        /// succeeds, a malformed version string or a non-numeric size, ends as ConnectionError. On
        /// success it leaves one entry in LsUpdates for StartDownloadUpdates and records the
        /// download URL in UpdateMessageList.
        /// </summary>
        public cEnums.eUpdateStatus CheckForUpdate(bool bRaiseEvents, cEnums.eCheckForUpdateType eCheckUpdateType)
        {
            try
            {
                if (oShowUpdateInitializedEvent != null)
                {
                    if (bRaiseEvents)
                        oShowUpdateInitializedEvent(cResourceManager.LoadString(43218), true);
                } 

                // Cleared first so that an up-to-date or failed check leaves nothing for
                // StartDownloadUpdates to download.
                LsUpdates.Clear();
                string sUpdateDetails = string.Empty;
                 
                List<string> LsUpdateUrls = oUtils.GetUpdateUrlCollection(eCheckUpdateType);
                // A fresh cached descriptor skips the network entirely; only a cache miss enters
                // the retry loop below.
                bool boRetVal = GetLastModifiedIniDetails(out sUpdateDetails);
                if (!boRetVal)
                {
                    // Each pass tries every candidate URL in order and stops at the first success;
                    // a failed pass sleeps before the next. For example, with 3 passes and 2 URLs
                    // there are at most 6 fetches and, when all fail, 3 sleeps, since the sleep
                    // follows the last pass too.
                    for (int i = 0; i < cGlobalSettings.CHECK_FOR_UPDATE_INI_RETRY_COUNT; i++)
                    {
                        foreach (string sUpdateUrl in LsUpdateUrls)
                        {
                            // On failure DownloadWebPage returns false and puts the exception text
                            // in the out string, so the content is used only when the call returns
                            // true.
                            boRetVal = DownloadWebPage(sUpdateUrl + m_UpdateParams, out sUpdateDetails, false);
                            if (boRetVal)
                            {
                                // Replaces the cache with this fetch, keeping the URL that
                                // answered so StartDownloadUpdates can tell which server type it
                                // belongs to.
                                LsLastUpdateCheckedStatus.Clear();
                                LsLastUpdateCheckedStatus.Add(new cUpdateAvaiableDetails()
                                {
                                    isIniChecked = true,
                                    IniFoundFromURL = sUpdateUrl,
                                    IniDetails = sUpdateDetails,
                                    LastCheckTime = DateTime.Now
                                });

                                // Leaves the URL loop; the check below then leaves the pass loop
                                // as well.
                                break;
                            }
                        }
                        if (boRetVal)
                            break;
                        else
                            Thread.Sleep(cGlobalSettings.CHECK_FOR_UPDATE_RETRY_INTERVAL);
                    }
                        
                }
                

                // Reached when neither the cache nor any retry produced a descriptor.
                if (!boRetVal)
                {
                    if (oShowUpdateFinishedEvent != null)
                    {
                        if (bRaiseEvents)
                            oShowUpdateFinishedEvent(cResourceManager.LoadString(155288), true, false);
                    }
                    return cEnums.eUpdateStatus.ConnectionError;
                }

                //write the download content to a temporary file in the same folder of the application
                string TempPathForUpdate = Path.Combine(oUtils.getAppDataApplicationPath(), cResourceManager.LoadString(162762));
                // The descriptor is written in lower case, so every key and value read from it,
                // including the download URL and the SHA-1 string, is lower case;
                // CheckDownloadedUpdate lowercases both sides, so hash matching is unaffected.
                // FileMode.Create overwrites the previous copy.
                FileStream oFileStreamForTempUpdate = new FileStream(TempPathForUpdate, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter oStreamWriterTemp = new StreamWriter(oFileStreamForTempUpdate);
                oStreamWriterTemp.Write(sUpdateDetails.ToLower());
                oStreamWriterTemp.Close();
                oFileStreamForTempUpdate.Close();


                int nMajorUpdateCount = 0;
                // TryParse leaves the count at 0 when the key is missing or not an integer, so a
                // bad value here never throws.
                if (int.TryParse(cWin32APIs.IniReadValue(cResourceManager.LoadString(162786), cResourceManager.LoadString(162810), TempPathForUpdate), out nMajorUpdateCount))
                {   
                }
                string sLatestVersionSettingInDownloadedINI = string.Empty;
                sLatestVersionSettingInDownloadedINI = cWin32APIs.IniReadValue(cResourceManager.LoadString(67730), cResourceManager.LoadString(162852), TempPathForUpdate);
                Version vCurrentApplicationVersion = new Version(cGlobalSettings.GetApplicationVersion());
                // An empty server value falls back to a default read from resources. The Version
                // constructor throws on text that is not two to four numeric parts, which the
                // catch below turns into ConnectionError.
                Version vApplicationVersionFromServer = new Version(String.IsNullOrEmpty(sLatestVersionSettingInDownloadedINI) ? cResourceManager.LoadString(162886) : sLatestVersionSettingInDownloadedINI);
                

                // Phone data is read before the version test, so it is refreshed even when the
                // application is already current.
                PhoneDetails = ReadPhoneSection(TempPathForUpdate);
                 
                // Versions compare part by part as numbers: 2.10.0 is newer than 2.9.5 because 10
                // > 9, which a string comparison would get wrong. An equal or older server version
                // returns UptoDate.
                if (vApplicationVersionFromServer > vCurrentApplicationVersion)
                {
                    cUpdateDetails oUpdateDetails = new cUpdateDetails();
                    oUpdateDetails.UpdateUrl = cWin32APIs.IniReadValue(cResourceManager.LoadString(67730), cResourceManager.LoadString(162904), TempPathForUpdate);
                    // Convert.ToInt32 throws on non-numeric text, so a bad size or open-in-browser
                    // value aborts the check as ConnectionError, unlike the mandatory flag below.
                    oUpdateDetails.TotalSize = Convert.ToInt32(cWin32APIs.IniReadValue(cResourceManager.LoadString(67730), cResourceManager.LoadString(162930), TempPathForUpdate));

                    oUpdateDetails.UpdateSha1 = Convert.ToString(cWin32APIs.IniReadValue(cResourceManager.LoadString(67730), cResourceManager.LoadString(162958), TempPathForUpdate));
                    oUpdateDetails.OpenInBrowser = Convert.ToInt32(cWin32APIs.IniReadValue(cResourceManager.LoadString(67730), cResourceManager.LoadString(162970), TempPathForUpdate));

                    int nIsMandatoryUpdate = 0;
                    // Parsed leniently: a missing or non-numeric value becomes 0, meaning not
                    // mandatory.
                    int.TryParse(cWin32APIs.IniReadValue(cResourceManager.LoadString(67730), cResourceManager.LoadString(162998), TempPathForUpdate), out nIsMandatoryUpdate);
                    oUpdateDetails.IsMandatoryUpdate = nIsMandatoryUpdate;

                    oUpdateDetails.UpdateType = (int)cEnums.eUpdateType.MAIN_APPLICATION;
                    oUpdateDetails.Secquence = 1;
                    // The file name is everything after the last occurrence of a separator loaded
                    // from resources; when the separator does not occur, LastIndexOf gives -1, the
                    // start index becomes 0 and the whole URL is used as the name.
                    string FileName = oUpdateDetails.UpdateUrl.Substring(oUpdateDetails.UpdateUrl.LastIndexOf(cResourceManager.LoadString(2754)) + 1);
                    // The save folder is created here so later downloads can open files in it
                    // without checking.
                    if (!Directory.Exists(m_LocalSavePath))
                        Directory.CreateDirectory(m_LocalSavePath);
                    oUpdateDetails.LocalDownloadPath = Path.Combine(m_LocalSavePath, FileName);
                    oUpdateDetails.UpdateName = FileName;

                    LsUpdates.Add(oUpdateDetails);
                    // UpdateMessageList is never cleared in this class, so repeated checks that
                    // find updates keep adding URLs to it.
                    UpdateMessageList.Add(oUpdateDetails.UpdateUrl);
                    oUpdateDetails = null;
                }
                else
                {
                    return cEnums.eUpdateStatus.UptoDate;
                }

                // Only a MAIN_APPLICATION entry can be added above, so in practice the first
                // branch decides the status.
                if (LsUpdates.Count > 0)
                {
                    if (LsUpdates[0].UpdateType == (int)cEnums.eUpdateType.MAIN_APPLICATION)
                    {
                        if (LsUpdates[0].OpenInBrowser == 1)
                        {
                            // Only the value 1 counts for both flags. For example, OpenInBrowser 0
                            // with IsMandatoryUpdate 1 gives NewAppUpdateAvailableMandatory, and
                            // OpenInBrowser 1 with IsMandatoryUpdate 0 gives
                            // NewAppUpDateOpenBrowser.
                            return (LsUpdates[0].IsMandatoryUpdate == 1) ?
                                cEnums.eUpdateStatus.NewAppUpDateOpenBrowserMandatory : cEnums.eUpdateStatus.NewAppUpDateOpenBrowser;
                        }
                        else
                        {
                            return (LsUpdates[0].IsMandatoryUpdate == 1) ?
                                cEnums.eUpdateStatus.NewAppUpdateAvailableMandatory : cEnums.eUpdateStatus.NewAppUpdateAvailable;
                        }
                    }
                    else
                    {
                        return cEnums.eUpdateStatus.NewUpdateAvailable;
                    }
                }
                 
            }
            catch (Exception exp)
            {
                // Raises no finish event here, unlike the failed-fetch path above.
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(163026), exp);
                return cEnums.eUpdateStatus.ConnectionError;
            }

            return cEnums.eUpdateStatus.ConnectionError;
        }


        /// <summary>
        /// Builds phone data from the descriptor file: one default number, plus a map built from
        /// the values of a list section. Each value containing a marker loaded from resources is
        /// split at ':' and its first two parts become key and value. If anything throws, the
        /// object filled so far is still returned.
        /// </summary>
        public cPhoneNoDetails ReadPhoneSection(string TempPathForUpdate)
        {
            cPhoneNoDetails oDetails = null;
            try
            {
                oDetails = new cPhoneNoDetails();
                cIniFile oIniFile = new cIniFile(TempPathForUpdate);
                // The same resource string is used as both section name and key name.
                oDetails.DefaultPhoneNo = Convert.ToString(oIniFile.IniReadValue(cResourceManager.LoadString(163106), cResourceManager.LoadString(163106)));
                // Only the values of the section are kept; the INI key names are discarded.
                List<KeyValuePair<string, string>> Values = oIniFile.GetSectionValuesAsList(cResourceManager.LoadString(163120));
                List<string> Lskeys = Values.Select(x => x.Value).ToList();

                if (Lskeys.Count > 0)
                {
                    oDetails.PhoneListForUpdate = new Dictionary<string, string>();
                    Lskeys.ForEach(x =>
                              {
                                  if (x.IndexOf(cResourceManager.LoadString(2748)) > -1)
                                  {
                                      // For example, "a:b" maps a to b, and "a:b:c" also maps a to
                                      // b, since parts after the second are ignored. A value
                                      // containing the marker but no ':' yields one part, so
                                      // reading the second part throws and stops the rest of the
                                      // list.
                                      string[] sValuePair = x.Split(new char[] { ':' });
                                      // The first occurrence of a key wins; later duplicates are
                                      // skipped rather than throwing.
                                      if (!oDetails.PhoneListForUpdate.ContainsKey(sValuePair[0]))
                                          oDetails.PhoneListForUpdate.Add(sValuePair[0], sValuePair[1]);
                                  }
                              });

                }
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(163142), exp);
            }
            return oDetails;
        }

        /// <summary>
        /// Chooses the number to store and writes it to both the common and the per-user registry
        /// root, returning true only when it actually wrote. A null argument returns false without
        /// touching the registry.
        /// </summary>
        public bool UpdateTelephoneNo(cPhoneNoDetails m_PhoneDetails)
        {
            bool boRetVal = false;
            try
            {
                if (m_PhoneDetails == null)
                    return false;

                string sCurrentPhoneNo = string.Empty;                
                // A missing registry value comes back as the empty default, which selects the
                // default number below.
                string sStoredPhoneNo = Convert.ToString(cGlobalSettings.GetCommonAppDataRootRegistryValue(cResourceManager.LoadString(92346), string.Empty));
                if (string.IsNullOrEmpty(sStoredPhoneNo))
                {                    
                    sCurrentPhoneNo = m_PhoneDetails.DefaultPhoneNo;
                }
                else
                {
                    sCurrentPhoneNo = m_PhoneDetails.DefaultPhoneNo;
                    // A stored number that appears as a key in the map is replaced by its mapped
                    // value; otherwise the default is used. For example, with stored X, map {X: Y}
                    // and default D, the first call writes Y; on the next call Y is not a key, so
                    // D is chosen and, if it differs from Y, written.
                    if (m_PhoneDetails.PhoneListForUpdate != null && m_PhoneDetails.PhoneListForUpdate.Count > 0)
                    {
                        if (m_PhoneDetails.PhoneListForUpdate.ContainsKey(sStoredPhoneNo))
                            sCurrentPhoneNo = m_PhoneDetails.PhoneListForUpdate[sStoredPhoneNo];
                    }
                }

                // An empty choice writes nothing, and a choice equal to the stored value also
                // skips the write and returns false.
                if (!string.IsNullOrEmpty(sCurrentPhoneNo))
                {
                    if (sStoredPhoneNo != sCurrentPhoneNo)
                    {
                        boRetVal = true;
                        cGlobalSettings.SetCommonAppDataRootRegistryValue(cResourceManager.LoadString(92346), sCurrentPhoneNo, Microsoft.Win32.RegistryValueKind.String);
                        cGlobalSettings.SetUserAppDataRootRegistryValue(cResourceManager.LoadString(92346), sCurrentPhoneNo, Microsoft.Win32.RegistryValueKind.String);
                    }                   
                }
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(163226), exp);
            }
            return boRetVal;
        }

        /// <summary>
        /// Builds one update entry from a descriptor section, with an optional numeric suffix on
        /// every key: index 0 reads the base key names, index 2 reads the base names followed by
        /// "2". It does not add the entry to LsUpdates. A non-numeric version or size throws, which
        /// is logged, and the entry is returned with the fields set so far.
        /// </summary>
        public cUpdateDetails GetDetailsFromINI(string section, string TempPathForUpdate, cEnums.eUpdateType nUpdateType, int nIndex, int sequence)
        {
            cUpdateDetails oUpdateDetails = new cUpdateDetails();
            try
            {
                oUpdateDetails.UpdateVersion = Convert.ToInt32(cWin32APIs.IniReadValue(section, cResourceManager.LoadString(163268) + (nIndex > 0 ? nIndex.ToString() : string.Empty), TempPathForUpdate));
                oUpdateDetails.UpdateUrl = cWin32APIs.IniReadValue(section, cResourceManager.LoadString(163286) + (nIndex > 0 ? nIndex.ToString() : string.Empty), TempPathForUpdate);
                oUpdateDetails.TotalSize = Convert.ToInt32(cWin32APIs.IniReadValue(section, cResourceManager.LoadString(163296) + (nIndex > 0 ? nIndex.ToString() : string.Empty), TempPathForUpdate));
                oUpdateDetails.UpdateType = (int)nUpdateType;

                oUpdateDetails.UpdateSha1 = Convert.ToString(cWin32APIs.IniReadValue(section, cResourceManager.LoadString(162958) + (nIndex > 0 ? nIndex.ToString() : string.Empty), TempPathForUpdate));
                oUpdateDetails.Secquence = sequence;

                string FileName = string.Empty;
                // Same file-name rule as in CheckForUpdate: the text after the last separator, or
                // the whole URL if the separator is absent.
                FileName = oUpdateDetails.UpdateUrl.Substring(oUpdateDetails.UpdateUrl.LastIndexOf(cResourceManager.LoadString(2754)) + 1);
                if (!Directory.Exists(m_LocalSavePath))
                    Directory.CreateDirectory(m_LocalSavePath);
                oUpdateDetails.LocalDownloadPath = Path.Combine(m_LocalSavePath, FileName);
                oUpdateDetails.UpdateName = FileName;
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(163308), exp);
            }
            return oUpdateDetails;
        }
         

        /// <summary>
        /// Acts on the entry left in LsUpdates by CheckForUpdate and returns true when the URL was
        /// handed to the shell or a download and install completed. With an empty list nothing is
        /// attempted, false is returned and the finish event still fires with whatever message the
        /// progress object holds.
        /// </summary>
        public bool StartDownloadUpdates()
        {
            bool boRetVal = false; 
            try
            {
                 
                // Created up front so the finish event at the end always has a progress object to
                // read.
                if (oUpdateProgressClass == null)
                    oUpdateProgressClass = new cProgressArgs();

                // The server that supplied the cached descriptor is the starting point for
                // rotation; with no cache the primary server is assumed.
                cEnums.eCheckForUpdateType eServerTypeUsed = LsLastUpdateCheckedStatus.Count > 0 ? (cEnums.eCheckForUpdateType)oUtils.GetUrlServerType(LsLastUpdateCheckedStatus[0].IniFoundFromURL) : cEnums.eCheckForUpdateType.Check_Primary_Server;


                if (LsUpdates.Count > 0)
                {  
                    // Only the value 1 opens the browser; any other value downloads.
                    if (LsUpdates[0].OpenInBrowser == 1)
                    {
                        // Process.Start with a URL lets the shell open it in the default handler;
                        // nothing is downloaded in this case.
                        System.Diagnostics.Process.Start(LsUpdates[0].UpdateUrl);
                        boRetVal = true;
                    }
                    else
                    {
                        bool boRetry = false;
                         
                        // Two nested loops: the inner one repeats DownloadUpdates up to
                        // UPDATE_DOWNLOAD_RETRY_COUNT times, and the outer one moves to the next
                        // server up to CHECK_FOR_UPDATE_RETRY_COUNT times. For example, with 3 and
                        // 2 there are at most 6 download attempts and 2 re-checks between rounds.
                        // Only DownloadError, or a list emptied by a re-check, causes a retry.
                        for (int k = 1; k <= cGlobalSettings.CHECK_FOR_UPDATE_RETRY_COUNT; k++)
                        {  
                            for (int nRetry = 0; nRetry < cGlobalSettings.UPDATE_DOWNLOAD_RETRY_COUNT; nRetry++)
                            {
                                // A re-check that found no update, or could not connect, empties
                                // LsUpdates; this counts as a failure that still allows the next
                                // server to be tried.
                                if (LsUpdates.Count == 0)
                                {
                                    boRetVal = false;
                                    boRetry = true; 
                                    break;                                    
                                }


                                // On success this call also runs the installer, and for a main
                                // application update that call exits the application.
                                cEnums.eDownloadStatus eDownloadStatus = DownloadUpdates();
                                #region "Handle UI"
                                if (oUpdateProgressClass == null)
                                    oUpdateProgressClass = new cProgressArgs();
                                #endregion
                                
                                // Each outcome stores a message for the finish event.
                                // PartialDownload, DownloadAborted, InstallError and low disk
                                // space stop all retrying; only DownloadError retries.
                                switch (eDownloadStatus)
                                {
                                    case cEnums.eDownloadStatus.DownloadSucessFull:
                                        oUpdateProgressClass.CustomMessage = cResourceManager.LoadString(163392);
                                        boRetVal = true;
                                        boRetry = false;
                                        break;

                                    case cEnums.eDownloadStatus.DownloadError:
                                        oUpdateProgressClass.CustomMessage = cResourceManager.LoadString(155288);
                                        boRetry = true;
                                        boRetVal = false;
                                        break;

                                    case cEnums.eDownloadStatus.PartialDownload:
                                        oUpdateProgressClass.CustomMessage = cResourceManager.LoadString(163436);
                                        boRetry = false;
                                        boRetVal = false;
                                        break;

                                    case cEnums.eDownloadStatus.DownloadAborted:
                                        oUpdateProgressClass.CustomMessage = cResourceManager.LoadString(163482);
                                        boRetry = false;
                                        boRetVal = false;
                                        break;

                                    case cEnums.eDownloadStatus.InstallError:
                                        oUpdateProgressClass.CustomMessage = cResourceManager.LoadString(163528);
                                        boRetry = false;
                                        boRetVal = false;
                                        break;

                                    // boRetVal is left unchanged here; it is still false, because
                                    // any success ends both loops.
                                    case cEnums.eDownloadStatus.DownloadFailed_LowDiskSpace:
                                        oUpdateProgressClass.CustomMessage = cResourceManager.LoadString(163582);
                                        boRetry = false;
                                        break;
                                }

                                oUpdateProgressClass.PrintOnNewLine = true;  

                                // Waits CHECK_FOR_UPDATE_RETRY_INTERVAL between attempts on the
                                // same server and logs the attempt number, which starts at 0.
                                if (boRetry)
                                {
                                    cGlobalSettings.oLogger.WriteLog(cResourceManager.LoadString(163636) + nRetry, false);
                                    System.Threading.Thread.Sleep(cGlobalSettings.CHECK_FOR_UPDATE_RETRY_INTERVAL);
                                }
                                else
                                    break;
                            }
                             
                            // The server changes only after the inner attempts are used up with a
                            // retryable failure, and never after the last round.
                            if (boRetry && !boRetVal)
                            {
                                //Change server before retry
                                if (k < cGlobalSettings.CHECK_FOR_UPDATE_RETRY_COUNT)
                                {
                                    // The server name in this log line alternates with k (odd k
                                    // names alternate server 1, even k names the primary) and is
                                    // computed separately from the server actually chosen below.
                                    cGlobalSettings.oLogger.WriteLog(cResourceManager.LoadString(163756) + (k % 2 == 0 ? cEnums.eCheckForUpdateType.Check_Primary_Server.ToString() : cEnums.eCheckForUpdateType.Check_Alternate_Server_1.ToString()), false);

                                    try
                                    {
                                        // Rotates one step from the current server; if the cached
                                        // descriptor is still fresh, the rotation starts from the
                                        // server that supplied it instead.
                                        eServerTypeUsed = GetDownloadServer(eServerTypeUsed);
                                        if (LsLastUpdateCheckedStatus.Count > 0)
                                        {
                                            if ((DateTime.Now.Subtract(LsLastUpdateCheckedStatus[0].LastCheckTime).TotalMinutes <
                                                 cGlobalSettings.CHECK_FOR_UPDATE_LAST_MODIFIED_INTERAVAL))
                                            {
                                                eServerTypeUsed =
                                                    GetDownloadServer(
                                                        oUtils.GetUrlServerType(LsLastUpdateCheckedStatus[0].IniFoundFromURL));
                                            }
                                            // Clearing the cache makes the re-check below contact
                                            // the newly chosen server instead of returning the
                                            // stored descriptor.
                                            LsLastUpdateCheckedStatus.Clear(); 
                                        }
                                    } 
                                    catch (Exception exp)
                                    {
                                        cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(163900), exp);
                                    }
                                    // Re-checks quietly against the new server to rebuild
                                    // LsUpdates for the next round; the status it returns is not
                                    // used, and an empty list is handled at the top of the inner
                                    // loop.
                                    CheckForUpdate(false, eServerTypeUsed);
                                }
                            }
                            else
                                break;
                        }  
                    }
                }

                // Reports the last outcome message with the overall result; exceptions thrown by
                // the downloads themselves are turned into statuses further down and do not reach
                // this handler.
                if (oShowUpdateFinishedEvent != null && _RaiseEvents)
                    oShowUpdateFinishedEvent(oUpdateProgressClass.CustomMessage, oUpdateProgressClass.PrintOnNewLine, boRetVal);
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(163900), exp);
            }
            return boRetVal;
        }

        /// <summary>
        /// Steps through a fixed cycle: all servers go to primary, primary to alternate 1,
        /// alternate 1 to alternate 2, and alternate 2 back to primary. For example, three failed
        /// rounds starting from primary try alternate 1, alternate 2, then primary again.
        /// </summary>
        public cEnums.eCheckForUpdateType GetDownloadServer(cEnums.eCheckForUpdateType eCurrentServer)
        {
            cEnums.eCheckForUpdateType eNextServersToBeUsed = cEnums.eCheckForUpdateType.Check_Alternate_Server_2;
            try
            { 
                switch (eCurrentServer)
                { 
                    case cEnums.eCheckForUpdateType.Check_All_Servers:
                        eNextServersToBeUsed = cEnums.eCheckForUpdateType.Check_Primary_Server;
                        break;

                    case cEnums.eCheckForUpdateType.Check_Primary_Server:
                        eNextServersToBeUsed = cEnums.eCheckForUpdateType.Check_Alternate_Server_1;
                        break;

                    case cEnums.eCheckForUpdateType.Check_Alternate_Server_1:
                        eNextServersToBeUsed = cEnums.eCheckForUpdateType.Check_Alternate_Server_2;
                        break;

                    case cEnums.eCheckForUpdateType.Check_Alternate_Server_2:
                        eNextServersToBeUsed = cEnums.eCheckForUpdateType.Check_Primary_Server;
                        break;

                    // Any other value restarts the cycle from checking all servers.
                    default:
                        eNextServersToBeUsed = cEnums.eCheckForUpdateType.Check_All_Servers;
                        break;
                }
            }
            catch (Exception)
            {
                 
            }
            return eNextServersToBeUsed;
        } 


        //Download the Updates
        private cEnums.eDownloadStatus DownloadUpdates()
        {
            // Downloads every entry in LsUpdates in order, verifies each by SHA-1 and then
            // installs. It returns at the first problem: DownloadAborted on Stop, DownloadError
            // for an empty list or any exception, DownloadFailed_LowDiskSpace when the drive
            // holding the application data folder lacks MIN_DISK_REQUIREMENT, PartialDownload on a
            // hash mismatch after download, and InstallError when nothing was installed.
            cEnums.eDownloadStatus boRetVal = cEnums.eDownloadStatus.DownloadSucessFull;

            try
            {  
                if (m_Stop)
                    return cEnums.eDownloadStatus.DownloadAborted;

                if (LsUpdates.Count == 0)
                    return cEnums.eDownloadStatus.DownloadError;
                else if (!cWin32APIs.IsMinDiskAvalaible(Directory.GetDirectoryRoot(oUtils.getAppDataApplicationPath()), cGlobalSettings.MIN_DISK_REQUIREMENT))
                    return cEnums.eDownloadStatus.DownloadFailed_LowDiskSpace;
                else
                {
                    // Announces the batch as file 1 of the entry count, on a scale of 100 starting
                    // at 0.
                    ExposeTotalEventInitializeProperties(string.Format(cResourceManager.LoadString(163990), 1, LsUpdates.Count), LsUpdates[0].UpdateName, 100, 0, true);
                    
                    filesRead = 0;
                    for (int i = 0; i < LsUpdates.Count; i++)
                    {
                        // This finish event reports success true and does not consult
                        // _RaiseEvents, unlike the one in StartDownloadUpdates.
                        if (m_Stop)
                        {
                            if (oShowUpdateFinishedEvent != null)
                                oShowUpdateFinishedEvent(oUpdateProgressClass.CustomMessage, true, true);

                            return cEnums.eDownloadStatus.DownloadAborted;
                        }
                        filesRead++;
                        m_totalBytes = m_totalReceived = 0;
                        cEnums.eDownloadStatus eStatus = cEnums.eDownloadStatus.DownloadError;
                        if (LsUpdates.Count > 1 && i > 0)
                        {
                            eStatus = cEnums.eDownloadStatus.PartialDownload;
                        }
                        string downloadFileName = LsUpdates[i].UpdateUrl;

                        int DownloadedSize = 0;
                        // A local file that already matches its SHA-1, for example from an earlier
                        // attempt, is reused without any network access.
                        if (!CheckDownloadedUpdate(LsUpdates[i]))
                        {
                            eStatus = DownloadFileWithResumeSupport(downloadFileName, LsUpdates[i].LocalDownloadPath, ref DownloadedSize,
                                                      LsUpdates[i].UpdateName, LsUpdates[i]);
                        }
                        else
                        {
                            DownloadedSize = LsUpdates[i].TotalSize;
                            eStatus = cEnums.eDownloadStatus.DownloadSucessFull;
                        }

                        // Total progress uses the number of entries as its maximum and the files
                        // handled so far as its position, so with 1 entry it jumps straight from 0
                        // to 1.
                        ExposeTotalEventProperties(string.Format(cResourceManager.LoadString(163990), filesRead, LsUpdates.Count),
                            LsUpdates[i].UpdateName, LsUpdates.Count, filesRead, true);

                        if (eStatus.Equals(cEnums.eDownloadStatus.DownloadSucessFull))
                        {
                            // Entries other than CLOUD_INCREMENTAL are hashed again after
                            // download, so a resumed file whose earlier bytes did not belong to
                            // this build ends as PartialDownload, which StartDownloadUpdates does
                            // not retry.
                            if (LsUpdates[i].UpdateType != (int)cEnums.eUpdateType.CLOUD_INCREMENTAL)
                            {
                                if (CheckDownloadedUpdate(LsUpdates[i]))
                                {
                                    LsUpdates[i].DownloadedSize = DownloadedSize;
                                }
                                else
                                {
                                    boRetVal = cEnums.eDownloadStatus.PartialDownload;
                                    return boRetVal;
                                }
                            }
                            else
                            {                                
                                // Incremental entries are recorded at their full size without
                                // hashing the file again.
                                LsUpdates[i].DownloadedSize = LsUpdates[i].TotalSize; 
                            }
                        }
                        else
                        {
                            return eStatus;
                        }
                    }

                     // Runs only after every entry has downloaded and passed its checks.
                     if (!InstallDatabaseUpdates())
                        return cEnums.eDownloadStatus.InstallError;

                }
            }
            catch (Exception expp)
            {
                // Any unexpected exception becomes DownloadError, the one status that
                // StartDownloadUpdates retries.
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164044), expp);
                return cEnums.eDownloadStatus.DownloadError;
            }
             
            return boRetVal;
        }

        /// <summary>
        /// True only when the local file exists and its SHA-1 matches the expected one, ignoring
        /// case. A missing file, a null expected hash or a hashing failure all give false, the last
        /// two after logging.
        /// </summary>
        public bool CheckDownloadedUpdate(cUpdateDetails oCurrentUpdateFile)
        {
            bool boRetVal = false;
            try
            {
                if (File.Exists(oCurrentUpdateFile.LocalDownloadPath) &&
                    oUtils.getSha1(oCurrentUpdateFile.LocalDownloadPath).ToLower() == oCurrentUpdateFile.UpdateSha1.ToLower())
                {
                    boRetVal = true;
                }
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164126), exp);
            }
            return boRetVal;
        }        


        /// <summary>
        /// Downloads a whole file without resume, overwriting any local copy. It makes two
        /// requests: one through GetResponseNoCache with a 20-second timeout only to read the
        /// content length, and a second through WebClient for the bytes. DownloadedSize is a ref
        /// counter the caller can carry across files.
        /// </summary>
        private cEnums.eDownloadStatus DownloadFile(string downloadFileName, string localFileName, ref int DownloadedSize, string UpdateName, cUpdateDetails oDetails)
        {

            // Waits out a pause before opening any connection, then honours Stop.
            while (Pause)
                System.Threading.Thread.Sleep(200);

            if (m_Stop)
                return cEnums.eDownloadStatus.DownloadAborted;


            System.IO.Stream input = null;
            System.IO.Stream output = null;
            HttpWebResponse response = null;

            using (WebClient client = new WebClient())
            {
                try
                {
                    // The cast to HttpWebResponse throws for non-HTTP URLs; the catch turns that
                    // into DownloadError.
                    response = (HttpWebResponse)GetResponseNoCache(new Uri(downloadFileName), 20000);
                    long totalBytes = response.ContentLength;

                    client.Proxy = oUtils.LoadProxySettings();
                    // The proxy from oUtils is applied to the WebClient as well, so both requests
                    // use the same proxy settings.
                    input = client.OpenRead(downloadFileName);

                    // FileMode.Create truncates any earlier partial file, and FileShare.None keeps
                    // other openers out while writing.
                    output = new System.IO.FileStream(localFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);

                    int nBytesRead = 0;
                    double totalBytesRead = 0F;

                    double dPercent = 0;

                    byte[] buffer = new byte[16384];

                    while ((nBytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        while (Pause)
                        {
                            Thread.Sleep(200);
                        }
                        if (m_Stop)
                        {
                            return cEnums.eDownloadStatus.DownloadAborted;
                        }

                        // The percentage is computed before the chunk is counted, so the first
                        // report shows 0. For example, assuming each read fills the 16384-byte
                        // buffer, a 32768-byte file starting from DownloadedSize 0 reports 0%,
                        // then 50%, then 100% after the loop.
                        if (totalBytesRead > 0)
                        {
                            dPercent = System.Math.Round((DownloadedSize * (100.0 / totalBytes)), 1);
                        }

                        if (oShowUpdateProgress != null)
                        {
                            ExposeEventProperties(string.Format(cResourceManager.LoadString(164220),
                                                                System.Math.Round(totalBytesRead / 1024, 1),
                                                                System.Math.Round(totalBytes / 1024.0, 1),
                                                                dPercent), downloadFileName,
                                                  Convert.ToInt32(System.Math.Round(totalBytes / 1024.0, 1)), Convert.ToInt32(System.Math.Round(totalBytesRead / 1024, 1)), false);
                        }
                        // Counts are updated only after the chunk is written, so a Stop between
                        // reads leaves a file that matches the counts.
                        output.Write(buffer, 0, nBytesRead);
                        totalBytesRead += nBytesRead;
                        DownloadedSize += nBytesRead;
                    }

                    if (oShowUpdateProgress != null)
                    {
                        dPercent = System.Math.Round((DownloadedSize * (100.0 / totalBytes)), 1);
                        ExposeEventProperties(string.Format(cResourceManager.LoadString(164286),
                                                            System.Math.Round(totalBytesRead / 1024, 1),
                                                            System.Math.Round(totalBytes / 1024.0, 1),
                                                            dPercent), downloadFileName,
                                              Convert.ToInt32(System.Math.Round(totalBytes / 1024.0, 1)), Convert.ToInt32(System.Math.Round(totalBytesRead / 1024, 1)), false);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164344), exp);
                    return cEnums.eDownloadStatus.DownloadError;
                }
                finally
                {
                    // Runs on every exit, including the early return on Stop, so the connection
                    // and file are always closed; a partial file stays on disk.
                    if (response != null)
                        response.Close();

                    if (input != null)
                        input.Close();

                    if (output != null)
                        output.Close();
                }
            }
            return cEnums.eDownloadStatus.DownloadSucessFull;
        }

        /// <summary>
        /// Installs the first entry whose type is MAIN_APPLICATION or CLOUD_INCREMENTAL and returns
        /// true at once; later entries are not installed. A list with no such entry returns false,
        /// which DownloadUpdates reports as InstallError.
        /// </summary>
        internal bool InstallDatabaseUpdates()
        {
            try
            {
                var boRetVal = false;
                // The install event fires once for every entry visited, including entries of other
                // types that are skipped.
                foreach (cUpdateDetails oDetails in LsUpdates)
                {
                    if (oShowUpdateInstallEvent != null && _RaiseEvents)
                    {
                        oShowUpdateInstallEvent(cResourceManager.LoadString(164420), true);
                    }

                    if (oDetails.UpdateType == (int)(cEnums.eUpdateType.MAIN_APPLICATION) ||
                        oDetails.UpdateType == (int)(cEnums.eUpdateType.CLOUD_INCREMENTAL))
                    {
                        if (oDetails.UpdateType == (int)(cEnums.eUpdateType.MAIN_APPLICATION))
                        {
                            // The installer is started from a new thread, whose parameter
                            // signature matches the single-argument overload. New threads are
                            // foreground by default, so the process stays alive until that thread
                            // has started the installer, even after Application.Exit.
                            Thread tt = new Thread(InstallApplicationUpdate);
                            tt.Start(oDetails);
                            // Application.Exit closes the message loops and forms so the running
                            // application does not hold its files while the installer runs.
                            System.Windows.Forms.Application.Exit();
                        }
                        else
                            InstallApplicationUpdate(oDetails, true);

                        // Incremental entries are installed on this thread and waited for before
                        // true is returned.
                        return true;
                    }
                }
                return boRetVal;
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164456), exp);
                return false;
            }
            finally
            {
                // Writes a timestamp to the trace on every exit, including the early return and
                // the exception path.
                Trace.WriteLine(cResourceManager.LoadString(164552) + System.DateTime.Now.ToString(cResourceManager.LoadString(164604)));
            }
        }

        /// <summary>
        /// Downloads with resume: a non-empty local file is kept and only the missing bytes are
        /// requested with a Range header. If the server does not answer 206 Partial Content, the
        /// file is reopened empty and the full body is written. An HTTP error status deletes the
        /// local file so the next attempt starts from zero, while other failures keep the partial
        /// file for a later resume.
        /// </summary>
        private cEnums.eDownloadStatus DownloadFileWithResumeSupport(string downloadFileName, string localFileName, ref int DownloadedSize, string UpdateName, cUpdateDetails oDetails)
        {
            bool boIsNotFound = false;

            while (Pause)
                System.Threading.Thread.Sleep(200);

            if (m_Stop)
                return cEnums.eDownloadStatus.DownloadAborted;


            System.IO.Stream input = null;
            System.IO.Stream output = null;
            HttpWebRequest oHttpWebRequest = null;
            HttpWebResponse response = null;

            long oPreviousFileSize = 0;
            
            try
            {

                // The byte count already on disk is both the resume offset and the reason to open
                // in append mode.
                if (File.Exists(localFileName))
                {
                    FileInfo oPreviousFileInfo = new FileInfo(localFileName);
                    oPreviousFileSize = oPreviousFileInfo.Length;
                    oPreviousFileInfo = null;
                }
                if (oPreviousFileSize > 0)
                {
                    output = new FileStream(localFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                }                    
                else
                {
                    output = new System.IO.FileStream(localFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                }
                    

                oHttpWebRequest = (HttpWebRequest)WebRequest.Create(downloadFileName);
                // For example, with 40000 bytes on disk the request asks for bytes from offset
                // 40000 onward; a 206 reply's ContentLength is then only the remainder, so the
                // percentages below measure the bytes added in this call.
                if (oPreviousFileSize > 0)
                    oHttpWebRequest.AddRange((int)oPreviousFileSize);
                response = (HttpWebResponse)oHttpWebRequest.GetResponse();
                // A 200 reply carries the whole file, so appending it would duplicate the start;
                // the stream is reopened with FileMode.Create to truncate first.
                if (oPreviousFileSize > 0 && response.StatusCode != HttpStatusCode.PartialContent)
                {
                    output.Close();
                    output = new System.IO.FileStream(localFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                }
                // totalBytes is the length of this response body, not of the whole file, whenever
                // the request resumed.
                input = response.GetResponseStream(); 
                long totalBytes = response.ContentLength;
                
                int nBytesRead = 0;
                double totalBytesRead = 0F;
                double dPercent = 0;

                byte[] buffer = new byte[16384];
                while ((nBytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    while (Pause)
                    {
                        Thread.Sleep(200);
                    }
                    if (m_Stop)
                    {
                        return cEnums.eDownloadStatus.DownloadAborted;
                    }

                    // The first chunk always reports 0%, since the percentage is computed before
                    // any bytes are counted.
                    if (totalBytesRead > 0)
                    {
                        dPercent = System.Math.Round((DownloadedSize * (100.0 / totalBytes)), 1);
                    }

                    if (oShowUpdateProgress != null)
                    {
                        // The message format depends on whether the entry is a main application
                        // update.
                        ExposeEventProperties(string.Format(cResourceManager.LoadString((oDetails.UpdateType == (int)(cEnums.eUpdateType.MAIN_APPLICATION)) ? 164220 : 164286),
                                                            System.Math.Round(totalBytesRead / 1024.0, 1),
                                                            System.Math.Round(totalBytes / 1024.0, 1),
                                                            dPercent), downloadFileName,
                                              Convert.ToInt32(System.Math.Round(totalBytes / 1024.0, 1)), Convert.ToInt32(System.Math.Round(totalBytesRead / 1024.0, 1)), false);
                    }

                    output.Write(buffer, 0, nBytesRead);
                    totalBytesRead += nBytesRead;
                    DownloadedSize += nBytesRead;
                }


                if (oShowUpdateProgress != null)
                {
                    dPercent = System.Math.Round((DownloadedSize * (100.0 / totalBytes)), 1);
                    ExposeEventProperties(string.Format(cResourceManager.LoadString(164286),
                                                        System.Math.Round(totalBytesRead / 1024.0, 1),
                                                        System.Math.Round(totalBytes / 1024.0, 1),
                                                        dPercent), downloadFileName,
                                          Convert.ToInt32(System.Math.Round(totalBytes / 1024.0, 1)), Convert.ToInt32(System.Math.Round(totalBytesRead / 1024.0, 1)), false);
                }
            }
            catch (WebException exp)
            {
                // ProtocolError means the server answered with an HTTP error status, such as not
                // found or range not satisfiable; only that case marks the local file for
                // deletion. Timeouts and connection failures keep it.
                if (exp.Status == WebExceptionStatus.ProtocolError)
                    boIsNotFound = true;
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164344), exp);
                return cEnums.eDownloadStatus.DownloadError;
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164344), exp);
                return cEnums.eDownloadStatus.DownloadError;
            }
            finally
            {
                if (response != null)
                    response.Close();

                if (input != null)
                    input.Close();

                if (output != null)
                    output.Close();

                // Deletion happens after the output stream is closed, because the file cannot be
                // deleted while this method still holds it open.
                if (boIsNotFound && File.Exists(localFileName))
                    File.Delete(localFileName);
            } 
            return cEnums.eDownloadStatus.DownloadSucessFull;
        }

        /// <summary>
        /// Downloads with a Range header and no progress, Stop or Pause handling. Any existing
        /// bytes are kept and the response body is written after them. Exceptions are not caught
        /// here and reach the caller.
        /// </summary>
        public void DownloadFile(string sSourceURL, string sDestinationPath)
        {
            // The buffer is 1024 * 1000 = 1,024,000 bytes.
            int nBufferSize = 1024;
            nBufferSize *= 1000;

            long nOffset = 0;
            System.IO.FileStream oOutputStream; 
            if (System.IO.File.Exists(sDestinationPath))
            {
                FileInfo oPreviousFileInfo = new FileInfo(sDestinationPath);
                nOffset = oPreviousFileInfo.Length;
            }
                
            // A missing or empty file starts with FileMode.Create; anything larger is opened for
            // append at its end.
            if (nOffset > 0)
                oOutputStream = new FileStream(sDestinationPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            else
                oOutputStream = new FileStream(sDestinationPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            

            HttpWebRequest oHttpWebRequest = (HttpWebRequest)WebRequest.Create(sSourceURL);
            // The Range header is sent even at offset 0, which asks for the whole file.
            oHttpWebRequest.AddRange((int)nOffset);
                        
            HttpWebResponse oHttpWebResposne = (HttpWebResponse)oHttpWebRequest.GetResponse();
                        
            Stream oInputStream = oHttpWebResposne.GetResponseStream(); 

            long Size = oHttpWebResposne.ContentLength;

            int nBytesRead;
            byte[] buffer = new byte[nBufferSize];

            // Copies the body until Read returns 0, which marks the end of the stream.
            while ((nBytesRead = oInputStream.Read(buffer, 0, buffer.Length)) > 0)
            {                
                oOutputStream.Write(buffer, 0, nBytesRead);               
            }
                  
            oOutputStream.Close();

        }
        
        /// <summary>
        /// Returns true with the full response body as text, fetched without the HTTP cache. On any
        /// failure it returns false and PageContent holds the exception text, so callers must check
        /// the result before using the content.
        /// </summary>
        public bool DownloadWebPage(string Url, out string PageContent, bool isEncoded = false)
        {
            PageContent = string.Empty;
            try
            {
                WebResponse response = GetResponseNoCache(new Uri(Url), 0);
                Stream strm = response.GetResponseStream();
                StreamReader oStreamReader = null;

                oStreamReader = new StreamReader(strm);

                // StreamReader defaults to UTF-8 and switches encoding if the body starts with a
                // byte order mark.
                PageContent = oStreamReader.ReadToEnd();
                oStreamReader.Close();
                strm.Close();
                response.Close();

                return true;
            }
            catch (Exception exp)
            {
                // The exception text replaces the empty content, so a caller that ignores the
                // return value will read it as the page body.
                PageContent = exp.ToString();
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164650), exp);
                return false;
            }
        }

        /// <summary>
        /// Starts the downloaded file with install arguments loaded from resources and, when asked,
        /// blocks until it exits. Failures to start, such as a missing file or a declined elevation
        /// prompt, are logged and not rethrown, so the caller sees no error.
        /// </summary>
        public void InstallApplicationUpdate(object oDetails, bool boWaitForExit)
        {
            try
            {
                cUpdateDetails oState = (cUpdateDetails)oDetails;
                bool boRetVal = false;

                   bool boWaitForProcessExit = boWaitForExit;
                   string sBatchCommands = string.Empty;
                   string BatchSettingPath = oState.LocalDownloadPath;
                   string InstallParametersToBePassed = cResourceManager.LoadString(37542);

                   boRetVal = true;

                   if (boRetVal)
                   {
                       Process ipInstallerProcess = new Process();
                       ipInstallerProcess.StartInfo.FileName = BatchSettingPath;
                       ipInstallerProcess.StartInfo.Arguments = InstallParametersToBePassed; 

                       //Elevate Windows 7/Vista runas Admin
                       if (Environment.OSVersion.Version.Major > 5)
                           ipInstallerProcess.StartInfo.Verb = cResourceManager.LoadString(37726);

                       // Start uses shell execution by default on .NET Framework, which is what
                       // makes the Verb set above take effect.
                       ipInstallerProcess.Start();

                       // The Process object is disposed only when waiting; otherwise it is left
                       // for the garbage collector.
                       if (boWaitForProcessExit)
                       {
                           ipInstallerProcess.WaitForExit();
                           ipInstallerProcess.Dispose();
                       }
                   }
               
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164688), exp);
            }
        }

        //overloaded
        public void InstallApplicationUpdate(object oDetails)
        {
            try
            {
                // Same launch as the two-argument overload but never waits; the single object
                // parameter lets it run directly as a thread start method.
                cUpdateDetails oState = (cUpdateDetails)oDetails;
                bool boRetVal = false;
                bool boWaitForProcessExit = false;
                string sBatchCommands = string.Empty;
                string BatchSettingPath = oState.LocalDownloadPath;
                string InstallParametersToBePassed = cResourceManager.LoadString(37542);

                boRetVal = true;

                if (boRetVal)
                {
                    Process ipInstallerProcess = new Process();
                    ipInstallerProcess.StartInfo.FileName = BatchSettingPath;
                    ipInstallerProcess.StartInfo.Arguments = InstallParametersToBePassed;

                    //Elevate Windows 7/Vista runas Admin
                    if (Environment.OSVersion.Version.Major > 5)
                        ipInstallerProcess.StartInfo.Verb = cResourceManager.LoadString(37726);
                        
                    ipInstallerProcess.Start();
                    if (boWaitForProcessExit)
                    {
                        ipInstallerProcess.WaitForExit();
                        ipInstallerProcess.Dispose();
                    }
                }
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(164688), exp);
            }
        }

        private void oSevenZip_oShowProgress(cProgressArgs oProgress)
        {
        }

        
        
        /// <summary>
        /// Keeps the first occurrence of each item in input order, using the default equality
        /// comparer for T. For example, [3, 1, 3, 2, 1] becomes [3, 1, 2]. A null item throws from
        /// the dictionary, since null cannot be a key.
        /// </summary>
        internal List<T> RemoveDuplicates<T>(List<T> input)
        {
            //putting everythng in a dictionary so that if there is a duplicate
            //it gets removed automatically and require no cleanup.
            var result = new List<T>(input.Count);
            var hash = new Dictionary<T, object>();

            // The result list is sized to the input count up front, so it never needs to grow.
            foreach (var item in input)
            {
                if (!hash.ContainsKey(item))
                {
                    result.Add(item);
                    hash.Add(item, null);
                }
            }

            return result;
        }        

        /// <summary>
        /// Raises a progress event with just a message and zero counts.
        /// </summary>
        internal void ExposeEventProperties(string CustomMessage, bool PrintOnNewLine)
        {
            ExposeEventProperties(CustomMessage, string.Empty, 0, 0, PrintOnNewLine);
        }

        /// <summary>
        /// Fills the shared progress object and raises the per-file progress event, but only when a
        /// handler is attached and _RaiseEvents is true. The ScanItem argument is not copied into
        /// the object.
        /// </summary>
        internal void ExposeEventProperties(string CustomMessage, string ScanItem, int TotalCount, int CurrentProgress, bool PrintOnNewLine)
        {
            if (oShowUpdateProgress != null && _RaiseEvents)
            {
                if (oUpdateProgressClass == null)
                    oUpdateProgressClass = new cProgressArgs();
                oUpdateProgressClass.CustomMessage = CustomMessage;
                oUpdateProgressClass.PrintOnNewLine = PrintOnNewLine;
                oUpdateProgressClass.MaxCount = TotalCount;
                oUpdateProgressClass.Progress = CurrentProgress;
                // StartTime is reset on every raise, so it records the time of this report rather
                // than the start of the download.
                oUpdateProgressClass.StartTime = System.DateTime.Now;
                oShowUpdateProgress(oUpdateProgressClass);
            }
        }

        /// <summary>
        /// Same filling as ExposeEventProperties, raised on the total-initialized event, which also
        /// receives the new-line flag as a separate argument.
        /// </summary>
        internal void ExposeTotalEventInitializeProperties(string CustomMessage, string ScanItem, int TotalCount, int CurrentProgress, bool PrintOnNewLine)
        {
            if (oShowUpdateTotalInitializedEvent != null && _RaiseEvents)
            {
                if (oUpdateProgressClass == null)
                    oUpdateProgressClass = new cProgressArgs();
                oUpdateProgressClass.CustomMessage = CustomMessage;
                oUpdateProgressClass.PrintOnNewLine = PrintOnNewLine;
                oUpdateProgressClass.MaxCount = TotalCount;
                oUpdateProgressClass.Progress = CurrentProgress;
                oUpdateProgressClass.StartTime = System.DateTime.Now;
                oShowUpdateTotalInitializedEvent(oUpdateProgressClass, PrintOnNewLine);
            }
        }

        /// <summary>
        /// Same filling, raised on the total-progress event used after each file in
        /// DownloadUpdates.
        /// </summary>
        internal void ExposeTotalEventProperties(string CustomMessage, string ScanItem, int TotalCount, int CurrentProgress, bool PrintOnNewLine)
        {
            if (oShowUpdateTotalProgress != null && _RaiseEvents)
            {
                if (oUpdateProgressClass == null)
                    oUpdateProgressClass = new cProgressArgs();
                oUpdateProgressClass.CustomMessage = CustomMessage;
                oUpdateProgressClass.PrintOnNewLine = PrintOnNewLine;
                oUpdateProgressClass.MaxCount = TotalCount;
                oUpdateProgressClass.Progress = CurrentProgress;
                oUpdateProgressClass.StartTime = System.DateTime.Now;
                oShowUpdateTotalProgress(oUpdateProgressClass);
            }
        }
        #region "Utility Kit / Product details Functions"
        /// <summary>
        /// Rebuilds cGlobalSettings.oProductDetails from a product list fetched from the URL in the
        /// sConfigFileURL app setting. The text is saved to its own temporary file without
        /// lowercasing, a link count is read, and for each numbered product section the method
        /// reads names and links, downloads its image, checks whether it is installed and picks
        /// localized strings. Any exception disables the kit but keeps the entries added so far.
        /// </summary>
        public void Check_Utility_kit()
        {
            try
            {
                // The dictionary is replaced before anything is fetched, so a failed run leaves it
                // empty or partly filled, never holding stale entries.
                cGlobalSettings.oProductDetails = new Dictionary<Int16, cUtilitiesDetails>();
                string PageContent = string.Empty;
                // The fetch result is not checked; on failure the saved file holds the exception
                // text, the count below cannot be parsed as intended and the catch disables the
                // kit.
                string ConfigFileURL = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["sConfigFileURL"]);
                DownloadWebPage(ConfigFileURL, out PageContent, true);
                string TempPathForUpdate = Path.Combine(oUtils.getAppDataApplicationPath(), cResourceManager.LoadString(164822));
                FileStream oFileStreamForTempUpdate = new FileStream(TempPathForUpdate, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter oStreamWriterTemp = new StreamWriter(oFileStreamForTempUpdate);
                oStreamWriterTemp.Write(PageContent);
                oStreamWriterTemp.Close();
                oFileStreamForTempUpdate.Close();
                Int16 NoOfLinks = 0;
                // Convert.ToInt16 throws on non-numeric text or values outside -32768 to 32767,
                // which the catch handles by disabling the kit.
                NoOfLinks = Convert.ToInt16(cWin32APIs.IniReadValue(cResourceManager.LoadString(164856),
                                                cResourceManager.LoadString(164880), TempPathForUpdate));
                string ActionBtnInstalled = cResourceManager.LoadString(17016);
                string ActionBtnNotInstalled = cResourceManager.LoadString(17066);
                // A count of zero or less disables the kit without reading any products.
                if (NoOfLinks > 0)
                {
                    // Enabled only when the registry value equals 1; a missing value defaults to
                    // 0, which disables it even when products exist.
                    cGlobalSettings.UTILITIES_KIT_ENABLED = (Convert.ToInt32(cGlobalSettings.GetCommonAppDataRegistryValue(cResourceManager.LoadString(164910), 0)) == 1) ? true : false;
                    cEnums.PBInstalledState PBinstalled = cEnums.PBInstalledState.NotInstalled;
                    // Sections are numbered from 1 to the count, and the same number becomes the
                    // dictionary key, so keys cannot collide within one run.
                    for (int i = 1; i <= NoOfLinks; i++)
                    {
                        int regvalue = 0;
                        string exePath = string.Empty;
                        string LangaugeCode = cGlobalSettings.oScanSettings.LanguageCode;
                        string MultipleLang = cWin32APIs.IniReadValue(cResourceManager.LoadString(67730),
                                                cResourceManager.LoadString(162904), TempPathForUpdate);
                        cUtilitiesDetails oProductDetails = new cUtilitiesDetails();
                        oProductDetails.ProductName = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(164952), TempPathForUpdate);
                        oProductDetails.ImageURL = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(164980), TempPathForUpdate);

                        //Read the Base64Code value for the image and store in oProductDetails
                        oProductDetails.Base64String = Getbase64String(oProductDetails.ImageURL);

                        string ProductkeyPath = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165002), TempPathForUpdate);
                        string ProductFolder = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165028), TempPathForUpdate);
                        string ProductexePath = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165058), TempPathForUpdate);
                        string ProductexeKeyPath = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165084), TempPathForUpdate);
                        string Scanparams = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165122), TempPathForUpdate);

                        // oUtils decides from the registry path, folder and executable values
                        // whether the product is installed and returns the executable path used to
                        // launch it.
                        oUtils.GetProductDetails(out PBinstalled, out regvalue, ProductkeyPath, ProductFolder,
                            ProductexePath, ProductexeKeyPath, out exePath);
                        oProductDetails.ButtonText = (PBinstalled == cEnums.PBInstalledState.Installed) ? ActionBtnInstalled : ActionBtnNotInstalled;
                       oProductDetails.IsInstalled= (PBinstalled == cEnums.PBInstalledState.Installed)?true:false;
                        oProductDetails.CompletePath = exePath;

                        oProductDetails.DownloadURL = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165144), TempPathForUpdate);
                        oProductDetails.EULA = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(36634), TempPathForUpdate);
                        oProductDetails.PrivacyPolicy = cWin32APIs.IniReadValue(string.Format(cResourceManager.LoadString(164928), i),
                                                cResourceManager.LoadString(165168), TempPathForUpdate);
                        oProductDetails.Productkey = ProductkeyPath;

                        oProductDetails.ProductFolder = ProductFolder;
                        oProductDetails.Productexe = ProductexePath;
                        oProductDetails.ProductkeyVal = ProductexeKeyPath;
                        oProductDetails.Key = Convert.ToInt16(i);
                        oProductDetails.Scanparams = Scanparams;

                        cReadINI oReadDetails = new cReadINI();
                        oReadDetails.FileName = TempPathForUpdate;

                        string strKey1 = string.Empty, strKey2 = string.Empty;
                        string strKey3 = string.Empty, strKey4 = string.Empty;

                        // Each localized title and feature string is first looked up under a key
                        // formatted with the current language code.
                        oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), string.Format(cResourceManager.LoadString(165198), LangaugeCode), ref strKey1);
                        oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), string.Format(cResourceManager.LoadString(165236), LangaugeCode), ref strKey2);
                        oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), string.Format(cResourceManager.LoadString(165264), LangaugeCode), ref strKey3);
                        oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), string.Format(cResourceManager.LoadString(165292), LangaugeCode), ref strKey4);

                        // An empty localized value falls back to the language-neutral key, one key
                        // at a time, so a section can mix localized and default strings.
                        if (string.IsNullOrEmpty(strKey1))
                        {
                            oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), cResourceManager.LoadString(165320), ref strKey1);
                        }
                        if (string.IsNullOrEmpty(strKey2))
                        {
                            oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), cResourceManager.LoadString(165356), ref strKey2);
                        }
                        if (string.IsNullOrEmpty(strKey3))
                        {
                            oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), cResourceManager.LoadString(165382), ref strKey3);
                        }
                        if (string.IsNullOrEmpty(strKey4))
                        {
                            oReadDetails.ReadFromIni(string.Format(cResourceManager.LoadString(164928), i), cResourceManager.LoadString(165408), ref strKey4);
                        }

                        oProductDetails.ProductTitle = strKey1;
                        oProductDetails.KeyFeaturestr1 = strKey2;
                        oProductDetails.KeyFeaturestr2 = strKey3;
                        oProductDetails.KeyFeaturestr3 = strKey4;

                        // Dictionary.Add throws on a duplicate key, but each run uses distinct
                        // section numbers on a freshly created dictionary.
                        cGlobalSettings.oProductDetails.Add(Convert.ToInt16(i), oProductDetails);
                        oProductDetails = null;
                        oReadDetails = null;
                    }
                }
                else
                {
                    cGlobalSettings.UTILITIES_KIT_ENABLED = false;
                }
            }
            catch (Exception exp)
            {
                // Disabling the kit on any failure keeps the interface from offering a product
                // list that was only partly read.
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(165434), exp);
                cGlobalSettings.UTILITIES_KIT_ENABLED = false;
            }
        }

        //Download and Read the Base64Code value
        private string Getbase64String(string sDowlonloadURL)
        {
            // Downloads the image bytes and encodes them as Base64; on any failure it logs and
            // returns an empty string, so the product is still listed without an image. For
            // example, 3 bytes encode to 4 characters and 5 bytes to 8 characters ending in one
            // '='.
            string sbase64String = string.Empty;
            try
            {
                Uri uri = new Uri(sDowlonloadURL);
                WebClient wc = new WebClient();
                // One blocking HTTP request per product, made on the calling thread while
                // Check_Utility_kit runs.
                byte[] imagebyte = wc.DownloadData(uri);
                sbase64String = System.Convert.ToBase64String(imagebyte);

                // Free the objects
                uri = null; wc = null; imagebyte = null;
            }
            catch (Exception exp)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString(165526), exp);
            }
            return sbase64String;
        }
        #endregion
        #region "Handle UI" 
        delegate void EnableBtnDownloadCallback();
        delegate void UpdateProgessCallback(int filesRead, int totalFiles);

        delegate void SetTextCallback(string text);
        #endregion
    
    }
}
