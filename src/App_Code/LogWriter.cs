using System;
using System.IO;

namespace LORVETRO.iNetNet
{
    public static class LogWriter
    {
        /// <summary>
        /// Appends a line to the module's log in the temp folder
        /// </summary>
        public static void WriteLog(string pageName, string methodName, string message, string module)
        {
            // Serialises appends within this AppDomain so concurrent requests do not collide on
            // the shared log file.
            lock (typeof(LogWriter))
                File.AppendAllText(Path.Combine(Path.GetTempPath(), module + ".log"), DateTime.Now + " " + pageName + " " + methodName + " " + message + Environment.NewLine);
        }
    }
}
