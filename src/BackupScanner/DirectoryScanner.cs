/*
 * Walks a directory tree and records, for each directory that holds files, a list of its files'
 * lowercased names and sizes in oScanData.DtAllFiles, keyed by the lowercased directory path.
 * Start hands the root to ScanDirectory. ScanDirectory passes the file listing to bkThread through
 * GetFilesInBackground and recurses into subdirectories through GetDirectories. Every step is
 * wrapped in the inherited Invoke.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
namespace BackupScanner
{	
	public class DirectoryScanner : IOExceptionHandler
	{
		/// <summary>
		/// Incremented by one per OnFileFound call; nothing else here changes it.
		/// </summary>
		public long nFileCount;

		public BackgroundThread bkThread;

		public cScanData oScanData;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DirectoryScanner()
		{
			this.oScanData = new cScanData();
			this.bkThread = new BackgroundThread();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Start(string directory)
		{
			DirectoryInfo di = new DirectoryInfo(directory);
			this.Invoke(() => this.ScanDirectory(di));
			// Returns true whatever happens, since the result of ScanDirectory is not checked.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ScanDirectory(DirectoryInfo di)
		{
			// File listing for di is handed to bkThread while the subdirectory recursion below
			// continues in this call.
			this.Invoke(delegate
			{
				this.GetFilesInBackground(di);
			});
			this.Invoke(delegate
			{
				this.GetDirectories(di);
			});
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetFilesInBackground(DirectoryInfo di)
		{
			this.bkThread.InvokeInBackground(delegate
			{
				this.Invoke(delegate
				{
					this.GetFiles(di);
				});
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetFiles(DirectoryInfo di)
		{
			List<FileInfo> lFIList = new List<FileInfo>();
			lFIList.AddRange(di.GetFiles());
			List<cFileItem> oFileItem = new List<cFileItem>(lFIList.Count);
			using (List<FileInfo>.Enumerator enumerator = lFIList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					FileInfo file = enumerator.Current;
					this.Invoke(delegate
					{
						oFileItem.Add(new cFileItem
						{
							FN = file.Name.ToLower(),
							FZ = file.Length
						});
					});
				}
			}
			// Directories with no files get no entry; keys are lowercased, so C:\Data and c:\data
			// land on the same key.
			if (lFIList.Count > 0)
			{
				this.oScanData.DtAllFiles.Add(di.FullName.ToLower(), oFileItem);
			}
			lFIList.Clear();
			lFIList = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetDirectories(DirectoryInfo di)
		{
			DirectoryInfo[] directories = di.GetDirectories();
			for (int i = 0; i < directories.Length; i++)
			{
				DirectoryInfo directory = directories[i];
				// Reparse points such as junctions and symbolic links are skipped, which keeps the
				// recursion from following links back into the tree or onto other volumes.
				if ((directory.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
				{
					this.Invoke(() => this.ScanDirectory(directory));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnFileFound(FileInfo file)
		{
			this.nFileCount += 1L;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddItemInCollection(string FileName, string DirPath)
		{
		}
	}
}
