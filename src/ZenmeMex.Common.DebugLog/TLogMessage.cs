/*
 * Appends timestamped entries to SQLab.log in the program's application data folder. The public
 * methods only choose the level (INFO, WARN or ERROR), and Write formats and appends each entry
 * under one lock.
 */
using System;
using System.IO;
using ZenmeMex.Common.Business.DebugLog;

namespace ZenmeMex.Common.DebugLog
{
    /// <summary>
    /// Appends log entries, one a line, to the log file in the user's application data folder.
    /// </summary>
    public static class TLogMessage
    {
        /// <summary>
        /// Serializes appends from this process's threads, so that two entries never mix within one
        /// line.
        /// </summary>
        private static readonly object FLock = new object();
        /// <summary>
        /// Resolved once, when the class is first used; GetApplicationData creates the folder, so
        /// later appends find it.
        /// </summary>
        private static readonly string FLogFile = Path.Combine(TCommon.GetApplicationData(), "SQLab.log");

        public static void SendLog(LogCategory aCategory, string aText)
        {
            Write("INFO", aCategory, aText);
        }

        public static void SendWarning(LogCategory aCategory, string aText)
        {
            Write("WARN", aCategory, aText);
        }

        public static void SendException(LogCategory aCategory, Exception aException)
        {
            // The exception's ToString holds its type, message and stack trace, all logged as one
            // entry.
            Write("ERROR", aCategory, aException.ToString());
        }

        private static void Write(string aLevel, LogCategory aCategory, string aText)
        {
            lock (FLock)
            {
                // AppendAllText creates the file when absent. An entry spans several lines only
                // when its text has line breaks.
                File.AppendAllText(FLogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} [{2}] {3}{4}",
                    DateTime.Now, aLevel, aCategory, aText, Environment.NewLine));
            }
        }
    }
}
