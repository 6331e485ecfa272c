/*
 * Scans every logical drive with MFTScanner and reports per-drive and total file counts through
 * events. The three entry points differ only in scheduling: ScanDrivesUsingThreadPool queues each
 * drive to the thread pool, ScanDrivesUsingThreads starts one background thread per drive, and
 * ScanDrives runs them one after another. All three run ScanDrive for each drive and raise
 * OnComplete from finally. ScanDrive adds each drive's file count to the shared lTotalFiles with
 * Interlocked, since drives may finish concurrently.
 */
using kuKI3FjPOLReN1WdKD;
using PRyNfW6mjuaTGj2S0j;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using uXx2fcStBV7rFDYwFD;
namespace BackupScanner
{
	public class PCScanner : IOExceptionHandler
	{
		public delegate void CompleteProgress(long fileCount);

		public delegate void DriveCompleteProgress(string driveName, long fileCount, string dtStart, string dtEnd, string timeSpan);
		/// <summary>
		/// Running total across all ScanDrive calls; nothing here resets it, so a second scan on
		/// the same instance reports the sum of both.
		/// </summary>
		private long lTotalFiles;
		public event PCScanner.DriveCompleteProgress OnDriverScanComplete;

		public event PCScanner.CompleteProgress OnComplete;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ScanDrivesUsingThreadPool()
		{
			bool result = false;
			List<string> localDrives = null;
			try
			{
				localDrives = this.GetLocalDrives();
				int drivesCount = localDrives.Count;
				// Sized to the drive count so Wait returns only after each queued drive has
				// signaled once.
				ThreadHelper.Countdown finished = new ThreadHelper.Countdown(drivesCount);
				object @lock = new object();
				if (localDrives.Count > 0)
				{
					localDrives.ForEach(delegate(string drive)
					{
						ThreadPool.QueueUserWorkItem(delegate(object c)
						{
							try
							{
								this.Invoke(delegate
								{
									this.ScanDrive(drive);
								});
							}
							finally
							{
								// Signaling in finally means a drive whose scan throws still
								// counts down, so Wait below is not left blocked.
								if (finished != null)
								{
									finished.Signal();
								}
							}
						});
					});
					if (finished != null)
					{
						finished.Wait();
					}
				}
				finished = null;
				result = true;
			}
			catch (Exception x)
			{
			}
			finally
			{
				localDrives.Clear();
				localDrives = null;
				// OnComplete fires even when the scan threw, reporting whatever lTotalFiles had
				// reached.
				if (this.OnComplete != null)
				{
					this.OnComplete(this.lTotalFiles);
				}
			}
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ScanDrivesUsingThreads()
		{
			bool result = false;
			List<string> localDrives = null;
			try
			{
				localDrives = this.GetLocalDrives();
				if (localDrives == null)
				{
					result = false;
					return result;
				}
				int i = localDrives.Count;
				// With no drives the method returns false, but the finally block still runs and
				// raises OnComplete.
				if (i <= 0)
				{
					result = false;
					return result;
				}
				ThreadHelper.Countdown finished = new ThreadHelper.Countdown(i);
				localDrives.ForEach(delegate(string drive)
				{
					this.ScanDrivesUsingSeparateThread(drive, finished);
				});
				if (finished != null)
				{
					finished.Wait();
				}
				result = true;
			}
			catch (Exception x)
			{
			}
			finally
			{
				localDrives.Clear();
				localDrives = null;
				if (this.OnComplete != null)
				{
					this.OnComplete(this.lTotalFiles);
				}
			}
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScanDrivesUsingSeparateThread(string drive, ThreadHelper.Countdown finished)
		{
			new Thread(delegate()
			{
				try
				{
					this.Invoke(delegate
					{
						this.ScanDrive(drive);
					});
				}
				finally
				{
					if (finished != null)
					{
						finished.Signal();
					}
				}
			})
			{
				// Background threads do not keep the process alive if it exits while drives are
				// still scanning.
				IsBackground = true
			}.Start();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ScanDrives()
		{
			List<string> localDrives = null;
			try
			{
				localDrives = this.GetLocalDrives();
				// Drives are scanned one at a time on the calling thread.
				if (localDrives.Count > 0)
				{
					localDrives.ForEach(delegate(string drive)
					{
						this.Invoke(delegate
						{
							this.ScanDrive(drive);
						});
					});
				}
			}
			catch (Exception x)
			{
			}
			finally
			{
				localDrives.Clear();
				localDrives = null;
				if (this.OnComplete != null)
				{
					this.OnComplete(this.lTotalFiles);
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<string> GetLocalDrives()
		{
			string[] array = Directory.GetLogicalDrives();
			return array.ToList<string>();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> ScanDrive(string drive)
		{
			DateTime now = DateTime.Now;
			// Starts empty so a drive whose scan assigns nothing contributes 0 to the total and to
			// the event.
			List<string> lFiles = new List<string>();
			this.Invoke(delegate
			{
				lFiles = this.l_ScanDrive(drive);
			});
			Interlocked.Add(ref this.lTotalFiles, (long)lFiles.Count);
			PCScanner.DriveCompleteProgress driveComplete = this.OnDriverScanComplete;
			if (driveComplete != null)
			{
				DateTime end = DateTime.Now;
				// Timestamps use DateTime.ToString for the current culture; the duration uses
				// TimeSpan.ToString, e.g. a 65.123 s scan gives 00:01:05.1230000.
				driveComplete(drive, (long)lFiles.Count, now.ToString(), end.ToString(), (end - now).ToString());
			}
			return lFiles;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetDriveLetter(string drive)
		{
			string driveLetter = drive;
			driveLetter = driveLetter.Replace(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2748), "");
			driveLetter = driveLetter.Replace(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2754), "");
			return driveLetter.Replace(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694), "");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<string> l_ScanDrive(string drive)
		{
			string driveLetter = this.GetDriveLetter(drive);
			List<string> mftScannerFiles = new List<string>();
			List<string> result;
			try
			{
				BackupScanner.Engine.Scanner.MFTScanner mftScanner = new BackupScanner.Engine.Scanner.MFTScanner();
				string[] array = new string[]
				{
					x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2700)
				};
				SerializableDictionary<string, List<cFileItem>> FilesByDrive = null;
				// If FilesByDrive comes back null, enumerating it throws into the catch below,
				// which returns an empty list.
				mftScanner.ScanMFT(drive, array, out FilesByDrive);
				using (Dictionary<string, List<cFileItem>>.Enumerator enumerator = FilesByDrive.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						KeyValuePair<string, List<cFileItem>> entry = enumerator.Current;
						entry.Value.ForEach(delegate(cFileItem x)
						{
							// Each key is joined with each item's FN, e.g. key c:\docs and FN
							// a.txt give c:\docs\a.txt.
							mftScannerFiles.Add(Path.Combine(entry.Key, x.FN));
						});
					}
					result = mftScannerFiles;
				}
			}
			catch (Exception x2)
			{
				// On any failure the paths collected so far are returned, so a partly scanned
				// drive still reports a count.
				result = mftScannerFiles;
			}
			return result;
		}
	}
}
