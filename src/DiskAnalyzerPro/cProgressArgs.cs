/*
 * Packs progress details into an EventArgs payload: a custom message, a start time, an elapsed
 * count, a new-line flag, the current progress and a maximum. Each property only reads or writes
 * its backing field. Four of those fields are public, so assigning a field directly has the same
 * effect as using its property.
 */
using DiskAnalyzerPro;
using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Xceed.Compression;
using Xceed.Compression.Formats;
using Xceed.Zip;

namespace DiskAnalyzerPro
{
	/// <summary>
	/// Deriving from EventArgs lets an instance be passed as the argument of a standard .NET event
	/// handler.
	/// </summary>
	public class cProgressArgs : EventArgs
	{
		public string m_CustomMessage;

		public string CustomMessage
		{
			// NoInlining stops the JIT from inlining this accessor, so each read or write stays a
			// separate method call; the same attribute is on every accessor here.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_CustomMessage;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_CustomMessage = value;
			}
		}

		public DateTime m_StartTime;

		public DateTime StartTime
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_StartTime;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_StartTime = value;
			}
		}

		/// <summary>
		/// Stored as a plain int with no unit recorded, and nothing links it to StartTime, so
		/// callers must set both.
		/// </summary>
		public int m_TimeElapsed;

		public int TimeElapsed
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_TimeElapsed;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_TimeElapsed = value;
			}
		}

		private bool m_PrintOnNewLine;

		public bool PrintOnNewLine
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_PrintOnNewLine;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_PrintOnNewLine = value;
			}
		}

		private int m_Progress;

		/// <summary>
		/// No check is made against MaxCount, so a value above it or below zero is stored as given.
		/// </summary>
		public int Progress
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_Progress;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_Progress = value;
			}
		}

		public int m_MaxCount;

		public int MaxCount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_MaxCount;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_MaxCount = value;
			}
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public cProgressArgs()
		{
		}
	}
}
