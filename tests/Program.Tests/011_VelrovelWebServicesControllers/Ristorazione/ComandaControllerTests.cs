/*
 * Covers the order endpoints of the restaurant app: sending an order online or offline, with or
 * without printing, calling the next course, reprinting and deleting an order. Each test starts
 * from the fixture's open order on T1. It then reads back the order, the table state and the spool
 * files to see what the server stored and printed. Online calls refuse a table locked by another
 * user, while offline calls accept it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Results;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using Xunit;

namespace Program.Tests.WebServices
{
    public class ComandaControllerTests : RistorazioneTest
    {
        /// <summary>
        /// Builds a two-line order for a table: three Bruschetta and one Acqua served at once,
        /// which the menu prices at 3 × 5 + 2 = 17.
        /// </summary>
        private DTOComanda Nuova(int idTavolo)
        {
            // The client's price is not the menu's: the server prices from the menu.
            return new DTOComanda
            {
                IdTavolo = idTavolo,
                Dettagli = { new DTOComandaDettaglio { IdPietanza = Bruschetta, Quantita = 3, Prezzo = 1 }, Riga(Acqua, 1, EnumTipoTurno.Subito) },
            };
        }

        [Fact]
        public void InviaComandaOnline_SalvaEStampaPerStampante()
        {
            var controller = Controller<ComandaController>();
            // Sending online both saves and prints: the total is 17, every row is marked printed
            // and T2 moves to state 2.
            Assert.IsType<OkResult>(controller.PostInviaComandaOnline(1, Nuova(T2)));

            DTOComanda comanda = ComandaDi(T2);
            Assert.Equal(17, comanda.Totale);
            Assert.All(comanda.Dettagli, r => Assert.True(r.Stampata));
            Assert.Equal(2, new global::VelroVel.Service.TavoloService().GetById(T2).IdTipoStatoTavolo);
            List<string> stampe = Stampe();
            // There is one print job per printer: Bruschetta goes to Cucina and Acqua to Bar, and
            // each job selects only its own rows.
            Assert.Equal(2, stampe.Count);
            Assert.Contains(stampe, s => s.Contains("Printer: Cucina") && s.Contains(Selezione(comanda.Dettagli.Where(r => r.Descrizione == "Bruschetta"))));
            Assert.Contains(stampe, s => s.Contains("Printer: Bar") && s.Contains(Selezione(comanda.Dettagli.Where(r => r.Descrizione == "Acqua"))));

            // PostComandaOnline saves without printing: a second order of 17 brings T2 to 34 while
            // the spool still holds two jobs.
            DTOComanda senzaInvio = Ok<DTOComanda>(controller.PostComandaOnline(1, Nuova(T2)));
            Assert.Equal(34, senzaInvio.Totale);
            Assert.Equal(2, Stampe().Count);

            // An order with no rows is refused with a message containing vuota.
            Assert.Contains("vuota", Errore(controller.PostInviaComandaOnline(1, new DTOComanda { IdTavolo = T2 })));
            // Once user 2 locks T2, user 1's send fails, and the total stays at 34, so nothing was
            // added.
            new global::VelroVel.Service.TavoloService().BloccaTavolo(T2, 2);
            Assert.Contains("bloccato", Errore(controller.PostInviaComandaOnline(1, Nuova(T2))));
            Assert.Equal(34, ComandaDi(T2).Totale);
        }

        [Fact]
        public void ComandaOffline_AccettataAncheSeIlTavoloETenutoDaAltri()
        {
            var controller = Controller<ComandaController>();
            // T2 is locked by user 2 first, to show that an offline order goes through regardless.
            new global::VelroVel.Service.TavoloService().BloccaTavolo(T2, 2);
            DTOComanda presa = Nuova(T2);
            var ora = new DateTime(2026, 1, 2, 20, 15, 0);
            presa.Dettagli.ForEach(r => r.Ora = ora);

            // PostComandaOffline stores without printing and keeps the Ora set on each row.
            Assert.IsType<OkResult>(controller.PostComandaOffline(1, presa));
            Assert.Empty(Stampe());
            Assert.All(ComandaDi(T2).Dettagli, r => Assert.Equal(ora, r.Ora));

            // The offline send adds another 17 and prints the two jobs.
            Assert.IsType<OkResult>(controller.PostInviaComandaOffline(1, Nuova(T2)));
            Assert.Equal(34, ComandaDi(T2).Totale);
            Assert.Equal(2, Stampe().Count);
            // Two orders of two rows each give four distinct Riga numbers, so row numbering
            // continues across orders on the same table.
            Assert.Equal(4, ComandaDi(T2).Dettagli.Select(r => r.Riga).Distinct().Count());
        }

        [Fact]
        public void AvanzaMarcia_ChiamaIlTurnoSuccessivoConLeSuePietanze()
        {
            var controller = Controller<ComandaController>();
            // Calling the first course on T1 sets TurnoCorrente and prints one Marcia.rpt job that
            // selects the first-course rows: the Carbonara and its Extra formaggio.
            Assert.IsType<OkResult>(controller.PostAvanzaMarcia(1, T1, EnumTipoTurno.PrimoTurno));

            DTOComanda comanda = ComandaDi(T1);
            Assert.Equal(EnumTipoTurno.PrimoTurno, comanda.TurnoCorrente);
            string marcia = Assert.Single(Stampe());
            Assert.Contains("Report: Marcia.rpt", marcia);
            Assert.Contains(Selezione(comanda.Dettagli.Where(r => r.Turno == EnumTipoTurno.PrimoTurno)), marcia);

            // A course already called is refused, and so is a course with no dishes.
            Assert.Contains("già stato chiamato", Errore(controller.PostAvanzaMarcia(1, T1, EnumTipoTurno.PrimoTurno)));
            Assert.Contains("non ha pietanze nel turno", Errore(controller.PostAvanzaMarcia(1, T1, EnumTipoTurno.TerzoTurno)));
            new global::VelroVel.Service.TavoloService().BloccaTavolo(T1, 2);
            // A lock held by another user also refuses the call, and TurnoCorrente stays at the
            // first course.
            Assert.Contains("bloccato", Errore(controller.PostAvanzaMarcia(1, T1, EnumTipoTurno.SecondoTurno)));
            Assert.Equal(EnumTipoTurno.PrimoTurno, ComandaDi(T1).TurnoCorrente);
        }

        [Fact]
        public void StampaComanda_RigheNuoveOTutte()
        {
            var controller = Controller<ComandaController>();
            DTOComanda comanda = ComandaDi(T1);
            // With false, only rows not printed yet go out: the fixture's rows yield two jobs, and
            // one of them is a Comanda.rpt job selecting every non-Acqua row.
            Assert.IsType<OkResult>(controller.PostStampaComanda(1, T1, false));
            Assert.Equal(2, Stampe().Count);
            Assert.Contains(Stampe(), s => s.Contains("Report: Comanda.rpt") && s.Contains(Selezione(comanda.Dettagli.Where(r => r.Descrizione != "Acqua"))));
            // The first call marked the rows printed, so a second call with false finds nothing
            // new.
            Assert.Contains("non ha righe nuove", Errore(controller.PostStampaComanda(1, T1, false)));

            // With true, every row is printed again, adding two more jobs for four in all.
            Assert.IsType<OkResult>(controller.PostStampaComanda(1, T1, true));
            Assert.Equal(4, Stampe().Count);
            // T2 has no order, so even a full reprint fails.
            Assert.Contains("non ha una comanda", Errore(controller.PostStampaComanda(1, T2, true)));
        }

        [Fact]
        public void EliminaComanda_IlTavoloTornaLibero()
        {
            var controller = Controller<ComandaController>();
            int idComanda = ComandaDi(T1).Id;
            Assert.Equal(31.5, Ok<DTOComanda>(controller.Get(idComanda)).Totale);

            Assert.IsType<OkResult>(controller.PostEliminaComanda(1, T1));
            // After deletion the table still returns an order object, but one with no rows, and T1
            // goes back to state 1.
            Assert.Empty(Ok<DTOComanda>(controller.GetByIdTavolo(T1)).Dettagli);
            Assert.Equal(1, new global::VelroVel.Service.TavoloService().GetById(T1).IdTipoStatoTavolo);
            // The order id no longer resolves, and a second deletion fails.
            Assert.Null(Ok<DTOComanda>(controller.Get(idComanda)));
            Assert.Contains("non ha una comanda", Errore(controller.PostEliminaComanda(1, T1)));
        }
    }
}
