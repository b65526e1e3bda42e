/*
 * Runs the example file processor over files in a private temp folder and checks where each file
 * ends up and what state text its work item collects. A readable file moves to a Processed
 * subfolder with two lines appended, while an empty one moves to Failed with the exception message
 * as its last line. In the admin troubleshooting mode each appended line is prefixed with a time
 * of the form hh:mm:ss.fraction.
 */
using System;
using System.IO;
using Due.Example;
using Due.FileProcessorsCore;
using Due.Settings;
using Due.Sys;
using log4net;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace Program.Tests.Due
{
    [Collection("Database")]
    public class Due_FileActionProcessorTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "due-015-files-" + Guid.NewGuid().ToString("N"));
        private readonly ExampleFileProcessor _processor;

        public Due_FileActionProcessorTests()
        {
            // The state text is written only when the Info level is logged.
            var repository = LogManager.GetRepository(typeof(Due_FileActionProcessorBase).Assembly);
            // log4net is set up only when this repository is not configured yet, so a
            // configuration made by another test is kept; the in-memory appender sends output
            // nowhere else.
            if (!repository.Configured)
            {
                BasicConfigurator.Configure(repository, new MemoryAppender());
            }
            Directory.CreateDirectory(_folder);
            Due_ManagersPool.Clear();
            Due_ManagersPool.AddManager(new Due_UXManager());
            _processor = new ExampleFileProcessor();
            // Standard GUI mode keeps the time prefix off the state text, which the first two
            // tests match against.
            _processor.UXManager.UserExperienceMode = Due_UXMode.StandardGUI;
        }

        public void Dispose()
        {
            Due_ManagersPool.Clear();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        private ExampleFileWorkItem NewItem(string name, string text)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllText(path, text);
            return new ExampleFileWorkItem(path);
        }

        [Fact]
        public void MarkAsProcessed_MovesFileAndAppendsTwoLines()
        {
            ExampleFileWorkItem item = NewItem("ok.txt", "articolo;1");
            _processor.Process(item);
            Assert.True(File.Exists(Path.Combine(_folder, "Processed", "ok.txt")));
            Assert.Equal("Record 'ok.txt') has been correctly handled, and will be marked as processed" + Environment.NewLine + "OK" + Environment.NewLine, item.StateDescription);
        }

        [Fact]
        public void MarkAsFailed_RecordsExceptionMessage()
        {
            ExampleFileWorkItem item = NewItem("vuoto.txt", "");
            _processor.Process(item);
            Assert.True(File.Exists(Path.Combine(_folder, "Failed", "vuoto.txt")));
            // An empty file fails processing; only the end of the text is checked, with the
            // exception message as the last line.
            Assert.EndsWith(Environment.NewLine + "empty file" + Environment.NewLine, item.StateDescription);
        }

        [Fact]
        public void AppendStateDescription_Troubleshooting_PrefixesElapsedTime()
        {
            ExampleFileWorkItem item = NewItem("a.txt", "x");
            _processor.UXManager.UserExperienceMode = Due_UXMode.AdminTroubleshootingGUI;
            _processor.AppendStateDescription(global::Due.Utils.Due_LogLevels.Info, item, "uno");
            Assert.Matches(@"^\d\d:\d\d:\d\d\.\d+: uno\r?\n$", item.StateDescription);
        }
    }
}
