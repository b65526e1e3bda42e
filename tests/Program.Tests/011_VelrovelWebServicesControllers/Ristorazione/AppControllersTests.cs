/*
 * Checks the two start-up controllers of the restaurant app. The first returns the initial
 * information: version, rooms, tables, table states and closing and payment modes. The second
 * returns the general state, either whole or limited to what changed since a given moment.
 */
using System;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.DTO.Service;
using VelroVel.ORM;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.WebServices
{
    public class AppControllersTests : RistorazioneTest
    {
        [Fact]
        public void InformazioniIniziali_SaleTavoliStatiEModalita()
        {
            using (var db = GlobalSettings.GetVelroVelModelContext(null))
            {
                // The version row is inserted with raw SQL so that the controller has a value to
                // return, and the test expects exactly that string back.
                db.Database.ExecuteSqlCommand("INSERT INTO tabVersione (Versione) VALUES (@p0)", "5.2");
            }
            DTOInformazioniInizialiApp info = Ok<DTOInformazioniInizialiApp>(Controller<InformazioniInizialiAppController>().Get());
            Assert.Equal("5.2", info.Versione);
            Assert.Equal(new[] { "Interna", "Veranda" }, info.Sale.Select(s => s.Descrizione));
            // Seven tables: T1 to T4, the two sub-tables of T4, and T5.
            Assert.Equal(7, info.Tavoli.Count);
            Assert.Equal(4, info.TipiStatoTavolo.Count);
            Assert.Equal(4, info.ModalitaChiusuraConto.Count);
            Assert.Equal(3, info.ModalitaPagamento.Count);
        }

        [Fact]
        public void StatoGenerale_TuttoOSoloCioCheECambiato()
        {
            var controller = Controller<StatoGeneraleAppController>();
            new PrenotazioneService().Insert(new DTOPrenotazione { Nominativo = "Verdi", IdTavolo = T5 });
            DTOStatoGeneraleApp stato = Ok<DTOStatoGeneraleApp>(controller.Get());
            Assert.Equal(7, stato.Tavoli.Count);
            // The reservation inserted above is the only one, so it appears alone in the full
            // state.
            Assert.Equal("Verdi", Assert.Single(stato.Prenotazioni).Nominativo);

            new TavoloService().BloccaTavolo(T5, 3);
            // Passing the DataStato of the previous answer returns only the tables changed since
            // then: just T5, now locked by user 3.
            DTOStatoGeneraleApp differenza = Ok<DTOStatoGeneraleApp>(controller.GetStatoDifferenzialeApp(stato.DataStato));
            Assert.Equal(T5, Assert.Single(differenza.Tavoli).Id);
            Assert.Equal(3, differenza.Tavoli[0].IdUtenteBlocco);
        }
    }
}
