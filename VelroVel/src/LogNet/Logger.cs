using System;
using System.IO;

namespace VelroVel.LogNet
{
    /// <summary>
    /// Writes errors to a text file. With accoda false the file is started afresh at construction.
    /// </summary>
    public class Logger
    {
        private readonly object _lock = new object();
        private readonly string _file;

        public Logger(string file, bool accoda)
        {
            _file = file;
            if (!accoda && File.Exists(_file))
            {
                File.Delete(_file);
            }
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
