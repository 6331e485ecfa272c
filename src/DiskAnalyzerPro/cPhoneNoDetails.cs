/*
 * Holds a default phone number and a string-to-string dictionary as plain settable values with no
 * validation; both stay null until a caller assigns them.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
	public class cPhoneNoDetails
	{
		private string m_DefaultPhoneNo;

		public string DefaultPhoneNo
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_DefaultPhoneNo;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_DefaultPhoneNo = value;
			}
		}

		/// <summary>
		/// The dictionary is held by reference, so later changes a caller makes to the same
		/// instance are seen through this property.
		/// </summary>
		private Dictionary<string, string> m_PhoneListForUpdate;

		public Dictionary<string, string> PhoneListForUpdate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return m_PhoneListForUpdate;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				m_PhoneListForUpdate = value;
			}
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public cPhoneNoDetails()
		{
		}
	}
}
