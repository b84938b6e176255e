/*
 * Sends trace output through TraceFns and exposes the General debug flag kept in DebugSettings.
 * Every log overload ends in log, which writes only when its trigger is true. The log_General
 * overloads use General as that trigger, and the timed variant returns the current time so calls
 * can be chained. SaveSettings and the General property swallow every failure, but log_General
 * reads the setting directly.
 */
using System;
using IdeaBlade.Util;
using FranchiseLens.Helper_Classes;

namespace FranchiseLens
{
    public class cDebug
    {

        public static void SaveSettings() {
            try {
                FranchiseLens.Settings.DebugSettings.Default.Save();
            }
            catch { }
        }

        public static bool General {
            get {
                // Falls back to false when the setting cannot be read.
                bool aResult = false;
                try {
                    aResult = FranchiseLens.Settings.DebugSettings.Default.General;
                }
                catch { } return aResult;
            } 
            set {
                // The new value stays in memory until SaveSettings persists it.
                try {
                    FranchiseLens.Settings.DebugSettings.Default.General = value;
                }
                catch { }
            }
        }

        public static void log(string comment, bool trigger)
        {
            TraceFns.WriteLineIf(trigger, comment);
        }
        public static void log_True(string comment)
        {
            log(comment, true);
        }
        public static void log_ExMessage(Exception ex, string comment)
        {
            log(comment + ": " + ex.Message, true);
        }
        public static void log_General(string comment)
        {
            log(comment, FranchiseLens.Settings.DebugSettings.Default.General);
        }
        /// <summary>
        /// Returns the time after logging, so a caller can pass it back as the next startTime to
        /// time each step in turn.
        /// </summary>
        public static DateTime log_General(string comment, DateTime startTime) {
            log_General(FranchiseLens.Helper_Classes.cString.ToTimeDuration(comment, startTime)); 
            return DateTime.Now;
        }

        public static void log_General(string comment, TimeSpan duration)
        {
            log_General(FranchiseLens.Helper_Classes.cString.ToTimeDuration(comment, duration));
        }

    }
}
