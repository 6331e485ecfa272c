/*
 * Measures the time from a given start until now and turns it into three ready-made text fragments
 * held in a TimeDiff; GetTimeSpan fills all three, while the constructor leaves them empty.
 */
using System;

namespace BackupScanner
{
    /// <summary>
    /// Time Different
    /// </summary>
    public class TimeDiff
    {
        public string timeSpan;
        public string startTime;
        public string endTime;

        public TimeDiff()
        {
            timeSpan = string.Empty;
            startTime = string.Empty;
            endTime = string.Empty;
        }
    }

    public static class Helper
    {
        /// <summary>
        /// text format
        /// </summary>
        public static TimeDiff GetTimeSpan(DateTime dtStart)
        {
            DateTime dtEnd = DateTime.Now;
            TimeSpan ts = dtEnd - dtStart;
            var diff = new TimeDiff();
            // Uses the TimeSpan components rather than totals, so whole days are dropped: a span
            // of 1 day 2 hours reads as 2 hours.
            diff.timeSpan = string.Format("Elapsed time is {0} hours, {1} minutes, {2} seconds, {3} milliseconds; ", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
            diff.startTime = string.Format("Start time: {0}; ", dtStart.ToString("h:mm:ss tt"));
            diff.endTime = string.Format("End time: {0}; ", dtEnd.ToString("h:mm:ss tt"));
            return diff;
        }
    }
}
