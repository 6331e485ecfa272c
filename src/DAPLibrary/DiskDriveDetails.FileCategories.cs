/*
 * Sorts one shared list of FileInfo objects into report categories: files older than an age limit,
 * files at or above a size limit, and files whose extension is in a per-category list. Each method
 * first makes sure AllFilesInfo is set, filling it from CustomTypesReport.CustomFormFileInfos when
 * null. It then walks the list, skipping null entries, and returns a new list of the matching
 * objects in their original order. The age and size methods take their limits from the
 * OldFilesFilterValue and BigFileSizeFilterValue strings, falling back to built-in defaults. For
 * entries that do not report as existing, they read time or size through getFileSize. The
 * extension methods read a comma list of patterns from one current-user registry key, with a
 * default list per category.
 */
using System.IO;
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using DiskAnalyzerPro;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Returns every file whose chosen timestamp is at or before a cutoff of now minus a count
        /// of days, months or years. Three settings steer it: the timestamp (last write or last
        /// access), the unit, and the count. With no saved filter these come from the
        /// "cOlderThanTRDAttribute" resource, the months resource and 6. The six loops below differ
        /// only in which timestamp they read and which Add method builds the cutoff. NoInlining
        /// keeps this and every other method here a separate call that the JIT does not fold into
        /// its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetOldestFiles()
        {
            //START - FILE AGE

            string cOlderThanTRDAttribute = DiskAnalyzerPro.cResourceManager.LoadString("cOlderThanTRDAttribute");
            // The default unit is the loaded months text and the default count is six, so an unset
            // filter asks for files older than six months. The unit is later compared by exact
            // equality with the same resource, so this default takes the months branch.
            string cFileAge = DiskAnalyzerPro.cResourceManager.LoadString("cMonthsTRD");
            int cFileAgeValue = 6;

            // Null and the empty string are treated alike and keep the defaults. Parsing happens
            // before the list is checked for entries, so a malformed filter throws even when there
            // are no files to test.
            if (OldFilesFilterValue != null && OldFilesFilterValue != "")
            {
                // The filter text is the one the settings dialog saves, "<unit> <count>
                // <direction>", for example "Years 6 Older". RemoveEmptyEntries lets repeated
                // spaces pass, so "A  3 B" still gives three tokens. With fewer tokens the
                // indexing below throws IndexOutOfRangeException. A non-numeric count makes Convert.ToInt32 throw
                // FormatException.
                string[] cArray_ = OldFilesFilterValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // The direction and unit tokens are later compared by exact string equality with
                // loaded resource strings. A unit that matches none of them silently yields an
                // empty result. The direction is never last-modified, so a saved filter always
                // takes the last-access branch, as the dialog's "accessed" caption says.
                cOlderThanTRDAttribute = cArray_[2];
                // Convert.ToInt32 accepts a leading sign. A count of zero puts the cutoff at the
                // current moment, so nearly every file qualifies. A negative count such as -3
                // moves the cutoff three units into the future, which also takes in nearly every
                // file. A count outside the int range throws OverflowException.
                cFileAgeValue = Convert.ToInt32(cArray_[1]);
                // Tokens after the third are ignored, so "Days 10 Older extra" parses the same as
                // "Days 10 Older".
                cFileAge = cArray_[0];
                cArray_ = null;
            }

            //END - FILE AGE

            List<FileInfo> ilist = new List<FileInfo>();

            // The assignment stays on the instance, so after the first call every method here
            // reuses the same list. If CustomFormFileInfos is also null, the Count read below
            // throws NullReferenceException.
            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            // An empty list skips all timestamp reads and returns the new, empty result.
            if (AllFilesInfo.Count > 0)
            {
                //START - FILE AGE

                if (cOlderThanTRDAttribute == DiskAnalyzerPro.cResourceManager.LoadString("cLastModifiedTRDAttribute"))
                {
                    // Last-write branch. The unit is tested against the days, months and years
                    // resources in that order, and the first exact match picks the loop. Each test
                    // loads the resource string again.
                    if (cFileAge == DiskAnalyzerPro.cResourceManager.LoadString("cDaysTRD"))
                    {
                        // Each entry is tested once per call. An object that appears twice in
                        // AllFilesInfo is added twice, and the result holds the same FileInfo
                        // references, not copies.
                        foreach (FileInfo fileInfo in AllFilesInfo)
                        {
                            if (fileInfo != null)
                            {
                                // The default value is DateTime.MinValue. Both branches below
                                // overwrite it, so it never takes part in the comparison.
                                DateTime lastModifiedDateTime = new DateTime();

                                // Exists and LastWriteTime come from FileInfo's cached state,
                                // which is filled on first access and not refreshed by these
                                // reads.
                                if (fileInfo.Exists)
                                {
                                    lastModifiedDateTime = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    // When the file no longer reports as existing, its timestamps
                                    // are read a second way. The non-public "FullPath" field of
                                    // FileSystemInfo is read by reflection and passed to
                                    // getFileSize as the name to look up. The write time
                                    // then comes from the WIN32_FIND_DATA it fills.
                                    FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                    // If the runtime's FileSystemInfo has no non-public instance
                                    // field by that name, GetField returns null and this line
                                    // throws NullReferenceException, ending the whole call.
                                    string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                                    WIN32_FIND_DATA cWIN32_FIND_DATA;
                                    // Only the out structure is used here. The return value of
                                    // getFileSize is discarded.
                                    getFileSize(fullName, out cWIN32_FIND_DATA);
                                    // The FILETIME halves are joined into one 64-bit tick count,
                                    // which is then read as UTC. Shifting binds tighter than the
                                    // OR, so the high half moves into the top 32 bits first. The
                                    // uint cast keeps a low half with its top bit set from
                                    // sign-extending: a low value of -1 becomes 4294967295 and
                                    // fills only the low 32 bits, instead of setting all 64 bits.
                                    lastModifiedDateTime = System.DateTime.FromFileTimeUtc((long)cWIN32_FIND_DATA.ftLastWriteTime.dwHighDateTime << 32 | (uint)cWIN32_FIND_DATA.ftLastWriteTime.dwLowDateTime);
                                    cFieldInfo = null;
                                }

                                // The test is inclusive. With a count of 6 days, the cutoff is
                                // exactly 144 hours before now. A file written exactly at that
                                // cutoff is added, and one written a second later is not.
                                if (lastModifiedDateTime <= System.DateTime.Now.AddDays(-cFileAgeValue)) //Older Days
                                {
                                    ilist.Add(fileInfo);
                                }
                            }
                        }
                    }
                    else if (cFileAge == DiskAnalyzerPro.cResourceManager.LoadString("cMonthsTRD"))
                    {
                        // Same loop as the days branch, differing only in how the cutoff is built
                        // below.
                        foreach (FileInfo fileInfo in AllFilesInfo)
                        {
                            if (fileInfo != null)
                            {
                                DateTime lastModifiedDateTime = new DateTime();

                                if (fileInfo.Exists)
                                {
                                    lastModifiedDateTime = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                    string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                                    WIN32_FIND_DATA cWIN32_FIND_DATA;
                                    getFileSize(fullName, out cWIN32_FIND_DATA);
                                    lastModifiedDateTime = System.DateTime.FromFileTimeUtc((long)cWIN32_FIND_DATA.ftLastWriteTime.dwHighDateTime << 32 | (uint)cWIN32_FIND_DATA.ftLastWriteTime.dwLowDateTime);
                                    cFieldInfo = null;
                                }

                                // AddMonths keeps the day of the month when it can and otherwise
                                // clamps to the last day. One month back from the 31st into a
                                // 30-day month gives the 30th. It throws
                                // ArgumentOutOfRangeException for counts beyond 120000 or when the
                                // result would fall outside the DateTime range.
                                if (lastModifiedDateTime <= System.DateTime.Now.AddMonths(-cFileAgeValue)) //Older than months
                                {
                                    ilist.Add(fileInfo);
                                }
                            }
                        }
                    }
                    else if (cFileAge == DiskAnalyzerPro.cResourceManager.LoadString("cYearsTRD"))
                    {
                        // Same loop again, with a cutoff built from whole years.
                        foreach (FileInfo fileInfo in AllFilesInfo)
                        {
                            if (fileInfo != null)
                            {
                                DateTime lastModifiedDateTime = new DateTime();

                                if (fileInfo.Exists)
                                {
                                    lastModifiedDateTime = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                    string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                                    WIN32_FIND_DATA cWIN32_FIND_DATA;
                                    getFileSize(fullName, out cWIN32_FIND_DATA);
                                    lastModifiedDateTime = System.DateTime.FromFileTimeUtc((long)cWIN32_FIND_DATA.ftLastWriteTime.dwHighDateTime << 32 | (uint)cWIN32_FIND_DATA.ftLastWriteTime.dwLowDateTime);
                                    cFieldInfo = null;
                                }

                                // AddYears moves a 29 February cutoff to 28 February in a non-leap
                                // year. It throws ArgumentOutOfRangeException when the result
                                // would fall before year 1, so a count of several thousand years
                                // can end the call.
                                if (lastModifiedDateTime <= System.DateTime.Now.AddYears(-cFileAgeValue)) //Older than years
                                {
                                    ilist.Add(fileInfo);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Last-access branch, taken for any direction text that is not the loaded
                    // last-modified resource. It has the same three units in the same order, but
                    // reads LastAccessTime and ftLastAccessTime instead of the write times.
                    if (cFileAge == DiskAnalyzerPro.cResourceManager.LoadString("cDaysTRD"))
                    {
                        foreach (FileInfo fileInfo in AllFilesInfo)
                        {
                            if (fileInfo != null)
                            {
                                DateTime lastModifiedDateTime = new DateTime();

                                // Here the variable holds the last access time despite its name,
                                // and the same cutoffs apply to that time.
                                if (fileInfo.Exists)
                                {
                                    lastModifiedDateTime = fileInfo.LastAccessTime;
                                }
                                else
                                {
                                    FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                    string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                                    WIN32_FIND_DATA cWIN32_FIND_DATA;
                                    getFileSize(fullName, out cWIN32_FIND_DATA);
                                    // The same 64-bit join as in the write-time loops, built from
                                    // the access-time halves. The uint cast on the low half
                                    // matters for the same reason.
                                    lastModifiedDateTime = System.DateTime.FromFileTimeUtc((long)cWIN32_FIND_DATA.ftLastAccessTime.dwHighDateTime << 32 | (uint)cWIN32_FIND_DATA.ftLastAccessTime.dwLowDateTime);
                                    cFieldInfo = null;
                                }

                                // The same inclusive cutoff as the last-write days loop: a count
                                // of 6 means at or before 144 hours ago.
                                if (lastModifiedDateTime <= System.DateTime.Now.AddDays(-cFileAgeValue)) //Older Days
                                {
                                    ilist.Add(fileInfo);
                                }
                            }
                        }
                    }
                    else if (cFileAge == DiskAnalyzerPro.cResourceManager.LoadString("cMonthsTRD"))
                    {
                        foreach (FileInfo fileInfo in AllFilesInfo)
                        {
                            if (fileInfo != null)
                            {
                                DateTime lastModifiedDateTime = new DateTime();

                                // Reads the cached LastAccessTime. Non-existing entries fall back
                                // to the reflected path and getFileSize, as in the other loops.
                                if (fileInfo.Exists)
                                {
                                    lastModifiedDateTime = fileInfo.LastAccessTime;
                                }
                                else
                                {
                                    FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                    string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                                    WIN32_FIND_DATA cWIN32_FIND_DATA;
                                    getFileSize(fullName, out cWIN32_FIND_DATA);
                                    lastModifiedDateTime = System.DateTime.FromFileTimeUtc((long)cWIN32_FIND_DATA.ftLastAccessTime.dwHighDateTime << 32 | (uint)cWIN32_FIND_DATA.ftLastAccessTime.dwLowDateTime);
                                    cFieldInfo = null;
                                }

                                // The cutoff follows the same AddMonths clamping and range limits
                                // as the last-write months loop.
                                if (lastModifiedDateTime <= System.DateTime.Now.AddMonths(-cFileAgeValue)) //Older than months
                                {
                                    ilist.Add(fileInfo);
                                }
                            }
                        }
                    }
                    else if (cFileAge == DiskAnalyzerPro.cResourceManager.LoadString("cYearsTRD"))
                    {
                        foreach (FileInfo fileInfo in AllFilesInfo)
                        {
                            if (fileInfo != null)
                            {
                                DateTime lastModifiedDateTime = new DateTime();

                                // Reads the cached access time for an existing file. The value
                                // read here is the only one compared below.
                                if (fileInfo.Exists)
                                {
                                    lastModifiedDateTime = fileInfo.LastAccessTime;
                                }
                                else
                                {
                                    FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                    string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                                    WIN32_FIND_DATA cWIN32_FIND_DATA;
                                    getFileSize(fullName, out cWIN32_FIND_DATA);
                                    lastModifiedDateTime = System.DateTime.FromFileTimeUtc((long)cWIN32_FIND_DATA.ftLastAccessTime.dwHighDateTime << 32 | (uint)cWIN32_FIND_DATA.ftLastAccessTime.dwLowDateTime);
                                    cFieldInfo = null;
                                }

                                // The cutoff follows the same AddYears leap-day and range rules as
                                // the last-write years loop.
                                if (lastModifiedDateTime <= System.DateTime.Now.AddYears(-cFileAgeValue)) //Older than years
                                {
                                    ilist.Add(fileInfo);
                                }
                            }
                        }
                    }
                }

                //END - FILE AGE
            }

            // The result is a new list each call, in AllFilesInfo order, with no sorting by age.
            return ilist;
        }

        /// <summary>
        /// Returns every file whose length is at or above a byte threshold. The threshold defaults
        /// to twenty million bytes and is replaced by ToBytes of BigFileSizeFilterValue when that
        /// string is set. The result keeps source order and is not sorted by size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetBiggestFiles()
        {
            // The default is decimal twenty million bytes, which is less than 20 MiB (20,971,520
            // bytes).
            long cBigFileSizeFiltrerValue = 20000000;
            if (BigFileSizeFilterValue != null && BigFileSizeFilterValue != "")
            {
                // Whatever ToBytes returns is used as is. A threshold of zero or less takes in
                // every non-null entry, since no length below is negative unless getFileSize
                // returns one.
                cBigFileSizeFiltrerValue = ToBytes(BigFileSizeFilterValue);
            }

            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                // Null entries are skipped, and duplicates in AllFilesInfo are added once per
                // occurrence.
                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        long length = 0;

                        if (fileInfo.Exists)
                        {
                            // Length is read from FileInfo's cached state.
                            length = fileInfo.Length;
                        }
                        else
                        {
                            // A file that does not report as existing has its size taken from
                            // getFileSize's return value. The path comes from the non-public "FullPath"
                            // field, read by reflection. The filled WIN32_FIND_DATA is not used
                            // here.
                            FieldInfo cFieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                            string fullName = cFieldInfo.GetValue(fileInfo).ToString();
                            WIN32_FIND_DATA cWIN32_FIND_DATA;
                            length = getFileSize(fullName, out cWIN32_FIND_DATA);
                            cFieldInfo = null;
                        }

                        // Inclusive: with the default, a file of exactly 20,000,000 bytes is added
                        // and one of 19,999,999 bytes is not.
                        if (length >= cBigFileSizeFiltrerValue)
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose lowercased extension is in the video list. The list is read from the
        /// registry value named by the "cVideoFileExtensionsRegValueName" resource, with a default
        /// of eight patterns. The remaining category methods follow the same pattern, differing
        /// only in the value name and the default list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetVideoFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> videoFileExtensionsList = new List<string>();

                // CreateSubKey opens the key for writing and creates it if missing. The subkey
                // path is the shared root followed by the fixed literal text, and every category
                // method uses this same key. If write access is denied, the call throws instead of
                // returning null.
                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                // The key is created when missing, and a value never stored reads as the default
                // list given here; each category method does the same with its own list.
                if (cRegistryKey != null)
                {
                    // The default applies only when the named value is absent. A stored value is
                    // used even if it is empty, and a value stored in a non-string form is turned
                    // into text by Convert.ToString.
                    string videoFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cVideoFileExtensionsRegValueName"), "*.avi,*.flv,*.mkv,*.mov,*.mp4,*.mpeg,*.mpg,*.wmv"));
                    // This strips only the leading asterisks of the whole string, so "*.avi,*.flv"
                    // becomes ".avi,*.flv". The asterisks on later patterns go away through the
                    // ",*" separator in the split below.
                    videoFileExtensions = videoFileExtensions.TrimStart('*');
                    // Both sides are lowercased, so matching ignores case. RemoveEmptyEntries
                    // drops empty pieces, so a file with no extension (Extension "") never
                    // matches. An empty registry value gives an empty list, and the result is
                    // then empty.
                    videoFileExtensionsList = videoFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    videoFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // Extension includes the dot and only the text after the last dot, so
                        // "Clip.MP4" gives ".mp4" and matches. The separator must be exactly ",*":
                        // a stored "*.avi, *.flv" stays one token ".avi, *.flv", which matches no
                        // file.
                        if (videoFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                videoFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the compressed-archive list, read from the registry
        /// value named by "cCompressedFileExtensionsRegValueName". The default list has seven
        /// patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetCompressedFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> compressedFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    // Only the last extension counts: "backup.tar.gz" has Extension ".gz" and
                    // matches through ".gz", not ".tar".
                    string compressedFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cCompressedFileExtensionsRegValueName"), "*.7z,*.bz2,*.cab,*.gz,*.rar,*.tar,*.zip"));
                    compressedFileExtensions = compressedFileExtensions.TrimStart('*');
                    compressedFileExtensionsList = compressedFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    compressedFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // The match is exact after lowercasing, so ".zip" does not match ".zipx".
                        if (compressedFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                compressedFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the audio list, read from the value named by
        /// "cAudioFileExtensionsRegValueName". The default list has eight patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetAudioFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> audioFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    // A trailing comma in a stored value leaves it on the last token:
                    // "*.mp3,*.wav," yields ".mp3" and ".wav,", so .wav files no longer match.
                    string audioFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cAudioFileExtensionsRegValueName"), "*.aac,*.flac,*.m4a,*.mid,*.mp3,*.ogg,*.wav,*.wma"));
                    audioFileExtensions = audioFileExtensions.TrimStart('*');
                    audioFileExtensionsList = audioFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    audioFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        if (audioFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                audioFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the image list, read from the value named by
        /// "cImageFileExtensionsRegValueName". The default list has eight patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetImageFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> imageFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    // Variant spellings need their own entries because matching is exact. The
                    // default lists both ".jpeg" and ".jpg", and both ".tif" and ".tiff".
                    string imageFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cImageFileExtensionsRegValueName"), "*.bmp,*.gif,*.ico,*.jpeg,*.jpg,*.png,*.tif,*.tiff"));
                    imageFileExtensions = imageFileExtensions.TrimStart('*');
                    imageFileExtensionsList = imageFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    imageFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        if (imageFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                imageFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the executable list, read from the value named by
        /// "cExeFileExtensionsRegValueName". The default list has five patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetExeFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> exeFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    string exeFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cExeFileExtensionsRegValueName"), "*.bat,*.cmd,*.com,*.exe,*.msi"));
                    exeFileExtensions = exeFileExtensions.TrimStart('*');
                    exeFileExtensionsList = exeFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    exeFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // Only the name decides membership. File contents are not read, so a
                        // renamed file is sorted by its new extension.
                        if (exeFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                exeFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the document list, read from the value named by
        /// "cDocFileExtensionsRegValueName". The default list has nine patterns, with old and newer
        /// office formats listed separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetDocFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> docFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    string docFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cDocFileExtensionsRegValueName"), "*.doc,*.docx,*.odt,*.pdf,*.ppt,*.pptx,*.rtf,*.xls,*.xlsx"));
                    docFileExtensions = docFileExtensions.TrimStart('*');
                    docFileExtensionsList = docFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    docFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // ".doc" does not match ".docx", since List.Contains compares whole
                        // strings.
                        if (docFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                docFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the disc-image list, read from the value named by
        /// "cISOFileExtensionsRegValueName". The default list has three patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetIsoFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> isoFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    // A stored value without asterisks, such as ".iso,.img", is not split by ",*".
                    // It stays one token, ".iso,.img", and no file matches.
                    string isoFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cISOFileExtensionsRegValueName"), "*.img,*.iso,*.nrg"));
                    isoFileExtensions = isoFileExtensions.TrimStart('*');
                    isoFileExtensionsList = isoFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    isoFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        if (isoFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                isoFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the source-code list, read from the value named by
        /// "cSrcCodeFileExtensionsRegValueName". The default list has seven patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetSrcCodeFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> srcCodeFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    string srcCodeFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cSrcCodeFileExtensionsRegValueName"), "*.c,*.cpp,*.cs,*.h,*.java,*.js,*.py"));
                    srcCodeFileExtensions = srcCodeFileExtensions.TrimStart('*');
                    srcCodeFileExtensionsList = srcCodeFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    srcCodeFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // Whole-string matching keeps ".c" from catching ".cs" or ".cpp", so each
                        // needs its own entry. Extensions absent from the list, such as ".hpp",
                        // are not included.
                        if (srcCodeFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                srcCodeFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the plain-text list, read from the value named by
        /// "cTxtFileExtensionsRegValueName". The default list has three patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetTxtFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> txtFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    string txtFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cTxtFileExtensionsRegValueName"), "*.ini,*.log,*.txt"));
                    txtFileExtensions = txtFileExtensions.TrimStart('*');
                    txtFileExtensionsList = txtFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    txtFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // Each file costs a linear scan of the short list, so the total work grows
                        // with files times patterns.
                        if (txtFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                txtFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the database list, read from the value named by
        /// "cDatabaseFileExtensionsRegValueName". The default list has five patterns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetDBFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> dbFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    string dbFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cDatabaseFileExtensionsRegValueName"), "*.accdb,*.db,*.mdb,*.sql,*.sqlite"));
                    dbFileExtensions = dbFileExtensions.TrimStart('*');
                    // Repeated patterns in a stored value are harmless. Contains only asks whether
                    // a match exists, so a file is added once per pass either way.
                    dbFileExtensionsList = dbFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    dbFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        if (dbFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                dbFileExtensionsList = null;
            }

            return ilist;
        }

        /// <summary>
        /// Returns files whose extension is in the junk list, read from the value named by
        /// "cJunkFileExtensionsRegValueName". The default list has six patterns. Like the other
        /// category methods, it can return files that also appear in other categories' results,
        /// since each list is independent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetJunkFiles()
        {
            List<FileInfo> ilist = new List<FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }

            if (AllFilesInfo.Count > 0)
            {
                List<string> junkFileExtensionsList = new List<string>();

                RegistryKey cRegistryKey = Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "cOSTypeKeyNameMonitoringRegistryKey");
                if (cRegistryKey != null)
                {
                    string junkFileExtensions = Convert.ToString(cRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("cJunkFileExtensionsRegValueName"), "*.bak,*.chk,*.dmp,*.gid,*.old,*.tmp"));
                    junkFileExtensions = junkFileExtensions.TrimStart('*');
                    junkFileExtensionsList = junkFileExtensions.ToLower().Split(new string[] { ",*" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    junkFileExtensions = null;
                }

                foreach (FileInfo fileInfo in AllFilesInfo)
                {
                    if (fileInfo != null)
                    {
                        // Only the final extension counts, so "report.tmp.txt" has Extension
                        // ".txt" and is not taken as junk.
                        if (junkFileExtensionsList.Contains(fileInfo.Extension.ToLower()))
                        {
                            ilist.Add(fileInfo);
                        }
                    }
                }

                cRegistryKey = null;
                junkFileExtensionsList = null;
            }

            // The returned list is new on each call and holds references to the same FileInfo
            // objects as AllFilesInfo.
            return ilist;
        }
    }
}
