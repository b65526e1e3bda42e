/*
 * Checks the lookup controllers for reasons, customers and suppliers, plus the back-office
 * customer search service, over the rows seeded by DatiRetail. Customers and suppliers share one
 * table and are told apart by flags. Each search is therefore checked to return only its own kind.
 */
using System.Collections.Generic;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.WebServices.Retail
{
    public class AnagraficheTests : DatiRetail
    {
        [Fact]
        public void Causale_PerCodice()
        {
            // A known code returns its reason, and an unknown code returns null content instead of
            // an error. The full list holds all five seeded reasons.
            var c = Controller<CausaleController>();
            Assert.Equal(3, Contenuto<DTOCausale>(c.GetByCode("CAR")).Id);
            Assert.Null(Contenuto<DTOCausale>(c.GetByCode("XXX")));
            Assert.Equal(5, Contenuto<List<DTOCausale>>(c.Get()).Count);
        }

        /// <summary>The chain of generated reasons, a cycle that ends, an unknown code.</summary>
        [Fact]
        public void Causale_PerCodiceRicorsivo()
        {
            var c = Controller<CausaleController>();
            // The chain follows IdCausaleCollegata from VEN (1) to SCA (2) to CAR (3), which has
            // no link. LOOPB (5) leads to LOOPA (4), and the link from 4 back to 5 is not followed
            // a second time.
            Assert.Equal(new[] { "VEN", "SCA", "CAR" }, Contenuto<List<DTOCausale>>(c.GetByCodeRecursive("VEN")).Select(x => x.Codice));
            Assert.Equal(new[] { "LOOPB", "LOOPA" }, Contenuto<List<DTOCausale>>(c.GetByCodeRecursive("LOOPB")).Select(x => x.Codice));
            Assert.Empty(Contenuto<List<DTOCausale>>(c.GetByCodeRecursive("XXX")));
        }

        [Fact]
        public void Cliente_RicercaSoloTraIClienti()
        {
            var c = Controller<ClienteController>();
            // The name filter ignores case. The town filter "roma" finds only customer 2, although
            // supplier 4 is in Roma as well.
            Assert.Equal(new[] { "Rossi Srl" }, Contenuto<List<DTOCliente>>(c.GetClientiByDTOSearch(new DTOSearchCliente { RagioneSociale = "ROSS" })).Select(x => x.RagioneSociale1));
            Assert.Equal(new[] { "Bianchi Spa" }, Contenuto<List<DTOCliente>>(c.GetClientiByDTOSearch(new DTOSearchCliente { Paese = "roma" })).Select(x => x.RagioneSociale1));
            // A null search DTO returns both customers, with id 2 before id 1.
            Assert.Equal(new[] { 2, 1 }, Contenuto<List<DTOCliente>>(c.GetClientiByDTOSearch(null)).Select(x => x.Id));
            Assert.Equal(2, Contenuto<List<DTOCliente>>(c.Get()).Count);
        }

        [Fact]
        public void Fornitore_RicercaEInserimento()
        {
            var c = Controller<FornitoreController>();
            Assert.Equal(new[] { "Neri Import" }, Contenuto<List<DTOFornitore>>(c.GetFornitoriByDTOSearch(new DTOSearchFornitore { Paese = "Roma" })).Select(x => x.RagioneSociale1));
            // A supplier posted here appears in the supplier list but is not found by the customer
            // search.
            c.Post(new DTOFornitore { RagioneSociale1 = "Gialli Srl" });
            Assert.Equal(new[] { "Gialli Srl", "Neri Import", "Verdi Forniture" }, Contenuto<List<DTOFornitore>>(c.Get()).Select(x => x.RagioneSociale1));
            Assert.Empty(new ClienteService().GetClientiByDTOSearch(new DTOSearchCliente { RagioneSociale = "Gialli" }));
        }

        /// <summary>The customer search window of the back office (013) over the same rows.</summary>
        [Fact]
        public void RicercaClienteDellaMaschera_PerTipoENome()
        {
            var service = new ClienteService();
            var fornitori = service.getDTOViewClienteRicercaClienteByDTO(new DTORicercaCliente { IsFornitore = true });
            // IsFornitore returns suppliers 4 and 3. A name fragment combined with IsCliente
            // returns customer 2 alone, and an empty filter returns all four rows.
            Assert.Equal(new[] { (4, "Fornitore"), (3, "Fornitore") }, fornitori.Select(x => (x.IdCliente, x.Tipo)));
            Assert.Equal(new[] { 2 }, service.getDTOViewClienteRicercaClienteByDTO(new DTORicercaCliente { RagioneSociale1 = "spa", IsCliente = true }).Select(x => x.IdCliente));
            Assert.Equal(4, service.getDTOViewClienteRicercaClienteByDTO(new DTORicercaCliente()).Count);
        }
    }
}
