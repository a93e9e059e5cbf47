using System;
using System.IO;
using System.Text;

namespace DrataLio.CLS
{
    /// <summary>
    /// Writes one line per entry to Logs\DrataLio_yyyyMMdd.log beside the program and to the Debug
    /// output. Logging never throws: a log that cannot be written is skipped.
    /// </summary>
    public static class Logger
    {
        private static readonly object _sync = new object();

        private static string LogDirectory =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

        public static void Log(string message, string source = "")
        {
            Write("LOG", string.IsNullOrEmpty(source) ? message : source + " >> " + message);
        }

        public static void Error(string message) => Write("ERROR", message);
        public static void Warn(string message) => Write("WARN", message);
        public static void Info(string message) => Write("INFO", message);
        public static void Debug(string message) => Write("DEBUG", message);

        /// <summary>
        /// Logs the exception with its inner exceptions and stack trace under "className.methodName".
        /// </summary>
        public static void LogException(string className, string methodName, Exception ex)
        {
            var sb = new StringBuilder();
            sb.Append(className).Append('.').Append(methodName).Append(" >> ");
            if (ex == null)
            {
                sb.Append("(no exception)");
            }
            else
            {
                sb.Append(ex.GetType().Name).Append(": ").Append(ex.Message);
                for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    sb.Append(" | Inner ").Append(inner.GetType().Name).Append(": ").Append(inner.Message);
                if (!string.IsNullOrEmpty(ex.StackTrace))
                    sb.AppendLine().Append(ex.StackTrace);
            }
            Write("EXCEPTION", sb.ToString());
        }

        private static void Write(string level, string message)
        {
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}";
            try { System.Diagnostics.Debug.WriteLine(line); } catch { }
            try
            {
                lock (_sync)
                {
                    Directory.CreateDirectory(LogDirectory);
                    string file = Path.Combine(LogDirectory, $"DrataLio_{DateTime.Now:yyyyMMdd}.log");
                    File.AppendAllText(file, line + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
                // The log folder may be read-only; the Debug output still has the entry.
            }
        }
    }
}
