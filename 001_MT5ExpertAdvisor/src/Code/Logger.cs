/*
 * Appends a line with the local time and the message to MT5OrderLog.log in the temp folder when
 * logging is enabled. Locking on the App type keeps concurrent writes from overlapping.
 */
using System;
using System.IO;

namespace MT5ExpertAdvisor.Code
{
    public static class Logger
    {
        public static void Log(string message)
        {
            if (Config.LoggingEnabled)
            {
                lock (typeof(App))
                {
                    File.AppendAllText(Path.Combine(Path.GetTempPath(), "MT5OrderLog.log"), string.Format("{0} {1}\r\n", DateTime.Now.ToLongTimeString(), message));
                }
            }
        }
    }
}
