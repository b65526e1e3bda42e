/*
 * Checks the read endpoints of the menu controllers against the fixture data, and the insert of a
 * new dish. Each list comes back in insertion order. A new dish is stored under the id after the
 * last dish, and Post returns that same id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Results;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using Xunit;

namespace Program.Tests.WebServices
{
    public class MenuControllersTests : RistorazioneTest
    {
        [Fact]
        public void DatiDelMenu_DaiLoroController()
        {
            Assert.Equal(new[] { "Interna", "Veranda" }, Ok<List<DTOSala>>(Controller<SalaController>().Get()).Select(x => x.Descrizione));
            Assert.Equal("Cibo", Assert.Single(Ok<List<DTOGruppoCategoria>>(Controller<GruppoCategoriaController>().Get())).Descrizione);
            // Categories are checked by printer: the dishes' category prints in Cucina and the
            // drinks' in Bar.
            Assert.Equal(new[] { "Cucina", "Bar" }, Ok<List<DTOCategoriaPietanza>>(Controller<CategoriaPietanzaController>().Get()).Select(x => x.Stampante));
            Assert.Equal(new[] { "Bruschetta", "Carbonara", "Acqua" }, Ok<List<DTOPietanza>>(Controller<PietanzaController>().Get()).Select(x => x.Descrizione));
            // The single size is Carbonara Mezza at 6, and the single ingredient is its Guanciale.
            Assert.Equal(6, Assert.Single(Ok<List<DTOFormatoPietanza>>(Controller<FormatoPietanzaController>().Get())).Prezzo);
            Assert.Equal("Guanciale", Assert.Single(Ok<List<DTOComposizionePietanza>>(Controller<ComposizionePietanzaController>().Get())).Ingrediente);
            Assert.Equal(15, Assert.Single(Ok<List<DTOMenu>>(Controller<MenuController>().Get())).Prezzo);
            Assert.Equal("Formaggi", Assert.Single(Ok<List<DTOCategoriaVariazione>>(Controller<CategoriaVariazioneController>().Get())).Descrizione);
            Assert.Equal(1.5, Assert.Single(Ok<List<DTOVariazione>>(Controller<VariazioneController>().Get())).Prezzo);
            DTOVariante variante = Assert.Single(Ok<List<DTOVariante>>(Controller<VarianteController>().Get()));
            // Fetching the only variant by id gives the same category of variation as the list
            // does.
            Assert.Equal(variante.IdCategoriaVariazione, Ok<DTOVariante>(Controller<VarianteController>().Get(variante.Id)).IdCategoriaVariazione);
        }

        [Fact]
        public void Pietanza_NuovaPrendeIlCodiceSuccessivo()
        {
            var controller = Controller<PietanzaController>();
            // Post returns the new id as int?, so it is read with Ok<int?>.
            int? nuovo = Ok<int?>(controller.Post(new DTOPietanza { Codice = "TI", Descrizione = "Tiramisù", Prezzo = 5 }));
            DTOPietanza tiramisu = Ok<List<DTOPietanza>>(controller.Get()).Single(p => p.Codice == "TI");
            // Acqua was the last dish inserted, so the new one takes the next id.
            Assert.Equal(Acqua + 1, tiramisu.Id);
            Assert.Equal(tiramisu.Id, nuovo);
            Assert.Equal("Tiramisù", Ok<DTOPietanza>(controller.Get(tiramisu.Id)).Descrizione);
        }
    }
}
