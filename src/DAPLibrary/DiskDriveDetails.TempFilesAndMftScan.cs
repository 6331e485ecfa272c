/*
 * Turns a scanned file list into reports: a table of files with old timestamps, lists of files
 * whose extensions match registry-configured sets, and a folder tree built from a drive scan. Most
 * instance methods read the shared AllFilesInfo list. The temp and Flash filters fill it from
 * CustomTypesReport.CustomFormFileInfos when it is null, and ExcludeFilesFoldersFromAllFiles
 * replaces it with a filtered copy. Sizes on disk come from rounding each file size up to whole
 * clusters returned by CalculateClusterSize. getDriveDetailsFromMFTScan produces a flat per-folder
 * list that groupFolderInfoObjects then nests under its root and totals. Static settings and flags
 * live on DiskDriveDetails and are filled by LoadProgramSettingsFromRegitry and
 * checkIfOSIsWinXp64Bit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DAPLibrary
{
	public partial class DiskDriveDetails
	{
		/// <summary>
		/// Builds a table of files whose chosen timestamp falls in a calendar year at least two
		/// years back. The property must be exactly "Created", "Last Accessed" or "Last Modified"; any
		/// other value returns the empty table with its columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable GetFilesOfDateRangeMoreThan2Years(string property)
		{
			// The eleven columns are added before the try, so even on failure or an unknown
			// property the caller gets a table with this shape; columns 9 and 10 hold raw byte
			// counts beside the formatted strings in 3 and 4.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("Name", typeof(string));
			dataTable.Columns.Add("Path", typeof(string));
			dataTable.Columns.Add("Type", typeof(string));
			dataTable.Columns.Add("Size", typeof(string));
			dataTable.Columns.Add("FileSizeOnDisk", typeof(string));
			dataTable.Columns.Add("Last Modified", typeof(DateTime));
			dataTable.Columns.Add("Attributes", typeof(string));
			dataTable.Columns.Add("Created", typeof(DateTime));
			dataTable.Columns.Add("Last Accessed", typeof(DateTime));
			dataTable.Columns.Add("SizeInBytes", typeof(long));
			dataTable.Columns.Add("SizeOnDiskInBytes", typeof(long));
			try
			{
				// Cluster size is the unit that sizes on disk are rounded up to; if it is 0 the
				// rounding divides by zero, which the catch below logs, returning the rows added
				// so far.
				long num = this.CalculateClusterSize();
				if (property == "Created")
				{
					using (List<System.IO.FileInfo>.Enumerator enumerator = this.AllFilesInfo.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							System.IO.FileInfo current = enumerator.Current;
							// FullPath is read from a non-public FileSystemInfo field by
							// reflection; if the runtime has no such field, GetField returns null
							// and GetValue throws, which ends the whole scan through the outer
							// catch.
							FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
							string text = field.GetValue(current).ToString();
							field = null;
							long num2 = 0L;
							string text2;
							DateTime dateTime;
							DateTime dateTime2;
							DateTime dateTime3;
							// For a file FileInfo reports as missing, size, attributes and times
							// come from getFileSize's WIN32_FIND_DATA; attributes are then the
							// numeric value as text instead of enum names.
							if (current.Exists)
							{
								num2 = current.Length;
								text2 = current.Attributes.ToString();
								dateTime = current.CreationTime;
								dateTime2 = current.LastAccessTime;
								dateTime3 = current.LastWriteTime;
							}
							else
							{
								DiskDriveDetails.WIN32_FIND_DATA wIN32_FIND_DATA;
								num2 = this.getFileSize(text, out wIN32_FIND_DATA);
								text2 = wIN32_FIND_DATA.dwFileAttributes.ToString();
								// Each FILETIME is two 32-bit halves: high is shifted left 32 and
								// low is cast to uint so a set top bit is not sign-extended, e.g.
								// high 1 and low 5 give 4294967301 ticks; these times are UTC
								// while the other branch yields local times.
								dateTime = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA.ftCreationTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA.ftCreationTime.dwLowDateTime);
								dateTime2 = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA.ftLastAccessTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA.ftLastAccessTime.dwLowDateTime);
								dateTime3 = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA.ftLastWriteTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA.ftLastWriteTime.dwLowDateTime);
							}
							// Only calendar years are compared: in year Y, a file dated in
							// December of Y-2 qualifies even when it is only thirteen months old,
							// while one from January of Y-1 does not.
							if (dateTime.Year <= DateTime.Now.AddYears(-2).Year)
							{
								DataRow dataRow = dataTable.NewRow();
								dataRow[0] = current.Name;
								// Cutting at the last occurrence of the name leaves the folder
								// with its trailing separator, e.g. "C:\a\b.txt" becomes "C:\a\".
								text = text.Remove(text.LastIndexOf(current.Name));
								dataRow[1] = text;
								// The type text is the upper-cased extension without its dot plus
								// " File", so ".txt" gives "TXT File" and a file with no extension
								// gives " File".
								dataRow[2] = current.Extension.ToUpper().TrimStart(new char[]
								{
									'.'
								}) + " File";
								dataRow[3] = this.ToFileSize(num2);
								// Rounds up to whole clusters: with 4096-byte clusters a 5000-byte
								// file gives (5000+4095)/4096 = 2, i.e. 8192 bytes; a 0-byte file
								// gives 0.
								dataRow[4] = this.ToFileSize(num * ((num2 + num - 1L) / num));
								dataRow[5] = dateTime3;
								dataRow[6] = text2;
								dataRow[7] = dateTime;
								dataRow[8] = dateTime2;
								dataRow[9] = num2;
								dataRow[10] = num * ((num2 + num - 1L) / num);
								dataTable.Rows.Add(dataRow);
							}
						}
					}
				}
				else if (property == "Last Accessed")
				{
					using (List<System.IO.FileInfo>.Enumerator enumerator2 = this.AllFilesInfo.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							System.IO.FileInfo current2 = enumerator2.Current;
							FieldInfo field2 = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
							string text3 = field2.GetValue(current2).ToString();
							field2 = null;
							long num3 = 0L;
							string text4;
							DateTime dateTime;
							DateTime dateTime4;
							DateTime dateTime5;
							if (current2.Exists)
							{
								num3 = current2.Length;
								text4 = current2.Attributes.ToString();
								dateTime = current2.CreationTime;
								dateTime4 = current2.LastAccessTime;
								dateTime5 = current2.LastWriteTime;
							}
							else
							{
								DiskDriveDetails.WIN32_FIND_DATA wIN32_FIND_DATA2;
								num3 = this.getFileSize(text3, out wIN32_FIND_DATA2);
								text4 = wIN32_FIND_DATA2.dwFileAttributes.ToString();
								dateTime = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA2.ftCreationTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA2.ftCreationTime.dwLowDateTime);
								dateTime4 = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA2.ftLastAccessTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA2.ftLastAccessTime.dwLowDateTime);
								dateTime5 = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA2.ftLastWriteTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA2.ftLastWriteTime.dwLowDateTime);
							}
							// Same gathering as the Created branch; only the test differs, here
							// the last access time.
							if (dateTime4.Year <= DateTime.Now.AddYears(-2).Year)
							{
								DataRow dataRow2 = dataTable.NewRow();
								dataRow2[0] = current2.Name;
								text3 = text3.Remove(text3.LastIndexOf(current2.Name));
								dataRow2[1] = text3;
								dataRow2[2] = current2.Extension.ToUpper().TrimStart(new char[]
								{
									'.'
								}) + " File";
								dataRow2[3] = this.ToFileSize(num3);
								dataRow2[4] = this.ToFileSize(num * ((num3 + num - 1L) / num));
								dataRow2[5] = dateTime5;
								dataRow2[6] = text4;
								dataRow2[7] = dateTime;
								dataRow2[8] = dateTime4;
								dataRow2[9] = num3;
								dataRow2[10] = num * ((num3 + num - 1L) / num);
								dataTable.Rows.Add(dataRow2);
							}
						}
					}
				}
				else if (property == "Last Modified")
				{
					using (List<System.IO.FileInfo>.Enumerator enumerator3 = this.AllFilesInfo.GetEnumerator())
					{
						while (enumerator3.MoveNext())
						{
							System.IO.FileInfo current3 = enumerator3.Current;
							FieldInfo field3 = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
							string text5 = field3.GetValue(current3).ToString();
							field3 = null;
							long num4 = 0L;
							string text6;
							DateTime dateTime;
							DateTime dateTime6;
							DateTime dateTime7;
							if (current3.Exists)
							{
								num4 = current3.Length;
								text6 = current3.Attributes.ToString();
								dateTime = current3.CreationTime;
								dateTime6 = current3.LastAccessTime;
								dateTime7 = current3.LastWriteTime;
							}
							else
							{
								DiskDriveDetails.WIN32_FIND_DATA wIN32_FIND_DATA3;
								num4 = this.getFileSize(text5, out wIN32_FIND_DATA3);
								text6 = wIN32_FIND_DATA3.dwFileAttributes.ToString();
								dateTime = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA3.ftCreationTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA3.ftCreationTime.dwLowDateTime);
								dateTime6 = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA3.ftLastAccessTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA3.ftLastAccessTime.dwLowDateTime);
								dateTime7 = DateTime.FromFileTimeUtc(((long)wIN32_FIND_DATA3.ftLastWriteTime.dwHighDateTime << 32) + (uint)wIN32_FIND_DATA3.ftLastWriteTime.dwLowDateTime);
							}
							// Here the test uses the last write time.
							if (dateTime7.Year <= DateTime.Now.AddYears(-2).Year)
							{
								DataRow dataRow3 = dataTable.NewRow();
								dataRow3[0] = current3.Name;
								text5 = text5.Remove(text5.LastIndexOf(current3.Name));
								dataRow3[1] = text5;
								dataRow3[2] = current3.Extension.ToUpper().TrimStart(new char[]
								{
									'.'
								}) + " File";
								dataRow3[3] = this.ToFileSize(num4);
								dataRow3[4] = this.ToFileSize(num * ((num4 + num - 1L) / num));
								dataRow3[5] = dateTime7;
								dataRow3[6] = text6;
								dataRow3[7] = dateTime;
								dataRow3[8] = dateTime6;
								dataRow3[9] = num4;
								dataRow3[10] = num * ((num4 + num - 1L) / num);
								dataTable.Rows.Add(dataRow3);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception stops the scan, and the table is returned with whatever rows were
				// already added.
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: GetFilesOfDateRangeMoreThan2Years()", ex, false);
			}
			return dataTable;
		}

		/// <summary>
		/// Returns the files in AllFilesInfo whose extension is in the registry-configured
		/// temporary list; if AllFilesInfo is null it is first set from
		/// CustomTypesReport.CustomFormFileInfos, which changes the instance's shared state for
		/// later calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<System.IO.FileInfo> GetTemporaryFiles()
		{
			List<System.IO.FileInfo> list = new List<System.IO.FileInfo>();
			try
			{
				if (this.AllFilesInfo == null)
				{
					this.AllFilesInfo = DiskAnalyzerPro.CustomTypesReport.CustomFormFileInfos;
				}
				List<string> list2 = new List<string>();
				Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "\\FileTypes");
				// The key is created when missing, and a value never stored reads as the default list.
				if (registryKey != null)
				{
					// Parsing example: "*.tmp;*.temp" loses its leading '*', is lowercased and
					// split on ";*" into ".tmp" and ".temp", the same form as FileInfo.Extension;
					// entries must therefore be separated by ";*".
					string text = Convert.ToString(registryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("strtempDocExt"), "*.tmp;*.temp;*.asd;*.wbk"));
					text = text.TrimStart(new char[]
					{
						'*'
					});
					list2 = text.ToLower().Split(new string[]
					{
						";*"
					}, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
				}
				// If the key could not be opened, list2 stays empty and no file matches; if
				// AllFilesInfo is still null, enumeration throws and the empty list is returned
				// after logging.
				using (List<System.IO.FileInfo>.Enumerator enumerator = this.AllFilesInfo.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						System.IO.FileInfo current = enumerator.Current;
						// Both sides are lowercased, so matching ignores case; a file without an
						// extension has "" which never matches because empty entries were removed.
						if (list2.Contains(current.Extension.ToLower()))
						{
							list.Add(current);
						}
					}
				}
				list2 = null;
				registryKey = null;
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: GetTemporaryFiles()", ex, false);
			}
			return list;
		}

		/// <summary>
		/// Appends the files of di and of every readable subfolder to the internetTempFInfos field
		/// and returns that same list; the field is created once and not cleared here, so repeated
		/// calls keep adding, including duplicates for a tree walked twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<System.IO.FileInfo> GetInternetTemporaryFiles(DirectoryInfo di)
		{
			if (this.internetTempFInfos == null)
			{
				this.internetTempFInfos = new List<System.IO.FileInfo>();
			}
			// Listing di is not guarded, so a failure on the top folder reaches the caller;
			// failures in subfolders are swallowed below, skipping that subtree but keeping files
			// already added.
			using (IEnumerator<System.IO.FileInfo> enumerator = di.GetFiles().ToList<System.IO.FileInfo>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					System.IO.FileInfo current = enumerator.Current;
					this.internetTempFInfos.Add(current);
				}
			}
			using (IEnumerator<DirectoryInfo> enumerator2 = di.GetDirectories().ToList<DirectoryInfo>().GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					DirectoryInfo subDir = enumerator2.Current;
					try
					{
						this.GetInternetTemporaryFiles(subDir);
					}
					catch (Exception)
					{
					}
				}
			}
			return this.internetTempFInfos;
		}

		/// <summary>
		/// Works like GetTemporaryFiles, but with the Flash extension value and its own default
		/// list, and with the same fallback for a null AllFilesInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<System.IO.FileInfo> GetAdobeFlashFiles()
		{
			List<System.IO.FileInfo> list = new List<System.IO.FileInfo>();
			try
			{
				if (this.AllFilesInfo == null)
				{
					this.AllFilesInfo = DiskAnalyzerPro.CustomTypesReport.CustomFormFileInfos;
				}
				List<string> list2 = new List<string>();
				Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DiskAnalyzerPro.cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "\\FileTypes");
				if (registryKey != null)
				{
					string text = Convert.ToString(registryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString("strAdbFlashExt"), "*.sol;*.swf"));
					text = text.TrimStart(new char[]
					{
						'*'
					});
					list2 = text.ToLower().Split(new string[]
					{
						";*"
					}, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
				}
				using (List<System.IO.FileInfo>.Enumerator enumerator = this.AllFilesInfo.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						System.IO.FileInfo current = enumerator.Current;
						if (list2.Contains(current.Extension.ToLower()))
						{
							list.Add(current);
						}
					}
				}
				list2 = null;
				registryKey = null;
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: GetAdobeFlashFiles()", ex, false);
			}
			return list;
		}

		/// <summary>
		/// Copies eight program settings from RegistryTool into DiskDriveDetails static fields; if
		/// one read throws, the fields assigned before it keep their new values and the rest keep
		/// their old ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadProgramSettingsFromRegitry()
		{
			try
			{
				DiskDriveDetails.ExPaths = DiskAnalyzerPro.AppCode.RegistryTool.excludedPaths;
				DiskDriveDetails.Exfiles = DiskAnalyzerPro.AppCode.RegistryTool.excludedFiles;
				DiskDriveDetails.BigFileSizeFilterValue = DiskAnalyzerPro.AppCode.RegistryTool.bigSizeFilesFilter;
				DiskDriveDetails.OldFilesFilterValue = DiskAnalyzerPro.AppCode.RegistryTool.oldFilesFilter;
				DiskDriveDetails.DecimalPlaces = DiskAnalyzerPro.AppCode.RegistryTool.decimalPlaces;
				DiskDriveDetails.DiskRptDisplayUnit = DiskAnalyzerPro.AppCode.RegistryTool.diskReportUnit;
				DiskDriveDetails.FooterDisplayUnit = DiskAnalyzerPro.AppCode.RegistryTool.diskReportSummaryUnit;
				DiskDriveDetails.FolderTreeUnit = DiskAnalyzerPro.AppCode.RegistryTool.folderTreeUnit;
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: LoadProgramSettingsFromRegitry()", ex, false);
			}
		}

		/// <summary>
		/// Parses "&lt;number&gt; &lt;unit&gt;" text: KB, MB and GB multiply by powers of 1024 and
		/// any other unit is taken as bytes, e.g. "1.5 MB" gives 1572864; the cast truncates, and
		/// text without a unit throws on parts[1] and returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public long ToBytes(string fileSize)
		{
			long result;
			try
			{
				string[] separators = new string[]
				{
					" "
				};
				string[] parts = fileSize.Split(separators, StringSplitOptions.RemoveEmptyEntries);
				string unit = parts[1];
				// Unit checks are case-sensitive, so "1.5 mb" falls through to the bytes case and
				// gives 1.
				if (unit == "KB")
				{
					result = (long)(Convert.ToDouble(parts[0]) * 1024.0);
				}
				else if (unit == "MB")
				{
					result = (long)(Convert.ToDouble(parts[0]) * 1024.0 * 1024.0);
				}
				else if (unit == "GB")
				{
					result = (long)(Convert.ToDouble(parts[0]) * 1024.0 * 1024.0 * 1024.0);
				}
				else
				{
					result = (long)Convert.ToDouble(parts[0]);
				}
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: ToBytes", ex, false);
				result = 0L;
			}
			return result;
		}

		/// <summary>
		/// Narrows AllFilesInfo by the excluded folder and file settings, but only on the first
		/// call in the process, because the static flag is set before any work, even if that work
		/// then fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExcludeFilesFoldersFromAllFiles()
		{
			try
			{
				if (!DiskDriveDetails.ExPathsFunctionExecuted)
				{
					DiskDriveDetails.ExPathsFunctionExecuted = true;
					// If both the folder and the file exclusion strings are empty,
					// AllFilesInfo is left unchanged.
					if (!string.IsNullOrEmpty(DiskDriveDetails.ExPaths) || !string.IsNullOrEmpty(DiskDriveDetails.Exfiles))
					{
						List<System.IO.FileInfo> files = new List<System.IO.FileInfo>();
						if (!string.IsNullOrEmpty(DiskDriveDetails.ExPaths))
						{
							foreach (System.IO.FileInfo file in this.AllFilesInfo)
							{
								bool excluded = false;
								// While folder exclusions are set, a file whose full name contains
								// the recycle bin resource text is never added, so it is dropped
								// too.
								if (!file.FullName.Contains(DiskAnalyzerPro.cResourceManager.LoadString("strRecycleBin")))
								{
									string directoryName = file.DirectoryName;
									string[] excludedFolders = DiskDriveDetails.ExPaths.Split(new char[]
									{
										';'
									}, StringSplitOptions.RemoveEmptyEntries);
									for (int i = 0; i < excludedFolders.Count<string>(); i++)
									{
										// StartsWith is a plain prefix test, so an entry "C:\Data"
										// also matches a folder "C:\Database".
										if (directoryName.StartsWith(excludedFolders[i]))
										{
											excluded = true;
											break;
										}
									}
									directoryName = null;
									excludedFolders = null;
									if (!excluded)
									{
										files.Add(file);
									}
								}
							}
						}
						else
						{
							files = this.AllFilesInfo.ToList<System.IO.FileInfo>();
						}
						if (!string.IsNullOrEmpty(DiskDriveDetails.Exfiles))
						{
							string[] excludedPatterns = DiskDriveDetails.Exfiles.Split(new char[]
							{
								';'
							}, StringSplitOptions.RemoveEmptyEntries);
							for (int j = 0; j < excludedPatterns.Length; j++)
							{
								string pattern = excludedPatterns[j];
								// Each pattern filters the files left by the previous one, and the
								// result of ExcludeFilesMatchingPattern replaces the working list
								// each time.
								files = this.ExcludeFilesMatchingPattern(pattern, files.ToArray()).ToList<System.IO.FileInfo>();
							}
							excludedPatterns = null;
						}
						this.AllFilesInfo = files;
						files = null;
					}
				}
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: ExcludeFilesFoldersFromAllFiles()", ex, false);
			}
		}

		/// <summary>
		/// Sets the static flag when the OS major version is below 6 and GetPlatform reports X64;
		/// nothing here resets it, so once true it stays true, and it is returned either way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool checkIfOSIsWinXp64Bit()
		{
			try
			{
				if (Environment.OSVersion.Version.Major < 6 && DiskAnalyzerPro.cWin32APIs.GetPlatform() == DiskAnalyzerPro.cEnums.Platform.X64)
				{
					DiskDriveDetails.ifWinXp64Bit = true;
				}
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: checkIfOSIsWinXp64Bit()", ex, false);
			}
			return DiskDriveDetails.ifWinXp64Bit;
		}

		/// <summary>
		/// Builds one FolderInfo per existing folder key from BrowseDriveUsingMFTScan, holding only
		/// the counts and sizes of its own files; keys whose folder no longer exists are skipped,
		/// and nesting is left to groupFolderInfoObjects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<DiskAnalyzerPro.FolderInfo> getDriveDetailsFromMFTScan(string path)
		{
			List<DiskAnalyzerPro.FolderInfo> list = new List<DiskAnalyzerPro.FolderInfo>();
			long num = this.CalculateClusterSize();
			BackupScanner.SerializableDictionary<string, List<BackupScanner.cFileItem>> serializableDictionary = this.BrowseDriveUsingMFTScan(path);
			using (BackupScanner.SerializableDictionary<string, List<BackupScanner.cFileItem>>.Enumerator enumerator = serializableDictionary.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, List<BackupScanner.cFileItem>> current = enumerator.Current;
					DiskDriveDetails.MftFolderState dirState = new DiskDriveDetails.MftFolderState();
					DiskAnalyzerPro.FolderInfo folderInfo = new DiskAnalyzerPro.FolderInfo();
					dirState.directory = new DirectoryInfo(current.Key);
					if (dirState.directory.Exists)
					{
						folderInfo.name = dirState.directory.FullName;
						folderInfo.displayName = dirState.directory.Name;
						folderInfo.createdDate = dirState.directory.CreationTime;
						folderInfo.lastModified = dirState.directory.LastWriteTime;
						folderInfo.lastAccessedDate = dirState.directory.LastAccessTime;
						folderInfo.attributes = dirState.directory.Attributes.ToString();
						folderInfo.sidName = null;
						if (dirState.directory.Parent != null)
						{
							folderInfo.parent = dirState.directory.Parent.FullName;
						}
						// labelCount is an instance counter not reset here; every 108th existing
						// folder posts ShowInProgress to the UI thread through the main form, so
						// progress updates stay infrequent.
						this.labelCount++;
						if (this.labelCount % 108 == 0)
						{
							DiskAnalyzerPro.DAPForm mainForm = DiskAnalyzerPro.Program.oMainReference;
							mainForm.UIThread(new Action(dirState.ShowInProgress));
						}
						List<BackupScanner.cFileItem> value = current.Value;
						// A folder with no file list is still added, with zero files and zero
						// size.
						if (value == null)
						{
							list.Add(folderInfo);
						}
						else
						{
							using (List<BackupScanner.cFileItem>.Enumerator enumerator2 = value.GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									BackupScanner.cFileItem current2 = enumerator2.Current;
									System.IO.FileInfo fileInfo = new System.IO.FileInfo(Path.Combine(dirState.directory.FullName, current2.FN));
									long num2 = 0L;
									string text = string.Empty;
									// A file whose size lookup throws is logged and skipped; the
									// folder is still added with the other files.
									try
									{
										if (fileInfo.Exists)
										{
											num2 = fileInfo.Length;
										}
										else
										{
											FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
											text = field.GetValue(fileInfo).ToString();
											DiskDriveDetails.WIN32_FIND_DATA wIN32_FIND_DATA;
											num2 = this.getFileSize(text, out wIN32_FIND_DATA);
										}
									}
									catch (Exception ex)
									{
										DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: getDriveDetailsFromMFTScan - get file details in the directory.", ex, false);
										continue;
									}
									// Same cluster rounding as above, e.g. a 1-byte file with
									// 4096-byte clusters takes 4096 bytes on disk.
									long num3 = num * ((num2 + num - 1L) / num);
									folderInfo.noOfFiles++;
									folderInfo.filesInfo.Add(fileInfo);
									// sizeInBytes and sizeOfFiles start equal; grouping later adds
									// subfolder totals to sizeInBytes only.
									folderInfo.sizeInBytes += num2;
									folderInfo.sizeOnDiskInBytes += num3;
									folderInfo.sizeOfFiles += num2;
								}
							}
							list.Add(folderInfo);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// The root is the first entry with a null parent, which above happens only for a folder
		/// whose DirectoryInfo.Parent is null; if no entry qualifies, reading its name throws, the
		/// error is logged and null is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiskAnalyzerPro.FolderInfo groupFolderInfoObjects(List<DiskAnalyzerPro.FolderInfo> foList, string path)
		{
			DiskAnalyzerPro.FolderInfo folderInfo = (from foKey in foList
			where foKey.parent == null
			select foKey).FirstOrDefault<DiskAnalyzerPro.FolderInfo>();
			try
			{
				foreach (DiskAnalyzerPro.FolderInfo current in foList)
				{
					// Children are found by exact string equality between parent and name; each
					// child's subtree is completed recursively before its totals are added here.
					if (current.parent == folderInfo.name)
					{
						DiskAnalyzerPro.FolderInfo folderInfo2 = this.groupFolderInfoObjectsRecursively(current, foList);
						folderInfo.foldersInfo.Add(folderInfo2);
						// A direct child adds one folder plus its own folder count, so a child
						// that has two subfolders adds three.
						folderInfo.noOfFolders++;
						folderInfo.sizeInBytes += folderInfo2.sizeInBytes;
						folderInfo.sizeOnDiskInBytes += folderInfo2.sizeOnDiskInBytes;
						folderInfo.noOfFolders += folderInfo2.noOfFolders;
						folderInfo.noOfFiles += folderInfo2.noOfFiles;
					}
				}
			}
			catch (Exception ex)
			{
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: groupFolderInfoObjects -> ", ex, false);
			}
			return folderInfo;
		}

		/// <summary>
		/// Attaches every entry whose parent equals foRoot's name, recursing first, and returns the
		/// same foRoot after changing it in place; the whole list is scanned for each node, and
		/// grouping the same objects again would add children and totals a second time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiskAnalyzerPro.FolderInfo groupFolderInfoObjectsRecursively(DiskAnalyzerPro.FolderInfo foRoot, List<DiskAnalyzerPro.FolderInfo> foList)
		{
			try
			{
				foreach (DiskAnalyzerPro.FolderInfo current in foList)
				{
					if (current.parent == foRoot.name)
					{
						DiskAnalyzerPro.FolderInfo folderInfo = this.groupFolderInfoObjectsRecursively(current, foList);
						foRoot.foldersInfo.Add(folderInfo);
						foRoot.noOfFolders++;
						foRoot.sizeInBytes += folderInfo.sizeInBytes;
						foRoot.sizeOnDiskInBytes += folderInfo.sizeOnDiskInBytes;
						foRoot.noOfFolders += folderInfo.noOfFolders;
						foRoot.noOfFiles += folderInfo.noOfFiles;
					}
				}
			}
			catch (Exception ex)
			{
				// Logged under the same label as groupFolderInfoObjects; a failure keeps the
				// children attached so far and returns the partially summed foRoot.
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("DLL: groupFolderInfoObjects -> ", ex, false);
			}
			return foRoot;
		}
	}
}
