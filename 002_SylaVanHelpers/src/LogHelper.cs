using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Writes the platform's log to disk: one file a day for exceptions and debug lines, one for
    /// the file cache events. Every line also goes to <see cref="Trace"/>. Logging never throws.
    /// appSettings: SylaVan.Log.To.Disk.Path (folder; default "Logs" under the application base
    /// folder), SylaVan.Log.To.Disk.Enable.Debug and SylaVan.Log.To.Disk.Enable.FileCache
    /// ("true" to write those lines; default off).
    /// </summary>
    public sealed class LogHelper
    {
        #region Constants

        /// <summary>
        /// appSettings key of the log folder.
        /// </summary>
        public const string PathSetting = "SylaVan.Log.To.Disk.Path";

        /// <summary>
        /// appSettings key that turns on debug lines.
        /// </summary>
        public const string DebugSetting = "SylaVan.Log.To.Disk.Enable.Debug";

        /// <summary>
        /// appSettings key that turns on file cache events.
        /// </summary>
        public const string FileCacheSetting = "SylaVan.Log.To.Disk.Enable.FileCache";

        #endregion

        #region Private Fields

        private static readonly object writeLock = new object();

        #endregion

        #region Constructors

        private LogHelper()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Logs an exception with the message that tells where it happened.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception; may be null.</param>
        public static void SaveException(string message, Exception exception)
        {
            Write("SylaVan", "ERROR", message, exception);
        }

        /// <summary>
        /// Logs a debug line when debug logging is on.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Debug(string message)
        {
            if (IsEnabled(DebugSetting))
            {
                Write("SylaVan", "DEBUG", message, null);
            }
        }

        /// <summary>
        /// Logs a debug line with an exception when debug logging is on.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="message">The message.</param>
        public static void Debug(Exception exception, string message)
        {
            if (IsEnabled(DebugSetting))
            {
                Write("SylaVan", "DEBUG", message, exception);
            }
        }

        /// <summary>
        /// Logs an event of the file cache (add, remove, serialize, deserialize) when file cache
        /// logging is on.
        /// </summary>
        /// <param name="message">The event.</param>
        public static void LogFileCacheEvent(string message)
        {
            if (IsEnabled(FileCacheSetting))
            {
                Write("SylaVan_Cache", "INFO", message, null);
            }
        }

        /// <summary>
        /// Returns the seconds elapsed since the current HTTP request started, with two decimals
        /// ("0.00" outside a request).
        /// </summary>
        /// <param name="logTime">True to write the time with the request's URL as a debug line.</param>
        /// <returns>The elapsed seconds.</returns>
        public static string GetPageLoadingTime(bool logTime)
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
            {
                return 0.ToString("0.00", CultureInfo.InvariantCulture);
            }

            double seconds = (DateTime.Now - context.Timestamp).TotalSeconds;
            string result = seconds.ToString("0.00", CultureInfo.InvariantCulture);

            if (logTime)
            {
                Debug("Page loading time " + result + "s: " + context.Request.RawUrl);
            }

            return result;
        }

        #endregion

        #region Private Methods

        private static bool IsEnabled(string setting)
        {
            try
            {
                return string.Compare(ConfigurationManager.AppSettings[setting], "true", StringComparison.OrdinalIgnoreCase) == 0;
            }
            catch
            {
                return false;
            }
        }

        private static void Write(string filePrefix, string level, string message, Exception exception)
        {
            StringBuilder line = new StringBuilder();
            line.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
            line.Append(" [");
            line.Append(Thread.CurrentThread.ManagedThreadId);
            line.Append("] ");
            line.Append(level);
            line.Append(" ");
            line.Append(message);
            if (exception != null)
            {
                line.Append(Environment.NewLine);
                line.Append(exception.ToString());
            }

            try
            {
                Trace.WriteLine(line.ToString());

                string folder = ConfigurationManager.AppSettings[PathSetting];
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                }

                string filePath = Path.Combine(folder, filePrefix + "_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log");

                lock (writeLock)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(filePath, line.ToString() + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
                // The log is best effort: a full disk or a missing right must not break the caller.
            }
        }

        #endregion
    }
}
