/*
 * Exercises the employees manager and the save-retry helper on a database seeded with two
 * employees, one of them linked to a user. Lookups go by id and by username, and new presences
 * take the id after the largest existing one. The close methods pick the most recent open
 * presence; closing for today only, when the open presence began on an earlier day, adds a row
 * holding only an end time instead. Each test saves presences through its own data model and
 * checks results from a fresh one, so saved state is what gets read.
 */
using System;
using System.Data;
using System.Linq;
using Due.Data;
using Due.Employees;
using Due.Utils;
using Xunit;

namespace Program.Tests.Due
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class Due_EmployeesManagerTests : DueDatabaseTest
    {
        /// <summary>
        /// One manager instance serves every test; each call is handed the data model to work in.
        /// </summary>
        private readonly Due_EmployeesManager _manager = new Due_EmployeesManager();

        public Due_EmployeesManagerTests()
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                // User 4 is linked to employee 10 through idUtente, which the username lookup
                // follows; employee 11 has no user.
                dm.tabUtentis.AddObject(new tabUtenti { IDUtente = 4, Nome = "lbianchi" });
                dm.tabPersonales.AddObject(new tabPersonale { Id = 10, Nome = "Luca", Cognome = "Bianchi", idUtente = 4 });
                dm.tabPersonales.AddObject(new tabPersonale { Id = 11, Nome = "Anna", Cognome = "Verdi" });
                dm.SaveChanges();
            }
        }

        /// <summary>
        /// Saves a presence for employee 10 in a separate data model, so the manager later finds it
        /// in the database.
        /// </summary>
        private void AddPresence(long id, DateTime? start, DateTime? end)
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                dm.tabPersonale_Presenze.AddObject(new tabPersonale_Presenze { id = id, IdPersonale = 10, DataPresenzaOraInizio = start, DataPresenzaOraFine = end });
                dm.SaveChanges();
            }
        }

        [Fact]
        public void GetEmployee_ByIdAndByUserName()
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                Assert.Equal("Luca Bianchi", _manager.GetEmployeeDescription(_manager.GetEmployeeById(10, dm)));
                Assert.Equal(10, _manager.GetEmployeeByUsername("lbianchi", dm).Id);
                Assert.Null(_manager.GetEmployeeByUsername("nessuno", dm));
            }
        }

        [Fact]
        public void RecordPresence_EmptyTable_Id1ThenNext()
        {
            using (Due_EntitiesDM dm = NewDataModel())
            {
                tabPersonale luca = _manager.GetEmployeeById(10, dm);
                // With no presence rows the first id is 1, and a second call in the same data
                // model yields 2, so the row just recorded counts toward the next id.
                Assert.Equal(1, _manager.RecordPresenceByEmployeeId(luca, "test", dm).id);
                tabPersonale_Presenze second = _manager.RecordPresenceByEmployeeId(luca, "test", dm);
                Assert.Equal(2, second.id);
                Assert.Equal("test", second.UtenteCreaz);
                Assert.Null(second.DataPresenzaOraFine);
            }
        }

        [Fact]
        public void CloseFirstAvailablePresence_ClosesNewestOpen()
        {
            AddPresence(5, DateTime.Now.AddHours(-3), null);
            AddPresence(6, DateTime.Now.AddHours(-1), null);
            using (Due_EntitiesDM dm = NewDataModel())
            {
                // Both presences are open; the one started an hour ago, id 6, is closed rather
                // than the one from three hours ago.
                Assert.Equal(6, _manager.CloseFirstAvailablePresence(_manager.GetEmployeeById(10, dm), dm).id);
            }
            using (Due_EntitiesDM dm = NewDataModel())
            {
                Assert.NotNull(dm.tabPersonale_Presenze.Single(p => p.id == 6).DataPresenzaOraFine);
                Assert.Null(dm.tabPersonale_Presenze.Single(p => p.id == 5).DataPresenzaOraFine);
            }
        }

        [Fact]
        public void CloseFirstAvailablePresence_NoneOpen_Throws()
        {
            AddPresence(5, DateTime.Now.AddHours(-3), DateTime.Now.AddHours(-2));
            using (Due_EntitiesDM dm = NewDataModel())
            {
                tabPersonale luca = _manager.GetEmployeeById(10, dm);
                // Only a closed presence exists, so there is nothing to close and the manager
                // throws.
                Assert.Throws<InvalidOperationException>(() => _manager.CloseFirstAvailablePresence(luca, dm));
            }
        }

        [Fact]
        public void CloseForTodayOnly_OpenToday_ClosesIt()
        {
            AddPresence(5, DateTime.Now.AddMinutes(-1), null);
            using (Due_EntitiesDM dm = NewDataModel())
            {
                tabPersonale_Presenze closed = _manager.CloseFirstAvailablePresenceForTodayOnly(_manager.GetEmployeeById(10, dm), "test", dm);
                Assert.Equal(5, closed.id);
            }
            using (Due_EntitiesDM dm = NewDataModel())
            {
                Assert.Equal(1, dm.tabPersonale_Presenze.Count());
                Assert.NotNull(dm.tabPersonale_Presenze.Single().DataPresenzaOraFine);
            }
        }

        [Fact]
        public void CloseForTodayOnly_OpenSinceYesterday_AddsEndOnlyRow()
        {
            // The open presence began a day ago, so it stays open and an exit-only row for
            // employee 10 is added with the next id, 42.
            AddPresence(41, DateTime.Now.AddDays(-1), null);
            using (Due_EntitiesDM dm = NewDataModel())
            {
                tabPersonale_Presenze exit = _manager.CloseFirstAvailablePresenceForTodayOnly(_manager.GetEmployeeById(10, dm), "test", dm);
                Assert.Equal(42, exit.id);
            }
            using (Due_EntitiesDM dm = NewDataModel())
            {
                tabPersonale_Presenze exit = dm.tabPersonale_Presenze.Single(p => p.id == 42);
                Assert.Null(exit.DataPresenzaOraInizio);
                Assert.Equal(DateTime.Today, exit.DataPresenzaOraFine.Value.Date);
                Assert.Equal(10, exit.IdPersonale);
                Assert.Null(dm.tabPersonale_Presenze.Single(p => p.id == 41).DataPresenzaOraFine);
            }
        }

        [Fact]
        public void TrySaveChanges_ConflictEveryTime_RetriesThenThrows()
        {
            AddPresence(5, DateTime.Now, null);
            using (Due_EntitiesDM dm = NewDataModel())
            {
                tabPersonale_Presenze presence = dm.tabPersonale_Presenze.Single();
                dm.ExecuteStoreCommand("DELETE FROM tabPersonale_Presenze");
                int changes = 0, conflicts = 0;
                // The row is deleted under the tracked entity, so every save conflicts: the change
                // delegate runs once per attempt, three times, the conflict delegate runs between
                // attempts, twice, and the third failure surfaces as
                // OptimisticConcurrencyException.
                Assert.Throws<OptimisticConcurrencyException>(() => Due_DbUtils.TrySaveChanges(dm, 3,
                    delegate { presence.Descrizione = "uscita " + ++changes; },
                    delegate { conflicts++; }));
                Assert.Equal(3, changes);
                Assert.Equal(2, conflicts);
            }
        }
    }
}
