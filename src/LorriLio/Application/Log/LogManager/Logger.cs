using System;
using System.IO;

namespace LorriLio.Application.Log.LogManager
{
    /// <summary>
    /// The app log: one time-stamped line an entry, appended to LogFile when it is set.
    /// </summary>
    public static class Logger
    {
        private static readonly object sync = new object();

        public static string LogFile { get; set; }

        public static void DevelopConsoleMessage(string message)
        {
            Write("CONSOLE", message);
        }

        public static void Error(string category, string message)
        {
            Write("ERROR " + category, message);
        }

        private static void Write(string kind, string message)
        {
            var file = LogFile;
            if (file == null)
                return;
            lock (sync)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}: {2}{3}", DateTime.Now, kind, message, Environment.NewLine));
            }
        }
    }
}
