/*
 * Tests MagazzinoService inserts, lists, filters, updates and removes warehouses against a data
 * directory taken from DUE_DATA. Each test gets its own temporary directory and a backoffice
 * connection token in GlobalSettings. Dispose resets both and deletes the directory. The Database
 * collection keeps these process-wide settings from changing under another test.
 */
using System;
using System.IO;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.VelroVel
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class MagazzinoServiceTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form gives each test instance its own directory name.
        /// </summary>
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-vv-" + Guid.NewGuid().ToString("N"));

        public MagazzinoServiceTests()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
            GlobalSettings.ConnStringBackoffice = new DTOConnToken { ServerName = "127.0.0.1", DatabaseName = "BackOffice", UserName = "sa", Password = "x" };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            GlobalSettings.ConnStringBackoffice = null;
            // The directory may never have been created, so an IOException on deletion is ignored.
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }

        [Fact]
        public void Crud_InserisceElencaFiltraAggiornaRimuove()
        {
            var service = new MagazzinoService();
            // Insert returns the new id as a nullable int; two inserts must get different ids.
            int? centrale = service.Insert(new DTOMagazzino { Magazzino = "Centrale", OrdineVisualizzazione = 2 });
            int? negozio = service.Insert(new DTOMagazzino { Magazzino = "Negozio", OrdineVisualizzazione = 1 });
            Assert.NotNull(centrale);
            Assert.NotEqual(centrale, negozio);

            // GetAll's order is not relied on: sorting by OrdineVisualizzazione puts Negozio (1)
            // before Centrale (2).
            Assert.Equal(new[] { "Negozio", "Centrale" }, service.GetAll().OrderBy(x => x.OrdineVisualizzazione).Select(x => x.Magazzino));
            var trovati = service.GetByCondition(x => x.Magazzino.StartsWith("Neg"));
            Assert.Equal(negozio, Assert.Single(trovati).Id);

            var dato = service.GetById(centrale.Value);
            dato.Magazzino = "Sede";
            service.Update(dato);
            Assert.Equal("Sede", service.GetById(centrale.Value).Magazzino);

            service.Remove(negozio.Value);
            Assert.Null(service.GetById(negozio.Value));
            Assert.Single(service.GetAll());
        }

        [Fact]
        public void UpdateERemove_DiUnMagazzinoCheNonCe_FwkException()
        {
            var service = new MagazzinoService();
            // Id 99 was never inserted, so both Update and Remove throw FwkException.
            Assert.Throws<FwkException>(() => service.Update(new DTOMagazzino { Id = 99, Magazzino = "X" }));
            Assert.Throws<FwkException>(() => service.Remove(99));
        }
    }
}
