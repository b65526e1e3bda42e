/*
 * Exercises the create, list, read, update and delete actions of MagazzinoController against a
 * throwaway database. Each test instance points DUE_DATA at a new temporary folder and sets the
 * back-office connection to the BackOffice database. It calls the actions on a fresh controller
 * each time and checks the result types they return. Dispose clears both settings and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Results;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.ORM;
using Xunit;

namespace Program.Tests.WebServices
{
    /// <summary>
    /// BaseApiController's CRUD on MagazzinoController, behind the licence check (actions called
    /// directly, as the licence refuses every request).
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class MagazzinoControllerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and starts
        /// with no warehouses.
        /// </summary>
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-ws-" + Guid.NewGuid().ToString("N"));

        public MagazzinoControllerTests()
        {
            // DUE_DATA is a process-wide setting, and the Database collection keeps these tests
            // from running at the same time as the other tests in that collection.
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
            GlobalSettings.ConnStringBackoffice = new DTOConnToken { ServerName = "127.0.0.1", DatabaseName = "BackOffice" };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            GlobalSettings.ConnStringBackoffice = null;
            // An IOException while deleting, such as a file still held open, is ignored so that
            // cleanup can't fail the test.
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }

        private static MagazzinoController Controller()
        {
            // Gives the actions a request and a configuration, which the result objects they build
            // use.
            return new MagazzinoController { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };
        }

        private static List<DTOMagazzino> Tutti()
        {
            return Assert.IsType<OkNegotiatedContentResult<List<DTOMagazzino>>>(Controller().Get()).Content;
        }

        [Fact]
        public void Crud_InserisceElencaLeggeAggiornaElimina()
        {
            Assert.IsType<OkNegotiatedContentResult<int?>>(Controller().Post(new DTOMagazzino { Magazzino = "Centrale", OrdineVisualizzazione = 1 }));
            int? nuovo = Assert.IsType<OkNegotiatedContentResult<int?>>(Controller().Post(new DTOMagazzino { Magazzino = "Negozio", OrdineVisualizzazione = 2 })).Content;
            List<DTOMagazzino> tutti = Tutti();
            Assert.Equal(new[] { "Centrale", "Negozio" }, tutti.OrderBy(m => m.OrdineVisualizzazione).Select(m => m.Magazzino));

            int id = tutti.Single(m => m.Magazzino == "Negozio").Id;
            // The id returned by Post must be the id of the row that the listing shows for
            // "Negozio".
            Assert.Equal(id, nuovo);
            Assert.Equal("Negozio", Assert.IsType<OkNegotiatedContentResult<DTOMagazzino>>(Controller().Get(id)).Content.Magazzino);

            Assert.IsType<OkResult>(Controller().Put(new DTOMagazzino { Id = id, Magazzino = "Punto vendita", OrdineVisualizzazione = 2 }));
            Assert.Equal("Punto vendita", Assert.IsType<OkNegotiatedContentResult<DTOMagazzino>>(Controller().Get(id)).Content.Magazzino);

            Assert.IsType<OkResult>(Controller().Delete(id));
            Assert.Equal("Centrale", Assert.Single(Tutti()).Magazzino);
        }

        [Fact]
        public void CorpoVuoto_BadRequest_EMagazzinoCheNonCe_Errore()
        {
            Assert.Equal("L'elemento passato è vuoto", Assert.IsType<BadRequestErrorMessageResult>(Controller().Post(null)).Message);
            Assert.IsType<BadRequestErrorMessageResult>(Controller().Put(null));
            // Deleting an id that doesn't exist gives an ExceptionResult, not a not-found result.
            Assert.IsType<ExceptionResult>(Controller().Delete(99));
            Assert.Empty(Tutti());
        }
    }
}
