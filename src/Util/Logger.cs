/*
 * A single process-wide logger. Each call appends one line to Hardness.log in the program's base
 * directory, stamped with the time and tagged with the severity.
 */
using System;
using System.IO;

namespace Gartatia.Util.Logger
{
    public enum Severity
    {
        Information,
        Warning,
        Error
    }

    /// <summary>
    /// Writes time-stamped lines to Hardness.log beside the program.
    /// </summary>
    public class Logger
    {
        private static readonly Logger _Log = new Logger(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hardness.log"));
        private readonly string _Path;
        /// <summary>
        /// Serializes writes from the serial reader thread and the UI thread, so two calls on this
        /// logger never append at the same moment.
        /// </summary>
        private readonly object _Lock = new object();

        private Logger(string path)
        {
            this._Path = path;
        }

        public static Logger Log
        {
            get { return _Log; }
        }

        public void Write(Severity severity, string message)
        {
            lock (this._Lock)
            {
                // The line holds the date, the 24-hour time, the severity name in brackets, then
                // the message. AppendAllText creates the file if it is missing.
                File.AppendAllText(this._Path, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, severity, message, Environment.NewLine));
            }
        }
    }
}
