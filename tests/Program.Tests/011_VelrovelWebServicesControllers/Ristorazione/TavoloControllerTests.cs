/*
 * Calls TavoloController's table actions directly and reads each result through the inherited Ok
 * and Errore helpers. Tavolo and ComandaDi then check the stored tables and orders after each
 * action. Successful actions return a value or an OkResult, and refused ones return an error whose
 * text is matched by a fragment. The tests expect T1 to start with a comanda worth 31.5 and T2 to
 * start in state 1. Any change to that starting data shifts most of the numbers asserted here.
 */
using System.Collections.Generic;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using Xunit;

namespace Program.Tests.WebServices
{
    public class TavoloControllerTests : RistorazioneTest
    {
        [Fact]
        public void Get_TavoliEStati()
        {
            var controller = Controller<TavoloController>();
            List<DTOTavolo> tavoli = Ok<List<DTOTavolo>>(controller.Get());
            Assert.Equal(7, tavoli.Count);
            Assert.Equal(2, tavoli.Single(t => t.Id == T1).IdTipoStatoTavolo);
            Assert.Equal(1, tavoli.Single(t => t.Id == T2).IdTipoStatoTavolo);
            // The descriptions come back in this order. Later asserts use state 2 for a table
            // holding lines, 1 for one without, 3 after a bill request and 4 for a joined table.
            Assert.Equal(new[] { "Libero", "Occupato", "Conto richiesto", "Unito" },
                Ok<List<DTOTipoStatoTavolo>>(controller.GetStatoTavolo()).Select(s => s.Descrizione));
        }

        [Fact]
        public void BloccaTavolo_SoloChiLoTieneLoUsaELoRilascia()
        {
            var controller = Controller<TavoloController>();
            // Locking and reading in one call records user 1 as the holder. That lock is what
            // makes every user-2 call below fail.
            DTOComanda comanda = Ok<DTOComanda>(controller.PostBloccaTavoloAndGetComanda(1, T1));
            Assert.Equal(5, comanda.Dettagli.Count);
            Assert.Equal(31.5, comanda.Totale);
            Assert.Equal(1, Tavolo(T1).IdUtenteBlocco);

            // While user 1 holds the lock, user 2 is refused for locking, releasing, asking for
            // the bill and moving the order, and the holder stays the same.
            Assert.Contains("bloccato dall'utente 1", Errore(controller.PostBloccaTavolo(2, T1)));
            Assert.Contains("bloccato", Errore(controller.PostRilasciaTavolo(2, T1)));
            Assert.Contains("bloccato", Errore(controller.PostRichiediConto(2, T1)));
            Assert.Contains("bloccato", Errore(controller.PostSpostaComanda(2, T1, T3)));
            Assert.Equal(1, Tavolo(T1).IdUtenteBlocco);

            // Locking again by the holder succeeds, so a repeated lock is harmless. Only after the
            // holder releases it, setting IdUtenteBlocco back to null, can user 2 take it.
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostBloccaTavolo(1, T1));
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostRilasciaTavolo(1, T1));
            Assert.Null(Tavolo(T1).IdUtenteBlocco);
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostBloccaTavolo(2, T1));
        }

        [Fact]
        public void UnisciESepara_LeRigheDelTavoloUnitoFannoUnaComanda()
        {
            var controller = Controller<TavoloController>();
            // Joining T2 onto T1 returns the whole group. T2 then points at T1 through
            // IdTavoloUnito and takes state 4, the fourth description, 'Unito'.
            List<DTOTavolo> gruppo = Ok<List<DTOTavolo>>(controller.PostUnisciTavolo(1, T2, T1));
            Assert.Equal(new[] { T1, T2 }, gruppo.Select(t => t.Id).OrderBy(x => x));
            Assert.Equal(T1, Tavolo(T2).IdTavoloUnito);
            Assert.Equal(4, Tavolo(T2).IdTipoStatoTavolo);
            // A line inserted for the joined T2 lands in T1's comanda. ComandaDi(T2) resolves to
            // T1 and the total rises from 31.5 to 33.5, so the added line is worth 2.
            new global::VelroVel.Service.ComandaService().Insert(new DTOComanda { IdTavolo = T2, Dettagli = { Riga(Acqua, 1, 0) } });
            Assert.Equal(33.5, ComandaDi(T2).Totale);
            Assert.Equal(T1, ComandaDi(T2).IdTavolo);
            // A table already in a group cannot be joined again, and neither can a table with
            // itself; both give the same message.
            Assert.Contains("già unito", Errore(controller.PostUnisciTavolo(1, T2, T1)));
            Assert.Contains("già unito", Errore(controller.PostUnisciTavolo(1, T1, T1)));

            // T3 is joined onto T2, which is itself joined, yet T3 records T1, the group's main
            // table, rather than T2.
            Ok<List<DTOTavolo>>(controller.PostUnisciTavolo(1, T3, T2));
            Assert.Equal(T1, Tavolo(T3).IdTavoloUnito);

            // Separating the main table breaks up the whole group. T2 gets back its own comanda
            // worth 2 and state 2, T3 had no lines and returns to 1, and T1 keeps 31.5 under a
            // different comanda id.
            List<DTOTavolo> separati = Ok<List<DTOTavolo>>(controller.PostSeparaTavolo(1, T1));
            Assert.Equal(new[] { T1, T2, T3 }, separati.Select(t => t.Id).OrderBy(x => x));
            Assert.Equal(2, Tavolo(T2).IdTipoStatoTavolo);
            Assert.Equal(1, Tavolo(T3).IdTipoStatoTavolo);
            Assert.Equal(2, ComandaDi(T2).Totale);
            Assert.Equal(31.5, ComandaDi(T1).Totale);
            Assert.NotEqual(ComandaDi(T1).Id, ComandaDi(T2).Id);
            // T2 is on its own again, so it has nothing to separate.
            Assert.Contains("non è unito", Errore(controller.PostSeparaTavolo(1, T2)));

            // A table with lines joined to a free one: separated, the main table is free again.
            Ok<List<DTOTavolo>>(controller.PostUnisciTavolo(1, T2, T3));
            // Here T2, still holding its line worth 2, joins the free T3, and T3 takes state 2
            // because the group now holds lines.
            Assert.Equal(2, Tavolo(T3).IdTipoStatoTavolo);
            Ok<List<DTOTavolo>>(controller.PostSeparaTavolo(1, T2));
            Assert.Equal(new[] { 2, 1 }, new[] { Tavolo(T2).IdTipoStatoTavolo, Tavolo(T3).IdTipoStatoTavolo });
        }

        [Fact]
        public void Sottotavoli_UsabiliSoloSeAbilitati()
        {
            var controller = Controller<TavoloController>();
            // T4a is refused while its sub-tables are disabled, and T3 cannot have sub-tables
            // enabled at all.
            Assert.Contains("non sono abilitati", Errore(controller.PostBloccaTavolo(1, T4a)));
            Assert.Contains("non ha sottotavoli", Errore(controller.PostAbilitaSottotavoli(1, T3)));

            Assert.True(Ok<DTOTavolo>(controller.PostAbilitaSottotavoli(1, T4)).SottoTavoliAbilitati);
            // Once sub-tables are enabled on T4, T4a can be locked and can receive a comanda.
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostBloccaTavolo(1, T4a));
            new global::VelroVel.Service.ComandaService().Insert(new DTOComanda { IdTavolo = T4a, Dettagli = { Riga(Acqua, 1, 0) } });
            // An open comanda on T4a stops T4 from disabling its sub-tables. Deleting that comanda
            // for user 1 lifts the block.
            Assert.Contains("comanda aperta", Errore(controller.PostDisabilitaSottotavoli(1, T4)));

            new global::VelroVel.Service.ComandaService().EliminaByIdTavolo(T4a, 1);
            Assert.False(Ok<DTOTavolo>(controller.PostDisabilitaSottotavoli(1, T4)).SottoTavoliAbilitati);
        }

        [Fact]
        public void SpostaComanda_TutteLeRigheAlNuovoTavolo()
        {
            var controller = Controller<TavoloController>();
            // The line ids are taken before the move so the test can show that the lines arriving
            // on T3 keep them.
            List<int> righe = ComandaDi(T1).Dettagli.Select(r => r.Id).ToList();

            // The whole comanda moves: T3 gets every line, with the same ids and the 31.5 total.
            // T1 is left empty and free in state 1, and T3 turns to state 2.
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostSpostaComanda(1, T1, T3));
            Assert.Equal(righe, ComandaDi(T3).Dettagli.Select(r => r.Id));
            Assert.Equal(31.5, ComandaDi(T3).Totale);
            Assert.Empty(ComandaDi(T1).Dettagli);
            Assert.Equal(1, Tavolo(T1).IdTipoStatoTavolo);
            Assert.Equal(2, Tavolo(T3).IdTipoStatoTavolo);

            // T1 was emptied by the move, so a second move from it is refused.
            Assert.Contains("non ha una comanda da spostare", Errore(controller.PostSpostaComanda(1, T1, T2)));
        }

        [Fact]
        public void SpostaRigheComanda_UnaParteEIlPiattoConLaSuaVariazione()
        {
            var controller = Controller<TavoloController>();
            List<DTOComandaDettaglio> righe = ComandaDi(T1).Dettagli;
            DTOComandaDettaglio bruschette = righe.Single(r => r.Descrizione == "Bruschetta");
            // This picks the Carbonara line that has no format.
            DTOComandaDettaglio carbonara = righe.Single(r => r.Descrizione == "Carbonara" && r.IdFormato == null);

            // Only one Bruschetta moves, so that line is split. The Carbonara entry gives no
            // quantity and moves whole, taking its 'Extra formaggio' line with it. In numbers,
            // 31.5 splits into 15 left on T1 and 16.5 moved to T3.
            DTOComanda resto = Ok<DTOComanda>(controller.PostSpostaRigheComanda(1, T1, T3, new List<DTOComandaDettaglio>
            {
                new DTOComandaDettaglio { Id = bruschette.Id, Quantita = 1 },
                new DTOComandaDettaglio { Id = carbonara.Id },
            }));

            Assert.Equal(15, resto.Totale);
            Assert.Equal(1, resto.Dettagli.Single(r => r.Id == bruschette.Id).Quantita);
            DTOComanda spostata = ComandaDi(T3);
            Assert.Equal(16.5, spostata.Totale);
            Assert.Equal(new[] { "Bruschetta", "Carbonara", "Extra formaggio" }, spostata.Dettagli.Select(r => r.Descrizione));
            // The variation shares its dish's Riga value, while the moved Bruschetta has a
            // different one.
            Assert.Equal(spostata.Dettagli[1].Riga, spostata.Dettagli[2].Riga);
            Assert.NotEqual(spostata.Dettagli[0].Riga, spostata.Dettagli[1].Riga);
            Assert.Equal(2, Tavolo(T3).IdTipoStatoTavolo);

            // The Carbonara has already left T1, so asking for it again fails, and an empty list
            // of lines is refused as well.
            Assert.Contains("non è nella comanda", Errore(controller.PostSpostaRigheComanda(1, T1, T3, new List<DTOComandaDettaglio> { new DTOComandaDettaglio { Id = carbonara.Id } })));
            Assert.Contains("Nessuna riga", Errore(controller.PostSpostaRigheComanda(1, T1, T3, new List<DTOComandaDettaglio>())));
        }

        [Fact]
        public void RichiediESospendiConto()
        {
            var controller = Controller<TavoloController>();
            // Asking for the bill moves T1 to state 3, and suspending it returns T1 to state 2.
            // Suspending a second time fails, and a table without a comanda cannot ask for the
            // bill.
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostRichiediConto(1, T1));
            Assert.Equal(3, Tavolo(T1).IdTipoStatoTavolo);
            Assert.IsType<System.Web.Http.Results.OkResult>(controller.PostSospendiConto(1, T1));
            Assert.Equal(2, Tavolo(T1).IdTipoStatoTavolo);
            Assert.Contains("non è stato richiesto", Errore(controller.PostSospendiConto(1, T1)));
            Assert.Contains("non ha una comanda", Errore(controller.PostRichiediConto(1, T2)));
        }
    }
}
