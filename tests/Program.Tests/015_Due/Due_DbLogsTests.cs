/*
 * Checks the database-backed errors and events log managers against two seeded errors and one
 * event. Each manager counts and lists its own rows, and its Cleanup empties only its own log
 * while the other log stays intact.
 */
using System;
using Due.Data;
using Due.Errors;
using Due.Events;
using Xunit;

namespace Program.Tests.Due
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class Due_DbLogsTests : DueDatabaseTest
    {
        public Due_DbLogsTests()
        {
            // Seeding runs in the constructor, so each test starts from the same two errors and
            // one event saved through a separate data model.
            using (Due_EntitiesDM dm = NewDataModel())
            {
                dm.Errors.AddObject(Error.CreateError(1, DateTime.Now, 1, DateTime.Now, 1, "Sync", "Sincronizzazione"));
                dm.Errors.AddObject(Error.CreateError(2, DateTime.Now, 1, DateTime.Now, 1, "Import", "Import listino"));
                dm.EventsLogs.AddObject(new EventsLog { ID = 3 });
                dm.SaveChanges();
            }
        }

        [Fact]
        public void ErrorsLog_CountListCleanup()
        {
            Due_DbErrorsManager errors = new Due_DbErrorsManager();
            Assert.Equal(2, errors.GetErrorsCount());
            // The names are expected in the order of error ids 1 and 2.
            Assert.Equal(new[] { "Sync", "Import" }, errors.GetErrors().ConvertAll(e => e.ContextName));
            errors.Cleanup();
            Assert.Equal(0, errors.GetErrorsCount());
            Assert.Equal(1, new Due_DbEventsManager().GetEventsCount());
        }

        [Fact]
        public void EventsLog_CountListCleanup()
        {
            Due_DbEventsManager events = new Due_DbEventsManager();
            Assert.Equal(1, events.GetEventsCount());
            Assert.Equal(3, events.GetEvents()[0].ID);
            events.Cleanup();
            Assert.Empty(events.GetEvents());
            Assert.Equal(2, new Due_DbErrorsManager().GetErrorsCount());
        }
    }
}
