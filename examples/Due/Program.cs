/*
 * Runs the data library's jobs in a fixed order against one database: managers are registered in
 * the shared pool, an empty database is seeded, then employee lookups and time-clock entries, the
 * error and event logs with their clean-up, the database version, the component-versions delete
 * command and a small file-processing run follow. Seeding comes first because the employee steps
 * ask for employee id 1 and user name mrossi, the rows SeedWhenEmpty writes. File processing works
 * only on the disk, moving each file into a Processed or Failed subfolder beside it.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Due.Data;
using Due.EasyPOS;
using Due.Employees;
using Due.Errors;
using Due.Events;
using Due.FileProcessorsCore;
using Due.Settings;
using Due.Sys;
using Due.WebBones.FileProcessorsCore;

namespace Due.Example
{
    /// <summary>
    /// Runs the jobs of the 015 data library on a back-office database:
    /// Due.Example.exe [connection string] [folder of files to process]. The connection string
    /// defaults to the setting DUE_CONNECTION, else "Data Source=localhost;Initial Catalog=Due";
    /// the database file lives in DUE_DATA (see stubs/SqlServer).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Always returns 0; a failing step ends the program with its exception instead.
        /// </summary>
        public static int Main(string[] args)
        {
            // log4net's basic configuration writes the library's log to the console.
            log4net.Config.BasicConfigurator.Configure();
            // Precedence: command-line argument, then the setting whose name
            // Due_ConnectionManager.ConnectionSetting gives, then the fixed default; an empty or
            // blank argument also falls back to the default.
            string connection = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable(Due_ConnectionManager.ConnectionSetting);
            if (string.IsNullOrWhiteSpace(connection))
            {
                connection = "Data Source=localhost;Initial Catalog=Due";
            }
            string folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "Due.Example.Files");

            // The managers of the program, in the pool where the library's code looks them up.
            Due_ManagersPool.AddManager(new Due_ConnectionManager { ConnectionString = connection });
            Due_ManagersPool.AddManager(new Due_BaseEasyPOSManager());
            Due_ManagersPool.AddManager(new Due_UXManager { UserExperienceMode = Due_UXMode.AdminTroubleshootingGUI });
            Due_ManagersPool.AddManager(new Due_ComponentsVersionManager());
            // These four are kept in locals and called directly rather than added to the pool.
            Due_EmployeesManager employees = new Due_EmployeesManager();
            Due_DbErrorsManager errors = new Due_DbErrorsManager();
            Due_DbEventsManager events = new Due_DbEventsManager();
            Due_DbVersionManager version = new Due_DbVersionManager();

            SeedWhenEmpty(employees);

            Console.WriteLine("== Employees (time clock)");
            // One data model serves the whole employee section and is disposed at its end.
            using (Due_EntitiesDM dm = employees.EasyPosManager.GetNewDataModel())
            {
                // If the database already had employees, seeding was skipped and these lookups
                // depend on the rows already there.
                tabPersonale byId = employees.GetEmployeeById(1, dm);
                tabPersonale byUser = employees.GetEmployeeByUsername("mrossi", dm);
                Console.WriteLine("by id 1: " + employees.GetEmployeeDescription(byId) + "; by user name mrossi: " + employees.GetEmployeeDescription(byUser));
                // The sequence records an entry and closes it, records a second one and closes it
                // as today's, then asks to close today's again with none open, which the console
                // text reports as a row with only an end time.
                tabPersonale_Presenze entry = employees.RecordPresenceByEmployeeId(byId, "example", dm);
                Console.WriteLine("entry recorded: id " + entry.id + " at " + entry.DataPresenzaOraInizio);
                tabPersonale_Presenze closed = employees.CloseFirstAvailablePresence(byId, dm);
                Console.WriteLine("closed presence " + closed.id + ": " + closed.DataPresenzaOraInizio + " - " + closed.DataPresenzaOraFine);
                employees.RecordPresenceByEmployeeId(byId, "example", dm);
                tabPersonale_Presenze openToday = employees.CloseFirstAvailablePresenceForTodayOnly(byId, "example", dm);
                Console.WriteLine("exit for today (open today): closed presence " + openToday.id + ": " + openToday.DataPresenzaOraInizio + " - " + openToday.DataPresenzaOraFine);
                tabPersonale_Presenze today = employees.CloseFirstAvailablePresenceForTodayOnly(byId, "example", dm);
                Console.WriteLine("exit for today (none open, end-only row): id " + today.id + " start " + (today.DataPresenzaOraInizio == null ? "none" : today.DataPresenzaOraInizio.ToString()) + " end " + today.DataPresenzaOraFine);
                // Rows are never deleted here, so this count also includes presences from earlier
                // runs.
                Console.WriteLine("presences of employee 1: " + dm.tabPersonale_Presenze.Count(p => p.IdPersonale == 1));
            }

            Console.WriteLine("== Error log and event log");
            Console.WriteLine("errors: " + errors.GetErrorsCount());
            foreach (Error e in errors.GetErrors())
            {
                Console.WriteLine("  error " + e.ID + " " + e.ContextName + ": " + e.ErrorMessage);
            }
            Console.WriteLine("events: " + events.GetEventsCount() + " (ids " + string.Join(", ", events.GetEvents().Select(e => e.ID)) + ")");
            // Both logs are counted again after clean-up to show its effect.
            errors.Cleanup();
            events.Cleanup();
            Console.WriteLine("after clean-up: errors " + errors.GetErrorsCount() + ", events " + events.GetEventsCount());

            Console.WriteLine("== Database version");
            // Prints the stored text, "3.2.15" on a seeded database, beside the version the
            // manager derives from it.
            Console.WriteLine("raw '" + version.GetBackOfficeRawVersion() + "', version " + version.GetBackOfficeVersion());

            Console.WriteLine("== Delete all components versions");
            Console.WriteLine("components versions before: " + CountComponentsVersions());
            // The command receives an empty parameter table; the counts before and after are read
            // with plain SQL.
            new Due_DeleteAllComponentsVersionsCommand().Execute(new Hashtable());
            Console.WriteLine("components versions after: " + CountComponentsVersions());

            Console.WriteLine("== File-action processing");
            Directory.CreateDirectory(folder);
            // Both files are rewritten on every run, one with text and one empty, so one of each
            // outcome is shown.
            File.WriteAllText(Path.Combine(folder, "ok.txt"), "articolo;1");
            File.WriteAllText(Path.Combine(folder, "bad.txt"), "");
            ExampleFileProcessor processor = new ExampleFileProcessor();
            // Only the top folder is listed, so files moved into Processed or Failed by earlier
            // runs are not picked up again.
            foreach (string file in Directory.GetFiles(folder, "*.txt"))
            {
                ExampleFileWorkItem item = new ExampleFileWorkItem(file);
                processor.Process(item);
                // Write adds no line break after the state text.
                Console.Write(item.StateDescription);
            }
            // Both subfolders exist by now, because each run moves one file into each;
            // Directory.GetFiles would throw on a missing one.
            Console.WriteLine("processed: " + string.Join(", ", Directory.GetFiles(Path.Combine(folder, "Processed")).Select(Path.GetFileName)));
            Console.WriteLine("failed: " + string.Join(", ", Directory.GetFiles(Path.Combine(folder, "Failed")).Select(Path.GetFileName)));
            return 0;
        }

        // Rows for the jobs on a new database: a user and his employee, a logged error and event,
        // the database version and two component versions.
        private static void SeedWhenEmpty(Due_EmployeesManager employees)
        {
            // Only the employee table is checked: if any employee exists, nothing at all is
            // seeded.
            using (Due_EntitiesDM dm = employees.EasyPosManager.GetNewDataModel())
            {
                if (dm.tabPersonales.Any())
                {
                    return;
                }
                // Employee 1 is linked through idUtente to user 7, who is also the user recorded
                // on the error.
                dm.tabUtentis.AddObject(new tabUtenti { IDUtente = 7, Nome = "mrossi" });
                dm.tabPersonales.AddObject(new tabPersonale { Id = 1, Nome = "Mario", Cognome = "Rossi", idUtente = 7 });
                Error error = Error.CreateError(1, DateTime.Now, 7, DateTime.Now, 7, "Import", "Import listino");
                error.ErrorMessage = "Riga 3: prezzo mancante";
                dm.Errors.AddObject(error);
                dm.EventsLogs.AddObject(new EventsLog { ID = 1 });
                // Entity rows are saved first; the two raw commands below run straight against the
                // database, apart from the tracked objects.
                dm.SaveChanges();
                dm.ExecuteStoreCommand("INSERT INTO tabVersione (Versione) VALUES ({0})", "3.2.15");
                // A single INSERT adds both rows through a multi-row VALUES list.
                dm.ExecuteStoreCommand("INSERT INTO ComponentsVersions (ComponentName, Version) VALUES ({0}, {1}), ({2}, {3})", "EasyPOS", "10.1", "WebBones", "2.0");
            }
        }

        private static long CountComponentsVersions()
        {
            using (Due_EntitiesDM dm = new Due_EntitiesDM())
            {
                // COUNT(*) yields one row, which First reads.
                return dm.ExecuteStoreQuery<long>("SELECT COUNT(*) FROM ComponentsVersions").First();
            }
        }
    }

    /// <summary>
    /// A file to process: its state text is kept by the work item.
    /// </summary>
    public class ExampleFileWorkItem : Due_FileActionWorkItem
    {
        public ExampleFileWorkItem(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; private set; }

        /// <summary>
        /// Only the file name, without the folder.
        /// </summary>
        public override string ToString()
        {
            return Path.GetFileName(FilePath);
        }
    }

    /// <summary>
    /// The example's processor: a file with text is processed and moved to Processed/, an empty
    /// one fails and is moved to Failed/.
    /// </summary>
    public class ExampleFileProcessor : Due_FileActionProcessorBase
    {
        /// <summary>
        /// The file is moved only by the Execute overrides below; an empty file, length 0, fails
        /// with InvalidDataException.
        /// </summary>
        public void Process(ExampleFileWorkItem item)
        {
            if (new FileInfo(item.FilePath).Length > 0)
            {
                MarkAsProcessed(item);
            }
            else
            {
                MarkAsFailed(item, new InvalidDataException("empty file"));
            }
        }

        protected override void ExecuteMarkAsProcessed(Due_FileActionWorkItem updateRecord)
        {
            // The cast accepts only ExampleFileWorkItem; any other work item raises
            // InvalidCastException.
            MoveTo((ExampleFileWorkItem)updateRecord, "Processed");
        }

        protected override void ExecuteMarkAsFailed(Due_FileActionWorkItem updateRecord, Exception exc)
        {
            MoveTo((ExampleFileWorkItem)updateRecord, "Failed");
        }

        private static void MoveTo(ExampleFileWorkItem item, string subFolder)
        {
            // The subfolder is created beside the file, e.g. C:\in\bad.txt moves to
            // C:\in\Failed\bad.txt.
            string folder = Path.Combine(Path.GetDirectoryName(item.FilePath), subFolder);
            Directory.CreateDirectory(folder);
            string target = Path.Combine(folder, Path.GetFileName(item.FilePath));
            // File.Move throws if the target exists, so an older file of the same name is deleted
            // first; deleting a missing file does nothing.
            File.Delete(target);
            File.Move(item.FilePath, target);
        }
    }
}
