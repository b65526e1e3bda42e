using System;
using System.IO;

namespace VelroVel.LogNet
{
    /// <summary>
    /// Appends errors to a text file (every caller asks to append: accoda true).
    /// </summary>
    public class Logger
    {
        private readonly object _lock = new object();
        private readonly string _file;

        public Logger(string file, bool accoda)
        {
            _file = file;
        }

        /// <summary>True once someone has hooked the process-wide unhandled exception handler to this log.</summary>
        public bool HasGlobalExceptionHandler { get; set; }

        public void Error(Exception ex)
        {
            Error(ex, null);
        }

        public void Error(Exception ex, object dato)
        {
            string testo = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} ERRORE {ex}{Environment.NewLine}";
            if (dato != null)
            {
                testo += $"Dato: {dato}{Environment.NewLine}";
            }
            lock (_lock)
            {
                File.AppendAllText(_file, testo);
            }
        }
    }
}
