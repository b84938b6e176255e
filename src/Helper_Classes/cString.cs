/*
 * Text helpers: elapsed-time labels for timing logs and a trim that accepts null.
 */
using System;

namespace FranchiseLens.Helper_Classes
{
    public class cString
    {
        public static string ToTimeDuration(string comment, DateTime startTime)
        {
            return ToTimeDuration(comment, DateTime.Now - startTime);
        }

        public static string ToTimeDuration(string comment, TimeSpan duration)
        {
            // The "0" format rounds to whole milliseconds, so 1234.6 ms with "Load" gives "Load:
            // 1235 ms".
            return comment + ": " + duration.TotalMilliseconds.ToString("0") + " ms";
        }

        /// <summary>
        /// Null gives "".
        /// </summary>
        public static string Trim(string value)
        {
            return value == null ? "" : value.Trim();
        }
    }
}
