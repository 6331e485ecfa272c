/*
 * Describes one update as a set of settable values: name, URL, local download path, sizes, a
 * sequence number, a type, flags, a SHA-1 string and a version number. Every property only reads
 * or writes its private field without checks. Keeping the fields consistent with one another, for
 * example DownloadedSize not exceeding TotalSize, is left to the code that fills them.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
	public class cUpdateDetails
	{

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public cUpdateDetails()
		{
		}

		private string m_UpdateName;

		public string UpdateName
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_UpdateName;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_UpdateName = value;
			}
		}

		private string m_UpdateUrl;

		public string UpdateUrl
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_UpdateUrl;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_UpdateUrl = value;
			}
		}

		private string m_LocalDownloadPath;

		public string LocalDownloadPath
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_LocalDownloadPath;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_LocalDownloadPath = value;
			}
		}

		/// <summary>
		/// As an int this holds at most 2,147,483,647, so a larger size cannot be stored here.
		/// </summary>
		private int m_TotalSize;

		public int TotalSize
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_TotalSize;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_TotalSize = value;
			}
		}

		/// <summary>
		/// This class never updates it, so the code tracking the download must set it, and nothing
		/// keeps it between 0 and TotalSize.
		/// </summary>
		private int m_DownloadedSize;

		public int DownloadedSize
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_DownloadedSize;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_DownloadedSize = value;
			}
		}

		private int m_Secquence;

		public int Secquence
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_Secquence;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_Secquence = value;
			}
		}

		private int m_UpdateType;

		public int UpdateType
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_UpdateType;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_UpdateType = value;
			}
		}

		/// <summary>
		/// Kept as an int rather than a bool, so any integer is accepted; what particular values
		/// mean is up to the code that reads it.
		/// </summary>
		private int m_OpenInBrowser;

		public int OpenInBrowser
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_OpenInBrowser;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_OpenInBrowser = value;
			}
		}

		/// <summary>
		/// Stored exactly as given; this class computes no hash and does not check the string's
		/// length or format.
		/// </summary>
		private string m_UpdateSha1;

		public string UpdateSha1
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_UpdateSha1;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_UpdateSha1 = value;
			}
		}

		private int m_UpdateVersion;

		public int UpdateVersion
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_UpdateVersion;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_UpdateVersion = value;
			}
		}

		/// <summary>
		/// Like OpenInBrowser, this is an int flag with no range check, so values other than 0 and
		/// 1 are kept as given.
		/// </summary>
		private int m_IsMandatoryUpdate;

		public int IsMandatoryUpdate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_IsMandatoryUpdate;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_IsMandatoryUpdate = value;
			}
		}
	}
}
