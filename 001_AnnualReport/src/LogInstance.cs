using System;
using System.IO;
using System.Text;

namespace AnnualReport
{
    /// <summary>
    /// 日志: one file a day, logs\yyyyMMdd.log under the app's data folder (the folder
    /// ReportSuccessHelper.GetLogsZip zips).
    /// </summary>
    public class LogInstance
    {
        private static readonly LogInstance instance = new LogInstance();
        private readonly object fileLock = new object();

        private LogInstance()
        {
        }

        public static LogInstance GetLogger()
        {
            return instance;
        }

        public string LogPath => Path.Combine(FolderPathHelper.ConstructPath(Environment.SpecialFolder.ApplicationData), "logs");

        public void Debug(string message) => Write("DEBUG", message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Fatal(string message) => Write("FATAL", message);

        public void Trace(Exception e) => Write("TRACE", e?.ToString());

        private void Write(string level, string message)
        {
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}{Environment.NewLine}";
            try
            {
                lock (fileLock)
                {
                    Directory.CreateDirectory(LogPath);
                    File.AppendAllText(Path.Combine(LogPath, DateTime.Now.ToString("yyyyMMdd") + ".log"), line, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                Console.Write(line);
            }
        }
    }
}
