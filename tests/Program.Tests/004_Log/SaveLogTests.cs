/*
 * Points the static log path at a temporary file and writes start, error and end entries. Start
 * and error are expected to carry the calling method's name, while end carries the name passed in.
 * The old path is put back in the finally block before the file is read, so other logging keeps
 * its usual file.
 */
using System;
using System.IO;
using Xunit;

namespace Program.Tests.Log
{
    public class SaveLogTests
    {
        [Fact]
        public void StartEndAndError_AreAppendedWithTheCallerName()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            var prima = global::Log.save_Log._pathLog;
            global::Log.save_Log._pathLog = file;
            try
            {
                global::Log.save_Log.saveStartLog();
                global::Log.save_Log.saveErrorLog("disco pieno");
                global::Log.save_Log.saveEndLog("Esporta");
            }
            finally
            {
                global::Log.save_Log._pathLog = prima;
            }
            var righe = File.ReadAllText(file);
            Assert.Contains("Start StartEndAndError_AreAppendedWithTheCallerName", righe);
            // The expected text puts a space, then "\n\r" in that order, between the method name
            // and the message.
            Assert.Contains("Errore in StartEndAndError_AreAppendedWithTheCallerName \n\rdisco pieno", righe);
            Assert.Contains("End Esporta", righe);
            File.Delete(file);
        }
    }
}
