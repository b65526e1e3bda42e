/*
 * Covers the bill endpoints: listing the closing and payment modes, and closing all or part of the
 * T1 order. A non-definitive mode only prints. A definitive mode stores a bill and removes its
 * rows from the order; once no rows remain, it frees and unlocks the table. An invalid discount or
 * missing payment is refused before anything is printed or changed.
 */
using System.Collections.Generic;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using Xunit;

namespace Program.Tests.WebServices
{
    public class ContoControllerTests : RistorazioneTest
    {
        [Fact]
        public void ModalitaDiChiusuraEDiPagamento()
        {
            var controller = Controller<ContoController>();
            List<DTOModalitaChiusuraConto> chiusure = Ok<List<DTOModalitaChiusuraConto>>(controller.GetModalitaChiusuraConto());
            Assert.Equal(new[] { "Preconto", "Scontrino", "Ricevuta", "Fattura" }, chiusure.Select(m => m.Descrizione));
            // Preconto, the first mode, is not definitive.
            Assert.False(chiusure[0].Definitiva);
            Assert.Equal(new[] { "Contanti", "Carta", "Buono pasto" }, Ok<List<DTOModalitaPagamento>>(controller.GetModalitaPagamento()).Select(m => m.Descrizione));
        }

        [Fact]
        public void StampaConto_PrecontoStampaSoltanto()
        {
            var controller = Controller<ContoController>();
            DTOComanda comanda = ComandaDi(T1);
            // A pre-bill printed on Cassa leaves the order at 31.5 and stores no bill.
            DTOComanda dopo = Ok<DTOComanda>(controller.PostStampaConto(1, T1, new DTOStampaConto { IdModalitaChiusuraConto = 1, Stampante = "Cassa" }));

            Assert.Equal(31.5, dopo.Totale);
            string preconto = Assert.Single(Stampe());
            Assert.Contains("Printer: Cassa", preconto);
            Assert.Contains("Report: Preconto.rpt", preconto);
            Assert.Contains(Selezione(comanda.Dettagli), preconto);
            Assert.Empty(Ok<List<DTOConto>>(controller.Get()));
        }

        [Fact]
        public void StampaConto_ContoSeparatoEPoiIlResto()
        {
            var controller = Controller<ContoController>();
            // The table is locked by user 1 and a bill is requested, by the same user that then
            // closes it.
            new global::VelroVel.Service.TavoloService().BloccaTavolo(T1, 1);
            new global::VelroVel.Service.TavoloService().RichiediConto(T1, 1);
            DTOComandaDettaglio carbonara = ComandaDi(T1).Dettagli.Single(r => r.Descrizione == "Carbonara" && r.IdFormato == null);

            // Only the plain Carbonara line is closed, with a 1.5 discount. Its Extra formaggio
            // goes with it, so the bill's taxable is 10 + 1.5 = 11.5 and its total 11.5 − 1.5 =
            // 10.
            DTOComanda resto = Ok<DTOComanda>(controller.PostStampaConto(1, T1, new DTOStampaConto
            {
                IdModalitaChiusuraConto = 2, IdModalitaPagamento = 1, Sconto = 1.5, IdDettagli = { carbonara.Id },
            }));
            // The remaining order is 31.5 − 11.5 = 20 over three rows: Bruschetta, Carbonara Mezza
            // and Acqua.
            Assert.Equal(20, resto.Totale);
            Assert.Equal(3, resto.Dettagli.Count);
            DTOConto conto = Assert.Single(Ok<List<DTOConto>>(controller.Get()));
            Assert.Equal(11.5, conto.Imponibile);
            Assert.Equal(10, conto.Totale);
            Assert.Equal(T1, conto.IdTavolo);
            // A single print job is filtered on the stored bill's id.
            Assert.Contains("{PIZ_tabConti.IdConto} = " + conto.Id, Assert.Single(Stampe()));
            // With rows still open, T1 stays in state 2.
            Assert.Equal(2, Tavolo(T1).IdTipoStatoTavolo);

            // Closing without IdDettagli takes every remaining row, stores a second bill of 20 and
            // leaves the order empty.
            resto = Ok<DTOComanda>(controller.PostStampaConto(1, T1, new DTOStampaConto { IdModalitaChiusuraConto = 2, IdModalitaPagamento = 2 }));
            Assert.Empty(resto.Dettagli);
            Assert.Equal(new[] { 10.0, 20.0 }, Ok<List<DTOConto>>(controller.Get()).Select(c => c.Totale.Value).OrderBy(t => t));
            DTOTavolo tavolo = Tavolo(T1);
            // The emptied order frees T1 and drops its lock; a further close then finds no order.
            Assert.Equal(1, tavolo.IdTipoStatoTavolo);
            Assert.Null(tavolo.IdUtenteBlocco);
            Assert.Contains("non ha una comanda", Errore(controller.PostStampaConto(1, T1, new DTOStampaConto { IdModalitaChiusuraConto = 1 })));
        }

        [Fact]
        public void StampaConto_ScontoOPagamentoNonValidi()
        {
            var controller = Controller<ContoController>();
            // A discount of 40, more than the 31.5 order, is refused with a message naming Sconto.
            Assert.Contains("Sconto", Errore(controller.PostStampaConto(1, T1, new DTOStampaConto { IdModalitaChiusuraConto = 2, IdModalitaPagamento = 1, Sconto = 40 })));
            // A definitive close with no payment mode is refused as well.
            Assert.Contains("pagamento", Errore(controller.PostStampaConto(1, T1, new DTOStampaConto { IdModalitaChiusuraConto = 2 })));
            // Neither failure printed anything or changed the order.
            Assert.Empty(Stampe());
            Assert.Equal(31.5, ComandaDi(T1).Totale);
        }
    }
}
