/*
 * Helpers for the application's environment: the default proxy, a per-user application-data folder
 * and a program-data update folder, SHA-1 digests of files, and update-server URLs from the
 * application's configuration. Others check product installation through the registry and file
 * system and cache a MAC address for the local machine. Most methods log exceptions through the
 * shared logger and return a default; the two folder getters let failures reach the caller.
 * GetUrlServerType depends on GetUpdateUrlCollection listing the configured servers in order, with
 * the first counted as primary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.Configuration;
using Microsoft.Win32;

namespace DiskAnalyzerPro
{	
	/// <summary>
	/// This class contains all util functions
	/// </summary>
	public class cUtils
	{
		#region Constructors
		public cUtils()
		{			
		}
		#endregion

		public WebProxy LoadProxySettings()
		{		
			// Stays null when the default proxy can't be obtained, and that null is what the
			// caller receives.
			WebProxy oProxy = null;
        	try
			{		
				oProxy = WebProxy.GetDefaultProxy();
			}
			catch(Exception ex)
			{
				cGlobalSettings.oLogger.WriteLogException("LoadProxySettings",ex,false);
			}			
        	return oProxy;
		}

		
		public string getAppDataApplicationPath()
		{
			string appDataAppPath = string.Empty;	
			  
			try
			{
				// Builds ApplicationData\<company>\<product> and creates the folder when it is
				// missing.
				appDataAppPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), System.IO.Path.Combine(cGlobalSettings.GetCompanyName(), cGlobalSettings.GetProductNameFromDesc_AlwaysPro()));			

				if(!System.IO.Directory.Exists(appDataAppPath))
				{
					System.IO.Directory.CreateDirectory(appDataAppPath);
				}
			}
			catch (TypeInitializationException e)
			{
				// Only a type-initialization failure is caught, traced and rethrown. Any other
				// exception, such as from creating the directory, reaches the caller unchanged.
				System.Diagnostics.Trace.WriteLine(e.InnerException);
				throw;
			}	
			return appDataAppPath;			 
		}					

		public string getSha1(string sFilepath)
		{
			try
			{
				// FileShare.ReadWrite lets a file that another process has open for writing still
				// be hashed.
				FileStream objFileStream = new FileStream(sFilepath, FileMode.Open, FileAccess.Read,FileShare.ReadWrite);			
				using (var sha1 = new SHA1CryptoServiceProvider())
				{
					byte[] arrBytes = sha1.ComputeHash(objFileStream);
					objFileStream.Close();

					StringBuilder sb = new StringBuilder(33);
					for (int i = 0; i < arrBytes.Length; i++)
					{
						// Each byte becomes two lower-case hex digits, e.g. 0x0A gives "0a", so
						// SHA-1's 20 bytes give 40 characters.
						sb.Append(Convert.ToString(arrBytes[i], 16).PadLeft(2, '0'));
					}
					return sb.ToString();
				}				
			}
			catch (Exception ex)
			{
				cGlobalSettings.oLogger.WriteLogException("getSha1",ex,false);
				// On any failure the exception's full text is returned in place of a digest.
				return ex.ToString();
			}
		}		

        /// <summary>
        /// Gets the type of the URL server.
        /// </summary>
        /// <param name="sUrl">The s URL.</param>
        /// <returns>Type of url server</returns>
        public cEnums.eCheckForUpdateType GetUrlServerType(string sUrl)
		{
			cEnums.eCheckForUpdateType eType = cEnums.eCheckForUpdateType.Check_Primary_Server;
			try
			{
				List<string> oUrlCollection = GetUpdateUrlCollection(cEnums.eCheckForUpdateType.Check_All_Servers);
				// Entries are lowercased but sUrl is compared as given, so it must be passed in
				// lower case to match. Index 0 maps to the primary server. Every other result,
				// including -1 for an absent URL, maps to Check_Alternate_Server_1; with servers
				// A, B, C, C's index 2 gives alternate 1.
				int index = oUrlCollection.FindIndex(x => x.ToLower() == sUrl);
				if(index == 0)
					eType = cEnums.eCheckForUpdateType.Check_Primary_Server;
				else
					eType = cEnums.eCheckForUpdateType.Check_Alternate_Server_1;

			}
			catch (Exception ex)
			{
				cGlobalSettings.oLogger.WriteLogException("GetUrlServerType",ex,false);					
			}
			return eType;
		}
						

        /// <summary>
        /// Get the update URL collection
        /// </summary>
        /// <param name="oCheckForUpdateType">CheckForUpdate Type</param>
        /// <returns>Url collection as List object</returns>
        public List<string> GetUpdateUrlCollection(cEnums.eCheckForUpdateType oCheckForUpdateType)
		{
			List<string> oList = new List<string>();
			try
			{
				// Any other request type leaves the list empty.
				switch(oCheckForUpdateType)
				{
					case cEnums.eCheckForUpdateType.Check_All_Servers:
						// The setting holds the server count; "3" reads update_server_1 through
						// update_server_3 in that order. A missing setting converts to 0 and gives
						// an empty list. A non-numeric one throws, is logged, and also gives an
						// empty list.
						int iAlternateServers = Convert.ToInt32(ConfigurationManager.AppSettings["alternate_update_server_list"]);
						for(int iAlternateServersCtr = 1; iAlternateServersCtr <= iAlternateServers; iAlternateServersCtr++)
						{
							oList.Add(Convert.ToString(ConfigurationManager.AppSettings["update_server_" + iAlternateServersCtr]));
						}
						break;
					case cEnums.eCheckForUpdateType.Check_Primary_Server:
						oList.Add(Convert.ToString(ConfigurationManager.AppSettings["update_server_" + 1]));
						break;
					case cEnums.eCheckForUpdateType.Check_Alternate_Server_1:
						oList.Add(Convert.ToString(ConfigurationManager.AppSettings["update_server_" + 2]));
						break;
				}				
			}
			catch (Exception ex)
			{
				cGlobalSettings.oLogger.WriteLogException("GetUpdateUrlCollection",ex,false);					
			}
			return oList;
		}

        /// <summary>
        /// Get the update path
        /// </summary>
        /// <returns>update path</returns>
        public string GetUpdatePath()
        {
            #region Fetch the ProgramData path
            // No catch here, so failing to build or create the folder reaches the caller.
            string sPath = Path.Combine(cGlobalSettings.getProgramdataDataApplicationPath(), cGlobalSettings.UPDATE_FOLDERNAME);
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);                
            }
            return sPath;
            #endregion
        }
	
		public void GetProductDetails(out cEnums.PBInstalledState InstalledState,out int ErrorFound,string sKey,string sProductFolderName,string sExename,string sKeyValueInstallPath, out string sCompletePath)
		{			
			// Outputs are assigned first so every path returns defined values; ErrorFound is never
			// changed from 0.
			sCompletePath = string.Empty;
			InstalledState = cEnums.PBInstalledState.NotInstalled;
			ErrorFound = 0 ;			
			try
			{
				// On 64-bit Windows the default location is the 32-bit Program Files folder. The
				// path is returned whether or not the product turns out to be installed.
				if (cWin32APIs.GetPlatform() == cEnums.Platform.X64)
                {
                    sCompletePath = System.IO.Path.Combine(cWin32APIs.GetShFolderPath(cEnums.CSIDL.CSIDL_PROGRAM_FILESX86) + @"\" + sProductFolderName , sExename);
                }
				else
				{
                    sCompletePath = System.IO.Path.Combine(cWin32APIs.GetShFolderPath(cEnums.CSIDL.CSIDL_PROGRAM_FILES) + @"\" + sProductFolderName, sExename);
				}

				string sInstallPath = string.Empty;

				// Installed is reported only when the HKCU key exists, its install-path value is
				// non-empty, and the exe exists in that folder or at the default path. An empty
				// value leaves NotInstalled even if the default exe exists.
				if (Registry.CurrentUser.OpenSubKey(sKey) != null)
				{					
					InstalledState = cEnums.PBInstalledState.NotInstalled;
					if (Registry.CurrentUser.OpenSubKey(sKey) != null)
					{
						sInstallPath = Convert.ToString(Registry.CurrentUser.OpenSubKey(sKey).GetValue(sKeyValueInstallPath, string.Empty));
						if (!string.IsNullOrEmpty(sInstallPath))
						{	
							if (System.IO.File.Exists(System.IO.Path.Combine(sInstallPath, sExename)))
							{
								InstalledState = cEnums.PBInstalledState.Installed;
							}
							else if (System.IO.File.Exists(sCompletePath))
							{
								InstalledState = cEnums.PBInstalledState.Installed;
							}	
							else
							{
								InstalledState = cEnums.PBInstalledState.NotInstalled;
							}				
						}
					}
				}				
			}
			catch(Exception err)
			{
				cGlobalSettings.oLogger.WriteLogException("GetProductDetails",err,false);				
				InstalledState = cEnums.PBInstalledState.NotInstalled;
			}
		}

		private static string m_MacAddress;

		public static string MacAddress
		{
			get
			{
				// Cached once for the process across all instances. An empty result isn't kept, so
				// a failed lookup is retried on the next read.
				if (string.IsNullOrEmpty(m_MacAddress))
				{
					m_MacAddress = getMACAddress(System.Environment.MachineName);
				}
				return m_MacAddress;
			}
		}		

		/// <summary>
		/// Converts this long integer to a string consisting of hexadecimal digits.
		/// </summary>
		/// <param name="nodeName">The node Name.</param>
		/// <returns>mac address as a string</returns>		
		public static string getMACAddress(string nodeName)
		{
			try
			{
				// find remote IP
				IPHostEntry dnsHost = null;
				try
				{
					// A name that can't be resolved gives an empty string at once.
					dnsHost = Dns.GetHostByName(nodeName);
				}
				catch (Exception)
				{
					return string.Empty;
				}

				IPAddress[] dnsAddrBytes = dnsHost.AddressList;

				// send ARP request and get remote MAC address
				byte[] macAddrBytes = new byte[6];
				int MacAddrLen = macAddrBytes.Length;
				// Only the first resolved address is queried. An empty address list throws and
				// ends in the empty-string return below.
				cWin32APIs.SendARP((int)dnsAddrBytes[0].Address, 0, macAddrBytes, ref MacAddrLen);

				// convert and return MAC address string that was got from ARP response
				string macAddress = BitConverter.ToString(macAddrBytes, 0, 6);				
				// BitConverter formats the six bytes as hyphen-separated upper-case hex pairs,
				// e.g. "00-1A-2B-3C-4D-5E".
				return macAddress;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}
	}
	
}
