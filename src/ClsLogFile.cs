using System;
using System.IO;

namespace NorvoBex.Common
{
    /// <summary>
    /// Daily log files under Log/ in the working folder. Serial ports and speech call it from
    /// their own threads, so writes are serialised.
    /// </summary>
    public static class ClsLogFile
    {
        private static readonly object LOCK = new object();

        public static string FilePath
        {
            get { return Path.Combine("Log", DateTime.Now.ToString("yyyyMMdd") + ".log"); }
        }

        public static void PrintLog(string msg, bool sendMail)
        {
            lock (LOCK)
            {
                Directory.CreateDirectory("Log");
                File.AppendAllText(FilePath, DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg + Environment.NewLine);
            }
        }

        /// <summary>
        /// Removes log files not written for 30 days.
        /// </summary>
        public static void DeleteOldFiles()
        {
            lock (LOCK)
            {
                if (Directory.Exists("Log"))
                {
                    foreach (string file in Directory.GetFiles("Log", "*.log"))
                    {
                        if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-30))
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
        }
    }
}
