/*
 * Keeps one running copy of the application by means of a named system mutex, whose name the
 * static constructor builds from the entry assembly's name. Start creates and holds the mutex and
 * reports whether this process created it, and Stop releases it, so Start must have succeeded on
 * the same thread first. isApplicationRunning opens a short-lived handle only to learn whether the
 * name already exists. ShowFirstInstance uses that check to store a directory path in a per-user
 * registry value and then broadcast a message, so the existing instance can come forward.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Microsoft;
using Microsoft.Win32;

namespace DiskAnalyzerPro
{
    public static class WinSingleInstance
    {
        /// <summary>
        /// Shared by every method here; both Start and isApplicationRunning replace it with a new
        /// Mutex.
        /// </summary>
        private static Mutex TheMutex;
        private static string sAppMutexName;
        
        private static object oLockObj;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isApplicationRunning()
        {
            bool bCreatedNew = false;
            try
            {
                //Let's see if our Mutex already exists
                TheMutex = new Mutex(false,
                                     sAppMutexName,
                                     out bCreatedNew);
                // Closing drops only this handle, while the name lives on as long as another
                // process still holds it.
                TheMutex.Close();

                
            }
            catch (Exception ex)
            {
                // On an exception bCreatedNew stays false, so the method then reports that an
                // instance is running.
                MessageBox.Show(ex.ToString());
            }

            //if bCreatedNew is false, then the mutex already existed. 
            //If we're running, we obviously exist, so if bCreatedNew 
            //returned false, there is another instance running
            //Return value is the inverse of bCreatedNew
            return !bCreatedNew;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Start()
        {
            bool bCreatedNew = false;
            // With initiallyOwned true, the calling thread gets ownership only when this call
            // creates the named mutex, which is when bCreatedNew comes back true.
            TheMutex = new Mutex(true, sAppMutexName, out bCreatedNew);
            return bCreatedNew;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowFirstInstance(string args)
        {
            var g = new cUtils();
            try
            {
                if (isApplicationRunning())
                {
                    string dirName = null;
                    if (!string.IsNullOrEmpty(args))
                    {
                        // One substring of the argument is replaced before the lookup, and dirName
                        // stays null when no such directory exists.
                        DirectoryInfo di = new DirectoryInfo(args.Replace(global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(174388), global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(2694)));
                        if (di.Exists)
                        {
                            dirName = di.FullName;
                        }
                        di = null;
                    }
                    else
                    {
                        // Reached only for a null or empty argument, so the stored value is then
                        // null or empty.
                        dirName = @args;
                    }

                    // The registry value is written before the message is posted, so the receiving
                    // instance can read the path when it handles the message.
                    cGlobalSettings.SetUserAppDataRegistryValue(global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(120716), dirName, Microsoft.Win32.RegistryValueKind.String);
                    // 0xffff is HWND_BROADCAST, so every top-level window receives the message.
                    cWin32APIs.PostMessage((IntPtr)0xffff, cWin32APIs.WM_SHOWFIRSTINSTANCE, IntPtr.Zero, IntPtr.Zero);

                    dirName = null;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown.
                cGlobalSettings.oLogger.WriteLogException(global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(176490), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Stop()
        {
            // ReleaseMutex throws unless the calling thread owns the mutex, which takes a Start
            // call on that thread that returned true.
            TheMutex.ReleaseMutex();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static WinSingleInstance()
        {
            global::LOES243EbYKmKmg9PG.GnrIWmdSCJyrvlrpKd.Kuit4MmzWnH8H();
            // Both ends are fixed text, so only the entry assembly name sets one executable's
            // mutex apart from another's.
            sAppMutexName = global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(176578) + Assembly.GetEntryAssembly().GetName().Name + global::PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(176596);
            oLockObj = new object();
        }
    }

}
