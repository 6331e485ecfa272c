/*
 * Runs a caller-supplied delegate and turns any exception it throws into a false result, writing
 * the exception text to Trace, so callers get a success flag instead of an error.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BackupScanner
{
    public class IOExceptionHandler
    {
        /// <summary>
        /// Its bool result is passed straight back by the first Invoke, so the callee can report
        /// failure without throwing.
        /// </summary>
        public delegate bool CustomAction();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Invoke(CustomAction code)
        {
            try
            {
                // A null delegate returns false, just like a failure, so callers can't tell the
                // two apart.
                if (code == null)
                {
                    return false;
                }
                return code.Invoke();
            }
            catch (UnauthorizedAccessException ua)
            {
                Trace.WriteLine(ua.ToString());
            }
            catch (DirectoryNotFoundException dnf)
            {
                Trace.WriteLine(dnf.ToString());
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Invoke(Action code)
        {
            try
            {
                if (code == null)
                {
                    return false;
                }
                code();
                // True here means only that the action finished without throwing, since an Action
                // returns nothing.
                return true;
            }
            catch (UnauthorizedAccessException ua)
            {
                Trace.WriteLine(ua.ToString());
            }
            catch (DirectoryNotFoundException dnf)
            {
                Trace.WriteLine(dnf.ToString());
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            return false;
        }
    }

}
