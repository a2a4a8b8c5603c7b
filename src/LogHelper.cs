using System;
using System.IO;

namespace IXVEVO.DynamicWallpaper.Logging
{
    /// <summary>
    /// Appends messages, with the date and time, to one log file in the user's temp folder.
    /// </summary>
    public static class LogHelper
    {
        private static readonly string _path = Path.Combine(Path.GetTempPath(), "DynamicWallpaper.log");

        public static void WriteLog(string message)
        {
            try
            {
                File.AppendAllText(_path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}{Environment.NewLine}");
            }
            catch
            {
                // Callers log from their own catch blocks and must not fail.
            }
        }
    }
}
